<%-- Stand-in for the executives' sign-in: signs in whoever opens it, its query string as the ticket's user data. --%>
<%@ Page Language="C#" %>
<script runat="server">
protected void Page_Load(object sender, EventArgs e)
{
    FormsAuthenticationTicket ticket = new FormsAuthenticationTicket(1, "executive", DateTime.Now, DateTime.Now.AddMinutes(30), false, Request.QueryString.ToString());
    Response.Cookies.Add(new HttpCookie(FormsAuthentication.FormsCookieName, FormsAuthentication.Encrypt(ticket)));
    Response.Redirect("ExecutiveContact.aspx");
}
</script>
