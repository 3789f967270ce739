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
        <ul><asp:PlaceHolder ID="Modules" runat="server" />
            <%-- the challan register: the module call sets the session's software and year, then opens the page it answers --%>
            <li><a href="frmswitchboardreturnstr.aspx?sessionSoftware=Challan&amp;buttontext=Challan" onclick="return moduleCall(this.href)">Challan Register</a></li></ul>
        <script>
            function moduleCall(url) {
                fetch(url).then(function (r) { return r.text(); }).then(function (t) {
                    var a = t.split('#');
                    if (a[0] == '1') location.href = a[1]; else alert(a[1]);
                });
                return false;
            }
        </script>
        <a href="../CalriMex/logout.aspx">Logout</a>
    </form>
</body>
</html>
