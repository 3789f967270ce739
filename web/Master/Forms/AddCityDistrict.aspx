<%@ Page Language="C#" Inherits="Master_Forms_AddCityDistrict" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>City and district</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" />
        <asp:Button ID="BtnSaveAdd" runat="server" Text="Save and add" OnClick="BtnSaveAdd_Click" />
        <asp:CheckBoxList ID="ChkRep" runat="server" RepeatDirection="Horizontal"><asp:ListItem Text="Repeat city" /><asp:ListItem Text="Repeat district" /><asp:ListItem Text="Repeat state" /><asp:ListItem Text="Repeat PIN" /></asp:CheckBoxList>
        <asp:DropDownList ID="DdlState" runat="server" />
        <asp:HiddenField ID="HdnAM" runat="server" />
        <span id="TABLE1" runat="server"></span>
        <asp:TextBox ID="txtAOCode" runat="server" />
        <asp:TextBox ID="txtArea" runat="server" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:TextBox ID="txtDist" runat="server" />
        <asp:TextBox ID="txtITWard" runat="server" />
        <asp:TextBox ID="txtItRange" runat="server" />
        <asp:TextBox ID="txtPin" runat="server" />
        <asp:TextBox ID="txtPostOffice" runat="server" />
        <asp:TextBox ID="txtRangeNo" runat="server" />
        <asp:TextBox ID="txtServeComm" runat="server" />
        <asp:TextBox ID="txtServeDiv" runat="server" />
        <asp:TextBox ID="txtServeRange" runat="server" />
        <asp:TextBox ID="txtStreet" runat="server" />
        <asp:TextBox ID="txtTDSWard" runat="server" />
        <asp:TextBox ID="txtTaluka" runat="server" />
        <asp:TextBox ID="txtTdsRange" runat="server" />
        <asp:TextBox ID="txtVatCircle" runat="server" />
        <asp:TextBox ID="txtVatWard" runat="server" />
        <asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
    </form>
</body>
</html>
