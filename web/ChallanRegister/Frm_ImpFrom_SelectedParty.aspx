<%@ Page Language="C#" Inherits="ChallanRegister_Frm_ImpFrom_SelectedParty" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="BtnDeSelect" runat="server" Text="Deselect" />
<asp:Button ID="BtnSelect" runat="server" Text="Select" />
<asp:GridView ID="GrvCreatedForms" runat="server" />
<asp:GridView ID="GvEdit" runat="server" OnSelectedIndexChanging="GvEdit_SelectedIndexChanging" />
<asp:Label ID="LblHead" runat="server" />
<asp:Panel ID="PnlEdit" runat="server" />
<asp:Panel ID="pnlMain" runat="server" />
<asp:Button ID="BtnImpPY" runat="server" Text="Import from previous year" OnClick="BtnImpPY_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="BtnBack" runat="server" Text="Back" OnClick="BtnBack_Click" />
</form>
</body>
</html>
