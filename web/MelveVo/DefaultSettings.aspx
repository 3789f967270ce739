<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="RenlarelDMS_DefaultSettings" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<%-- the time boxes' script (DMSTime registers it through the page's ScriptManager); the boxes' UpdateField is the page's own --%>
<asp:ScriptManager ID="ScManager" runat="server" />
<script type="text/javascript" src="../RenlarelDMS/DefaultSettings.js"></script><script type="text/javascript">var AutoId = <%= iAutoId %>;</script>
Event time <dms:DMSTime ID="TxtEventTime" runat="server" />
Alert time <dms:DMSTime ID="TxtAlertTime" runat="server" />
Days before <asp:TextBox ID="TxtBeforeDays" runat="server" />
</asp:Content>
