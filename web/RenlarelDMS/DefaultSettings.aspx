<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="RenlarelDMS_DefaultSettings" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<dms:DMSTime ID="TxtEventTime" runat="server" />
<dms:DMSTime ID="TxtAlertTime" runat="server" />
<asp:TextBox ID="TxtBeforeDays" runat="server" />
</asp:Content>
