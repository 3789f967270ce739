<%@ Page Language="C#" Inherits="ChallanRegister_Frm_ImpProp_SelectedParty" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="BtnDeSelect" runat="server" />
<asp:Button ID="BtnSelect" runat="server" />
<asp:GridView ID="GrvCreatedForms" runat="server" />
<asp:GridView ID="GvEdit" runat="server" OnSelectedIndexChanging="GvEdit_SelectedIndexChanging" />
<asp:Label ID="LblHead" runat="server" />
<asp:Panel ID="PnlEdit" runat="server" />
<asp:Panel ID="pnlMain" runat="server" />
</form>
</body>
</html>
