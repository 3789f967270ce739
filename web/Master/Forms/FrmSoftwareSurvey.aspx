<%@ Page Language="C#" Inherits="Master_Forms_FrmSoftwareSurvey" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSoftwareSurvey</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Literal ID="ltrUserMessage" runat="server" />
        <asp:RadioButtonList ID="rblUsing" runat="server" />
        <asp:RadioButtonList ID="rblNotSet" runat="server" />
        <table id="tblnotusing" runat="server"><tr><td></td></tr></table>
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="btnOK" runat="server" Text="Submit" OnClick="btnOK_Click" />
        <asp:Button ID="Button1" runat="server" Text="Skip" OnClick="Button1_Click" />
    </form>
</body>
</html>
