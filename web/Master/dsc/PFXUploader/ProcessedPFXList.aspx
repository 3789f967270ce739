<%@ Page Language="C#" Inherits="Master_dsc_PFXUploader_ProcessedPFXList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ProcessedPFXList</title></head>
<body>
    <form id="form1" runat="server">
        <asp:RadioButtonList ID="Rdoopt" runat="server" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Repeater ID="rptList" runat="server" />
    </form>
</body>
</html>
