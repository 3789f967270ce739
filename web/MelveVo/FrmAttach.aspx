<%@ Page Language="C#" Inherits="MelveVo_FrmAttach" %>
<html><body><form id="form1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:GridView ID="GrdAttach" OnRowDataBound="GrdAttach_RowDataBound" runat="server" />
<asp:HiddenField ID="HdnRowNumberAt" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
</form></body></html>
