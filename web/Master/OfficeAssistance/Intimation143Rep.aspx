<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ntimation143Rep" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Intimation143Rep</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="RdoLst1" runat="server">
            <asp:ListItem Value="0" Selected="True">Code wise</asp:ListItem><asp:ListItem Value="1">Name wise</asp:ListItem><asp:ListItem Value="2">Names starting with</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" />
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Panel ID="pnlalpha" runat="server" />
        <asp:RadioButtonList ID="rdoyear" runat="server"><asp:ListItem Value="2010">2010-11</asp:ListItem><asp:ListItem Value="2011">2011-12</asp:ListItem></asp:RadioButtonList>
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
