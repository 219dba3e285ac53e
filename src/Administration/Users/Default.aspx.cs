using System;
using System.Web.UI.WebControls;
using Altairis.Web.UI.WebControls;

/// <summary>
/// Code-behind of the precompiled user list; the list binds itself to UsersDataSource1.
/// </summary>
public class Administration_Users_Default : System.Web.UI.Page {
    protected ListView ListView1;
    protected UsersDataSource UsersDataSource1;
}
