<%@ Page Language="C#" Inherits="Master_OfficeAssistance_fvu_Download" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>fvu_Download</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scriptmanager1" runat="server" />
        <asp:Label ID="lblresult" runat="server" />
        <asp:UpdateProgress ID="UpdtPrg" runat="server"><ProgressTemplate>...</ProgressTemplate></asp:UpdateProgress>
        <asp:Label ID="lblName" runat="server" />
        <asp:TextBox ID="txtPrn" runat="server" />
        <asp:DropDownList ID="ddlAYear" runat="server" />
        <asp:RadioButtonList ID="rblForm" runat="server" />
        <asp:RadioButtonList ID="rblQtr" runat="server" />
        <asp:Panel ID="pnlFVU" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:TextBox ID="txtBelvanex" runat="server" />
        <asp:Button ID="btnOK" runat="server" OnClick="btnOK_Click" />
        <asp:Button ID="btnCancel" runat="server" OnClick="btnCancel_Click" />
        <asp:HyperLink ID="HyperLink1" runat="server" />
        <asp:Panel ID="pnlBelvanex" runat="server" />
        <asp:Button ID="Button5" runat="server" OnClick="Button5_Click" />
        <asp:Button ID="Button6" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:HiddenField ID="hdnTAN" runat="server" />
        <asp:HiddenField ID="HiddenField2" runat="server" />
        <asp:HiddenField ID="HiddenField3" runat="server" />
        <asp:HiddenField ID="hdnWin" runat="server" />
        <asp:UpdatePanel ID="upnl1" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Button1" />
    </form>
</body>
</html>
