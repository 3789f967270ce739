<%@ Page Language="C#" Inherits="Master_OfficeAssistance_GetEriStatus" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>GetEriStatus</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:LinkButton ID="LnkCO_Home" runat="server" />
        <asp:LinkButton ID="LnkTax" runat="server" OnClick="LnkTax_Click" />
        <asp:Label ID="LblAssYear" runat="server" />
        <asp:DropDownList ID="DdlAssYear" runat="server" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Button ID="BtnExit" runat="server" />
        <asp:Label ID="LblSearch" runat="server" />
        <asp:TextBox ID="TxtSearch" runat="server" />
        <asp:RadioButtonList ID="Rdoopt" runat="server" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Label ID="Label1" runat="server" />
        <asp:DropDownList ID="DDLTypes" runat="server" OnSelectedIndexChanged="DDLTypes_SelectedIndexChanged" AutoPostBack="true" />
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnSelRow" runat="server" />
        <asp:CheckBox ID="Chkall" runat="server" />
        <asp:LinkButton ID="LnkCodeno" runat="server" OnClick="LnkCodeno_Click" />
        <asp:LinkButton ID="Lnkname" runat="server" OnClick="Lnkname_Click" />
        <asp:LinkButton ID="LnkPan" runat="server" OnClick="LnkPan_Click" />
        <asp:LinkButton ID="LnkAssYear" runat="server" OnClick="LnkAssYear_Click" />
        <asp:LinkButton ID="LnkDtFile" runat="server" OnClick="LnkDtFile_Click" />
        <asp:LinkButton ID="LnkStatus" runat="server" OnClick="LnkStatus_Click" />
        <asp:GridView ID="GridClient" runat="server" OnRowDataBound="GridClient_RowDataBound" OnRowCommand="GridClient_RowCommand" />
        <asp:Panel ID="Panel2" runat="server" />
        <a id="lnkhelp89" runat="server"></a>
        <asp:Button ID="Btnpurchase" runat="server" />
        <asp:Button ID="BtnGetCredit" runat="server" OnClick="BtnGetCredit_Click" />
        <asp:Button ID="Btnok" runat="server" OnClick="Btnok_Click" />
        <asp:UpdateProgress ID="UpdtPrg" runat="server"><ProgressTemplate>...</ProgressTemplate></asp:UpdateProgress>
        <asp:UpdatePanel ID="Upnl1" runat="server" />
    </form>
</body>
</html>
