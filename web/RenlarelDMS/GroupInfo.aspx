<%@ Page Language="C#" Inherits="RenlarelDMS_GroupInfo" %>
<html><body><form id="form1" runat="server">
<asp:TextBox ID="TxtGroupName" runat="server" />
<img id="imgGroupIcon" runat="server" />
<asp:TextBox ID="TxtGroupDetail" runat="server" />
<asp:FileUpload ID="FlGrpImage" runat="server" />
<asp:Button ID="BttnAddGroup" OnClick="BttnAddGroup_Click" Text="Add" runat="server" />
<asp:Button ID="BttnCancel" runat="server" Text="Cancel" />
</form></body></html>
