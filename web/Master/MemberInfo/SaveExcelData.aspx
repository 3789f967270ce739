<%@ Page Language="C#" Inherits="Master_MemberInfo_SaveExcelData" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SaveExcelData</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
    </form>
</body>
</html>
