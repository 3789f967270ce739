<%@ Page Language="C#" Inherits="Master_OfficeAssistance_BirthdayReminder" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>BirthdayReminder</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnEmailTemplate" runat="server" />
        <asp:Button ID="btnSendEmail" runat="server" />
        <asp:Button ID="btnSendSms" runat="server" OnClick="btnSendSms_Click" />
        <asp:DropDownList ID="ddlDate" runat="server" />
        <asp:DropDownList ID="ddlMonth" runat="server" />
        <asp:DropDownList ID="ddlBdType" runat="server" />
        <asp:Button ID="btnShow" runat="server" OnClick="btnShow_Click" />
        <asp:Button ID="Button2" runat="server" />
        <asp:Button ID="Button1" runat="server" />
        <asp:GridView ID="gvList" runat="server" />
        <asp:GridView ID="gvDtList" runat="server" />
        <asp:Button ID="btnSendMail" runat="server" OnClick="btnSendMail_Click" Text="btnSendMail" />
    </form>
</body>
</html>
