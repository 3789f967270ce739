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
        <asp:DropDownList ID="ddlAYear" runat="server">
            <asp:ListItem Value="0">Select</asp:ListItem><asp:ListItem Value="202425">2024-25</asp:ListItem><asp:ListItem Value="202324">2023-24</asp:ListItem>
            <asp:ListItem Value="202223">2022-23</asp:ListItem><asp:ListItem Value="202122">2021-22</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButtonList ID="rblForm" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem>24Q</asp:ListItem><asp:ListItem>26Q</asp:ListItem><asp:ListItem>27Q</asp:ListItem><asp:ListItem>27EQ</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="rblQtr" runat="server" RepeatDirection="Horizontal">
            <asp:ListItem Value="1">Q1</asp:ListItem><asp:ListItem Value="2">Q2</asp:ListItem><asp:ListItem Value="3">Q3</asp:ListItem><asp:ListItem Value="4">Q4</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlFVU" runat="server" />
        <asp:HyperLink ID="HyperLink1" runat="server" />
        <%-- The new password TRACES asks for (EnablePnl shows it on that answer). --%>
        <asp:Panel ID="pnlBelvanex" runat="server" style="display:none">
            <asp:Label ID="Label3" runat="server" />
            <asp:TextBox ID="txtBelvanex" runat="server" />
            <asp:Button ID="btnOK" runat="server" Text="OK" OnClick="btnOK_Click" />
            <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        </asp:Panel>
        <asp:Button ID="Button5" runat="server" Text="Download" OnClick="Button5_Click" />
        <asp:Button ID="Button6" runat="server" Text="Exit" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:HiddenField ID="hdnTAN" runat="server" />
        <asp:HiddenField ID="HiddenField2" runat="server" />
        <asp:HiddenField ID="HiddenField3" runat="server" />
        <asp:HiddenField ID="hdnWin" runat="server" />
        <asp:UpdatePanel ID="upnl1" runat="server" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Select party" />
    </form>
</body>
</html>
