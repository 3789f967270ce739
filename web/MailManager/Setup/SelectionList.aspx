<%@ Page Language="C#" Inherits="MailManager_Setup_SelectionList" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:Panel ID="dvList" runat="server">
<asp:Repeater ID="rptDt" runat="server"><ItemTemplate><label><input type="checkbox" name="chkSel" value="<%# Eval("UserId") %>" /><%# Eval("Name") %></label><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptAc" runat="server"><ItemTemplate><label><input type="checkbox" name="chkSel" value="<%# Eval("pObjId") %>-<%# Eval("pObjType") %>"<%# Eval("isView").ToString() == "1" ? " checked" : "" %> /><%# Eval("oName") %> (<%# Eval("objName") %>)</label><br /></ItemTemplate></asp:Repeater>
<asp:Repeater ID="rptAc1" runat="server"><ItemTemplate><label><input type="checkbox" name="chkSel" value="<%# Eval("pObjId") %>-<%# Eval("pObjType") %>"<%# Eval("isView").ToString() == "1" ? " checked" : "" %> /><%# Eval("oName") %></label><br /></ItemTemplate></asp:Repeater>
</asp:Panel>
<div id="dvRemark" runat="server">Remark<br /><textarea id="txtRemark" runat="server"></textarea></div>
<asp:HiddenField ID="hdnSuSerIDs" runat="server" />
<input type="button" id="btnSelOk" value="OK" onclick="return selectionOk();" /> <input type="button" id="btnSelCancel" value="Cancel" onclick="return parent.selectionDone('', '');" />
</form>
<script type="text/javascript">
// The boxes ticked (the users, or the mailboxes as pObjId-pObjType), comma separated, and the remark, handed to the page
// that shows this list (MailBox.js selectionDone); a single selection takes one.
var boxes = [].slice.call(document.querySelectorAll('#dvList input'));
var given = ',' + document.getElementById('hdnSuSerIDs').value + ',';
boxes.forEach(function (b) { if (document.getElementById('dvList').className == 'single') b.type = 'radio'; if (given.indexOf(',' + b.value + ',') >= 0) b.checked = true; });
function selectionOk() {
    var ids = boxes.filter(function (b) { return b.checked; }).map(function (b) { return b.value; }).join(','), remark = document.getElementById('txtRemark');
    if (ids == '') { alert('Select from the list'); return false; }
    if (remark && remark.value.trim() == '') { alert('Enter Remark'); return false; }
    return parent.selectionDone(ids, remark ? remark.value : '');
}
</script>
</body>
</html>
