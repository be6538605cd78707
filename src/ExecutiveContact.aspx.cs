/*
 * Fills the master page's hidden fields with values read from the forms-authentication ticket on
 * first load, or sends unauthenticated visitors to the executive login page. Any exception along
 * the way also redirects there.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class ExecutiveContact : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            if (!this.IsPostBack)
            {
                if (HttpContext.Current.User.Identity.IsAuthenticated)
                {
                    // The cast assumes forms authentication. Any other identity type throws here,
                    // and the catch turns that into a login redirect.
                    URLMessage url = new URLMessage(((FormsIdentity)User.Identity).Ticket.UserData);

                    // FindControl returns null when the master lacks that ID, so the assignments
                    // below would throw and redirect.
                    HiddenField hidExecutiveId = (HiddenField)Page.Master.FindControl("hdfExecutive_id");
                    HiddenField hidTokenRights = (HiddenField)Page.Master.FindControl("TokenRights");
                    HiddenField hidAppMode = (HiddenField)Page.Master.FindControl("hdfAppMode");
                    HiddenField hidUserName = (HiddenField)Page.Master.FindControl("hdfUserName");

                    // Parameters missing from the ticket data become empty strings.
                    hidUserName.Value = url.GetParam("ExecutiveUserName", "");
                    hidExecutiveId.Value = url.GetParam("ExecutiveUserID", "");
                    hidTokenRights.Value = url.GetParam("TokenRights", "");
                    hidAppMode.Value = url.GetParam("AppMode", "");
                }
                else
                {
                    // Passing false lets the request finish instead of aborting the thread.
                    HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);
                }
            }
        }
        catch (Exception)
        {
            HttpContext.Current.Response.Redirect("ExecutiveLogin.aspx", false);

        }
    }
}
