<%@ Page Language="C#" Inherits="MailManager_ContactEmailIDList" %>
<html>
<head runat="server"><title>Address book</title>
<script type="text/javascript">
// Contacts or groups shown, as the choice says.
function ShowGroupContact() {
    var groups = document.querySelector('#rdContactGroup input:checked').value == '2';
    document.getElementById('dvContacts').style.display = groups ? 'none' : '';
    document.getElementById('dvGroups').style.display = groups ? '' : 'none';
}
// Continue: the ticked contacts' addresses and the ticked groups' members' (GetAjxData.aspx GROUPEMAILID, leaving out those
// already taken) added to the compose page's box this list was opened for (cType: txtMailTo, txtCC or txtBCC).
function Continue() {
    var ticked = function (grid) { return Array.prototype.map.call(document.querySelectorAll('#' + grid + ' input:checked'), function (c) { return c.value; }); };
    var list = ticked('grdListOfEmails'), groups = ticked('grdListOfGroups');
    if (groups.length) {
        var r = new XMLHttpRequest();
        r.open('GET', 'GetAjxData.aspx?ReqType=GROUPEMAILID&GroupID=' + groups.join(',') + '&EmailIDs=' + encodeURIComponent(list.join(',')), false);
        r.send();
        var more = r.responseText.split('<')[0].trim();
        if (more) list.push(more);
    }
    if (!list.length) { alert('Please tick the addresses to add'); return false; }
    opener.addAddresses(document.getElementById('hdncType').value || 'txtMailTo', list.join(','));
    window.close();
    return false;
}
window.addEventListener('load', function () {
    document.getElementById('hdncType').value = new URLSearchParams(location.search).get('cType') || 'txtMailTo';
    ShowGroupContact();
});
</script></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="lblHeadTxt" runat="server" Text="Pick the addresses" />
<asp:RadioButtonList ID="rdContactGroup" runat="server" RepeatDirection="Horizontal">
<asp:ListItem Value="1" Text="Contacts" Selected="True" /><asp:ListItem Value="2" Text="Groups" />
</asp:RadioButtonList>
<div id="dvContacts">
<asp:Label ID="lblCol1" runat="server" Text="E-mail" /> <asp:Label ID="lblCol2" runat="server" Text="Name" />
<asp:GridView ID="grdListOfEmails" runat="server" AutoGenerateColumns="false" ShowHeader="false">
<Columns>
<asp:TemplateField><ItemTemplate><input type="checkbox" value='<%# Eval("EmailID") %>' /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="EmailID" /><asp:BoundField DataField="DisplayEmailNm" />
</Columns>
</asp:GridView>
</div>
<div id="dvGroups">
<asp:Label ID="lblColG1" runat="server" Text="Group" /> <asp:Label ID="lblColG2" runat="server" Text="Name" />
<asp:Label ID="Label1" runat="server" />
<asp:GridView ID="grdListOfGroups" runat="server" AutoGenerateColumns="false" ShowHeader="false">
<Columns>
<asp:TemplateField><ItemTemplate><input type="checkbox" value='<%# Eval("GroupID") %>' /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="EmailID" /><asp:BoundField DataField="DisplayEmailNm" />
</Columns>
</asp:GridView>
</div>
<asp:Button ID="BtnContinue" runat="server" Text="Continue" OnClientClick="return Continue();" />
<asp:HiddenField ID="hdncType" runat="server" />
</form>
</body>
</html>
