<%@ Page Language="C#" Inherits="Master_OfficeAssistance_PickCPCDate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>PickCPCDate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBox ID="ChkDown" runat="server" />
        <asp:TextBox ID="txtDateFrom" runat="server" />
        <asp:TextBox ID="txtDate" runat="server" />
        <asp:Button ID="BtnProcess" runat="server" Text="Process" />
        <asp:GridView ID="GvDateFill" runat="server" />
        <asp:Image ID="Image1" runat="server" />
        <asp:Button ID="btnStopProcess" runat="server" Text="Stop" />
        <asp:Button ID="Button2" runat="server" Text="Print" />
        <asp:DropDownList ID="ddlAssYear" runat="server" />
        <asp:Label ID="lblDateUPto" runat="server" />
        <asp:Label ID="lblHead" runat="server" />
        <asp:TextBox ID="txtCodeNo" runat="server" />
        <asp:Button ID="Button3" runat="server" Text="Reset" />
        <asp:Button ID="btnProcessTax" runat="server" Text="Process tax" OnClick="btnProcessTax_Click" />
        <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
        <input type="hidden" id="hdnRetId" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Button ID="Grp" runat="server" />
        <input type="hidden" id="HdnGroupCode" runat="server" />
        <asp:Panel ID="pnlShow" runat="server" />
        <asp:RadioButtonList ID="rdCh" runat="server" />
        <asp:Label ID="lblCh" runat="server" />
        <asp:CheckBox ID="chkVal" runat="server" />
    </form>
</body>
</html>
