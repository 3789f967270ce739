<%@ Page Language="C#" Inherits="Master_Licence_CmsDBUpdate" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CmsDBUpdate</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DetailsView ID="DetailsView1" runat="server" />
    </form>
</body>
</html>
