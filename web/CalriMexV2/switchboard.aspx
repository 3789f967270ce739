<%@ Page Language="C#" %>
<%@ Import Namespace="Newtonsoft.Json.Linq" %>
<%-- The page the login leads to. No code-behind for it is in any part: this plainest view lists the modules that
     the application has enabled (SoltaLio.Ribbon's tabs, from Application["V2"]) as links into each module's
     party selection, and the modules the module call names by button text, for the signed-in user. --%>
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
        // the user management link of the setup page (035 frmsetup.aspx.cs), which sends the user here, for the users it shows it to
        CalriMex.CoUserSettings.seTtings ss = new CalriMex.CoUserSettings().getUserSetting(Convert.ToInt32(Session["UserId"]));
        LnkUsManage.Visible = CalriMex.CoSettings.IsOnline ? ss.UserLavel <= 1 || (ss.UserLavel == 3 && ss.SysDefined == 1) : ss.UserLavel == 1;
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>CalriMex</title>
    <script type="text/javascript">
        // The switchboard's module call (frmswitchboardreturnstr.aspx, by the module's button text) sets the session's
        // software and rights and answers status#page#...: the module's page, or the message why not.
        function OpenModule(button) {
            var x = new XMLHttpRequest();
            x.open('GET', 'frmswitchboardreturnstr.aspx?sessionSoftware=' + encodeURIComponent(button) + '&buttontext=' + encodeURIComponent(button) + '&_=' + new Date().getTime(), false);
            x.send(null);
            var a = x.responseText.split('#');
            if (a[0] == '1' && a[1] != '') location.href = a[1]; else alert(a[1]);
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <ul><asp:PlaceHolder ID="Modules" runat="server" /></ul>
        <%-- the modules the module call names by button text whose pages stand in a part --%>
        <ul>
            <li><a href="#" onclick="return OpenModule('CompuBill');">Billing</a></li>
            <li><a href="#" onclick="return OpenModule('Challan');">Challan Register</a></li>
            <li><a href="#" onclick="return OpenModule('Forms');">Forms</a></li>
            <li><a href="#" onclick="return OpenModule('Online Forms');">Online Forms</a></li>
            <li><a href="#" onclick="return OpenModule('Departmental Letter');">Departmental Letter</a></li>
            <li><a href="#" onclick="return OpenModule('Client Letter');">Client Letter</a></li>
            <li><a href="#" onclick="return OpenModule('Office Assistance');">Office Assistance</a></li>
            <li><a href="#" onclick="return OpenModule('Utility');">Utility</a></li>
            <li><a href="#" onclick="return OpenModule('Mail');">Mail</a></li>
            <li><a href="#" onclick="return OpenModule('Reports');">Reports</a></li>
        </ul>
        <a href="../Master/Forms/FrmSwitchBoardVatSelect.aspx">VAT State</a>
        <asp:HyperLink ID="LnkUsManage" runat="server" NavigateUrl="~/CalriMex/UserCreation.aspx" Text="User management" />
        <a href="../CalriMex/logout.aspx">Logout</a>
    </form>
</body>
</html>
