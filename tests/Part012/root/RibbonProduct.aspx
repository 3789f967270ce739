<%@ Page Language="C#" %>
<%@ Register Src="~/Ribbon.ascx" TagName="Ribbon" TagPrefix="uc1" %>
<script runat="server">
    // A page of the tests: it leaves in the session what its query string names (Software, UserId, TCodeNo, ...) before
    // the ribbon starts, as a product's own pages do; ?cmd= hands a ribbon command to the tax layout's RedirectPage.
    protected override void OnPreInit(EventArgs e)
    {
        if (!IsPostBack)
        {
            foreach (string key in Request.QueryString) Session[key] = Request.QueryString[key];
        }
        base.OnPreInit(e);
    }

    protected override void OnLoad(EventArgs e)
    {
        base.OnLoad(e);
        if (Request.QueryString["cmd"] != null)
            new Ribbon.SetRibbon.RbnLayoutTax().RedirectPage(Request.QueryString["cmd"], "", Convert.ToString(Session["TCodeNo"]));
    }
</script>
<html><head runat="server"><title>Ribbon</title></head>
<body><form id="form1" runat="server"><uc1:Ribbon ID="Ribbon1" runat="server" /></form></body></html>
