<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_LetterHead" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="../Master/script/OfficeEditor.js"></script>
<script type="text/javascript">
// Exit: the letter head in the office editor saved by SaveLetterHead (the document alone); the page goes back.
function SaveDocument(isExit) { controlObject.Save('SaveLetterHead.aspx', null); return true; }
</script></head><body><form id="form1" runat="server">
<asp:Button ID="ButtonExit" runat="server" Text="Save and Exit" OnClick="ButtonExit_Click" />
<asp:HiddenField ID="HdnDocNm" runat="server" />
<span id="divMain" runat="server"></span>
</form></body></html>
