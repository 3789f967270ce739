<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_frmYearRange" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// the report made by a button's post or on coming back from the party or group selection (its Preview_RTF, registered by displayReport) opens as the page loads
window.onload = function () { if (window.Preview_RTF) Preview_RTF(); };
</script></head><body><form id="form1" runat="server">
<asp:Button ID="btnBills" runat="server" Text="All parties" OnClick="btnBills_Click" />
<asp:Button ID="btnParty" runat="server" Text="Party" OnClick="btnParty_Click" />
<asp:Button ID="BtnPGroup" runat="server" Text="Group" OnClick="BtnPGroup_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:HiddenField ID="QryStr" runat="server" />
</form></body></html>
