<%@ Page Language="C#" Inherits="Form26_BankNewAdd" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Form26_BankNewAdd</title>
<script type="text/javascript">
// The BSR code left: one the bank master has already (the page's CheckBSR: YES~) is refused.
function chkBSR(box, hdn, type) {
    box = document.getElementById(box);
    if (box.value == '') return;
    var x = new XMLHttpRequest();
    x.open('GET', 'Form26_BankNewAdd.aspx?axType=CheckBSR&BSRCode=' + encodeURIComponent(box.value) + '&Type=' + type + '&bid=' + document.getElementById(hdn).value, false);
    x.send();
    if (x.responseText.indexOf('YES~') == 0) { alert('The BSR code ' + box.value + ' is in the bank master already'); box.value = ''; }
}
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="scrpmngr" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Button ID="BtnBSR" runat="server" Text="Find by BSR code" />
        <asp:TextBox ID="txtBsrCode" runat="server" />
        <asp:Label ID="lblBankName" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtBsrCode" />
        <lc:ListControl ID="txtBankName" runat="server" />
        <asp:Label ID="lblBranchNm" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator4" runat="server" ControlToValidate="txtBranchNm" />
        <asp:TextBox ID="txtBranchNm" runat="server" />
        <asp:Label ID="lblAddress" runat="server" />
        <asp:TextBox ID="txtAddress" runat="server" />
        <asp:Label ID="lblCity" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="txtCity" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:Label ID="lblState" runat="server" />
        <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="DrpDwnState" />
        <asp:DropDownList ID="DrpDwnState" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Button ID="BtnMicr" runat="server" Text="Find by MICR code" />
        <asp:TextBox ID="txtMicrCode" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:TextBox ID="txtIFSCCode" runat="server" />
        <asp:Button ID="BtnAdd" runat="server" Text="Save" OnClick="BtnAdd_Click" />
        <asp:Button ID="BtnCancel" runat="server" Text="BtnCancel" />
        <asp:HiddenField ID="HdnFldBankId" runat="server" />
        <asp:UpdatePanel ID="updpnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
    </form>
</body>
</html>
