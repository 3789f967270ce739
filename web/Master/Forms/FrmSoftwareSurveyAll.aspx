<%@ Page Language="C#" Inherits="Master_Forms_FrmSoftwareSurveyAll" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_Forms_FrmSoftwareSurveyAll</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GvSwList" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:TextBox ID="txtCRemark" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Submit" OnClick="Button1_Click" />
        <asp:Button ID="Button2" runat="server" Text="Skip" OnClick="Button2_Click" />
    </form>
</body>
</html>
