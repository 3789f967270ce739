<%@ Page Language="C#" Inherits="Master_Forms_FrmBankWindow" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zsc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Bank</title>
<script type="text/javascript">
    // A row clicked (or reached from the search box): its branch's id, BSR code, bank, branch, address, city and MICR, as
    // the opener's boxes take them (importBankAdd), kept as the list's choice; FillBank's columns are Bank, Branch,
    // Address, City, Id, BSR Code, State, MICR.
    function grdsel() {
        var e = window.event, r = e && e.currentTarget && e.currentTarget.cells ? e.currentTarget : rowsOf(ulc.grid)[ulc.row];
        if (r) $e(ulc.hdn).value = [4, 5, 0, 1, 2, 3, 7].map(function (i) { return r.cells[i] ? cellText(r.cells[i]) : ''; }).join('~');
    }
    // OK: the choice handed back to the page that opened the window.
    function selectd(listId, hiddenId) {
        window.returnValue = document.getElementById(hiddenId).value;
        window.close();
        return false;
    }
    // Add new bank: the bank master's page for a branch, in a window of its own; once it is closed the button posts the
    // window, which fills its list again (btnAddNewBank_Click).
    function addNew(q) {
        var b = document.getElementById('btnAddNewBank');
        if (b.added) { b.added = false; return true; }
        var w = window.open('../CommonBankMaster/Form26_BankNewAdd.aspx?Type=Add' + q, 'newbank');
        var t = setInterval(function () { if (w.closed) { clearInterval(t); b.added = true; b.click(); } }, 300);
        return false;
    }
</script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button2" runat="server" Text="Button2" OnClick="Button2_Click" />
        <lc:ListControl ID="LstBank" runat="server" />
        <zsc:UserListControl ID="Ulc" runat="server" />
        <asp:Button ID="btnAddNewBank" runat="server" Text="Add new bank" OnClick="btnAddNewBank_Click" />
    </form>
</body>
</html>
