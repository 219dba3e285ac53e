/// <summary>
/// Administration_RedirectTypes_Detail class.
/// </summary>
/// <remarks>
/// Auto-generated partial class. Do not modify.
/// To customize functionality declared in that file, use the code-behind file.
/// </remarks>
public partial class Administration_RedirectTypes_Detail {
    
    /// <summary>
    /// AutoModeFormView1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::Altairis.Web.UI.WebControls.AutoModeFormView AutoModeFormView1;
    
    /// <summary>
    /// LinqDataSource1 control.
    /// </summary>
    /// <remarks>
    /// Auto-generated field.
    /// To modify move field declaration from designer file to code-behind file.
    /// </remarks>
    protected global::System.Web.UI.WebControls.LinqDataSource LinqDataSource1;
}
