using System.Web.UI;

public partial class Administration_Default : Page {
}
