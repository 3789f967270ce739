<%@ Page Language="C#" %>
<%@ Import Namespace="Newtonsoft.Json.Linq" %>
<%-- The page the login leads to. No code-behind for it is in any part: this plainest view lists the modules that
     the application has enabled (SoltaLio.Ribbon's tabs, from Application["V2"]) as links into each module's
     party selection, for the signed-in user. --%>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Session["userid"] == null)
        {
            Response.Redirect("~/Default.aspx");
            return;
        }
        foreach (int swId in Newtonsoft.Json.Linq.JObject.Parse(SoltaLio.Ribbon.GetRibbonTab())["Ribbon_Tab"].Values<int>())
        {
            SoltaLio.Ribbon_Tab tab = SoltaLio.Ribbon.GetRibbonDetails(swId);
            HyperLink link = new HyperLink { Text = tab != null ? tab.Caption : "Software " + swId, NavigateUrl = "partyselection.aspx?swId=" + swId };
            Modules.Controls.Add(new LiteralControl("<li>"));
            Modules.Controls.Add(link);
            Modules.Controls.Add(new LiteralControl("</li>"));
        }
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>CalriMex</title>
</head>
<body>
    <form id="form1" runat="server">
        <ul><asp:PlaceHolder ID="Modules" runat="server" /></ul>
        <a href="../CalriMex/logout.aspx">Logout</a>
    </form>
</body>
</html>
