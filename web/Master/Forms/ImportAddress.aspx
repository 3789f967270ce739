<%@ Page Language="C#" Inherits="Master_Forms_ImportAddress" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportAddress</title><script type="text/javascript">
// OK hands the party chosen (code~name~father's name~PAN~status, fullselect) back to the opener's picker with its first
// address, as SelectAddress.aspx hands one: the address's id and parts (flat no.~building~...~e-mail), then code~name~PAN.
function returnvl(hdn) {
    var p = document.getElementById(hdn).value.split('~'), x = new XMLHttpRequest();
    x.open('GET', 'SelectAddress.aspx?ReqType=GetData&CodeNo=' + encodeURIComponent(p[0]), true);
    x.onload = function () {
        var rows = [], a = [''];
        try { rows = JSON.parse(x.responseText); } catch (ex) { }
        if (rows.length) a = Object.keys(rows[0]).filter(function (k, i) { return i == 0 || i > 2; }).map(function (k) { return rows[0][k] == null ? '' : String(rows[0][k]); });
        while (a.length < 11) a.push('');
        window.returnValue = a.concat([p[0], p[1] || '', p[3] || '']).join('~');
        window.close();
    };
    x.send();
    return false;
}
</script></head>
<body>
    <form id="form1" runat="server">
        <zsc:UserListControl ID="ULC" runat="server" />
    </form>
</body>
</html>
