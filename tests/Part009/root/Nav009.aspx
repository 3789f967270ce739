<%@ Page Language="C#" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.NavigationBar" TagPrefix="nb" %>
<script runat="server">
    // The module bar on a Tax page: the current party is the Tax module's (TCodeNo), the Tax link itself is hidden.
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["TCodeNo"] = "P009";
        Session["UserId"] = 1;
        Session["SwUserYear2"] = 2024;
    }
</script>
<html><head runat="server"><title>009</title></head><body><form id="form1" runat="server">
<nb:NavigationBar ID="Nav" runat="server" UnvisibleLinkIndex="0" />
</form></body></html>
