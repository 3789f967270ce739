<%@ Page Language="C#" Inherits="ChallanRegister_ChallanDeletion" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Button ID="BtnDelete" runat="server" OnClick="BtnDelete_Click" />
<asp:CheckBox ID="ChkDeleteAll" runat="server" />
<asp:GridView ID="GrdDelete" runat="server" OnRowDataBound="GrdDelete_RowDataBound" />
<asp:HiddenField ID="HdnAllDr" runat="server" />
<asp:Label ID="LblDeductorName" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged" />
<asp:Button ID="BtnAllParties" runat="server" OnClick="BtnAllParties_Click" />
</form>
</body>
</html>
