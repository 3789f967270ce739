<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_excelFile" %>
<html><head id="Head1" runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="hdnExcelData" runat="server" />
<input type="hidden" id="hdnCheckAX" runat="server" />
</form></body></html>
