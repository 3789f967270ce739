<%@ Page Language="C#" Inherits="ChallanRegister_ChallanDateEdit" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged" />
<asp:DropDownList ID="DdlAssYear" runat="server" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" />
<asp:UpdatePanel ID="UpdatePanel11" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="LblDeductorName" runat="server" />
<asp:HiddenField ID="HdnAllDr" runat="server" />
<asp:Button ID="BtnAllParties" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:GridView ID="GrvDispatch" runat="server" OnRowDataBound="GrvDispatch_RowDataBound" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Panel ID="Panel1" runat="server" />
<asp:Button ID="BtnExit" runat="server" />
</form>
</body>
</html>
