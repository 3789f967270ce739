<%@ Page Language="C#" Inherits="Master_Forms_ChangeCodeEx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Change Code</title>
    <script type="text/javascript">
        // The rows' old and new codes, those with both typed.
        function CodePairs() {
            var olds = document.querySelectorAll('#Grd input[id*=TxtOldCode]'), news = document.querySelectorAll('#Grd input[id*=TxtNewCode]'), pairs = [];
            for (var i = 0; i < olds.length; i++)
                if (olds[i].value.trim() != '' || news[i].value.trim() != '') pairs.push([olds[i], news[i]]);
            return pairs;
        }
        function Send(method, body) {
            var x = new XMLHttpRequest();
            x.open(method, 'ChangeCodeEx.aspx' + (method == 'GET' ? '?' + body + '&_=' + new Date().getTime() : ''), false);
            if (method == 'POST') x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
            x.send(method == 'POST' ? body : null);
            return x.responseText;
        }
        // Each code changed here (Action=Change: S~Done or F~reason), the rows done cleared.
        function ChangeCodes() {
            var pairs = CodePairs(), msg = [];
            if (pairs.length == 0) { alert('Please specify old/new code !'); return false; }
            for (var i = 0; i < pairs.length; i++) {
                var a = Send('GET', 'Action=Change&oldCode=' + encodeURIComponent(pairs[i][0].value.trim()) + '&newCode=' + encodeURIComponent(pairs[i][1].value.trim())).split('~');
                msg.push(pairs[i][0].value + ' -> ' + pairs[i][1].value + ': ' + (a[0] == 'S' ? 'Done' : a.slice(1).join('~')));
                if (a[0] == 'S') pairs[i][0].value = pairs[i][1].value = '';
            }
            alert(msg.join('\n'));
            return false;
        }
        // The codes changed by the utility (Action=ChangeByWin: the settings and the pairs as DataSet XML in Base64), its log
        // shown as it goes (Action=log), for two minutes at most.
        function ChangeByWin() {
            var pairs = CodePairs(), esc = function (t) { return t.trim().replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;'); };
            if (pairs.length == 0) { alert('Please specify old/new code !'); return false; }
            var xml = '<NewDataSet><Table><UserId><%= UserId %></UserId><TMPLApplicable><%= CalriMex.CoSettings.IsTMPLApplicable %></TMPLApplicable><SoftType><%= Session["SoftType"] %></SoftType></Table>';
            for (var i = 0; i < pairs.length; i++) xml += '<Table1><OldCode>' + esc(pairs[i][0].value) + '</OldCode><NewCode>' + esc(pairs[i][1].value) + '</NewCode></Table1>';
            var a = Send('POST', 'Action=ChangeByWin&xmlData=' + encodeURIComponent(btoa(xml + '</NewDataSet>')));
            if (a != '1') { alert(a); return false; }
            var n = 0, log = function () {
                var t = Send('GET', 'Action=log');
                document.getElementById('Log').textContent = t;
                if (t.indexOf('Process complete') < 0 && ++n < 120) setTimeout(log, 1000);
            };
            log();
            return false;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="Grd" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grd_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Old Code"><ItemTemplate><input type="text" id="TxtOldCode" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Name"><ItemTemplate><asp:Label ID="LblPartyName" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="New Code"><ItemTemplate><input type="text" id="TxtNewCode" runat="server" /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <input type="button" id="BtnChange" value="Change" onclick="return ChangeCodes();" />
        <input type="button" id="BtnChangeByWin" value="Change by utility" onclick="return ChangeByWin();" />
        <pre id="Log"></pre>
        <asp:LinkButton ID="LnkLogStatus" runat="server" Text="Log" />
        <asp:Button ID="BttnExit" runat="server" Text="Exit" OnClick="BttnExit_Click" />
    </form>
</body>
</html>
