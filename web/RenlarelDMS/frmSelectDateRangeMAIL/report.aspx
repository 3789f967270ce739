<%@ Page Language="C#" Inherits="RenlarelDMS_frmSelectDateRangeMAIL_report" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"></head><body><form id="frmReports" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:HiddenField ID="QryStrmmmm" runat="server" />
<asp:HiddenField ID="hdnExcelData" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:Label ID="Label1" runat="server" />
<ajax:MaskedEditExtender ID="MEE1" runat="server" TargetControlID="MEE1" />
<asp:TextBox ID="txtdatefrom" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator20" runat="server" ControlToValidate="RequiredFieldValidator20_Value" /><asp:TextBox ID="RequiredFieldValidator20_Value" runat="server" />
<asp:Label ID="Label2" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="MaskedEditExtender1" />
<asp:TextBox ID="txtdateto" runat="server" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="RequiredFieldValidator1_Value" /><asp:TextBox ID="RequiredFieldValidator1_Value" runat="server" />
<asp:Button ID="btnok" OnClick="btnok_Click" runat="server" Text="OK" />
<asp:UpdatePanel ID="upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form></body></html>
