<%@ Page Language="C#" Inherits="ChallanRegister_ClearingEntry" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript" src="../Master/JsDateScript.js"></script>
<script type="text/javascript">
// The clearing of a dispatched challan, row by row: the row's challan number (or clearing date) left sends the row to the
// page itself (chId, bsrNo, chNo, chDate, disDate, trnType), which marks it cleared and passes it on to its software's
// database; the row's clearing date and BSR code default to the page's, and the challan's date is the dispatch or the
// clearing date as chosen. A row's clearing date before its dispatch is refused and the row keeps the date saved.
function clDate(v) {
    var m = /^(\d{1,2})-([A-Za-z]{3})-(\d{4})$/.exec(v);
    if (m) return new Date(m[3], 'JanFebMarAprMayJunJulAugSepOctNovDec'.indexOf(m[2].charAt(0).toUpperCase() + m[2].substring(1).toLowerCase()) / 3, m[1]);
    m = /^(\d{1,2})\/(\d{1,2})\/(\d{4})$/.exec(v);
    return m ? new Date(m[3], m[1] - 1, m[2]) : null;
}
function validateDate(dispatched, box) {
    box = document.getElementById(box);
    var d = clDate(box.value), s = clDate(dispatched);
    if (box.value != '' && (d == null || (s != null && d < s))) {
        alert('The clearing date cannot be before the dispatch date (' + dispatched + ')');
        box.value = box.defaultValue;
        return false;
    }
    return true;
}
function fillvalue(pageDate, rowDate, pageBsr, lblChDate, chNo, hfBsr, hfChNo, rdDisp, rdClea, dispatched) {
    if (chNo.value == '' && hfChNo.value == '') return false;
    if (chNo.value == '') { hfBsr.value = ''; return true; }
    if (rowDate.value == '') rowDate.value = pageDate.value;
    if (hfBsr.value == '') hfBsr.value = pageBsr.value;
    if (hfBsr.value == '') { alert('Enter the BSR code of the bank'); pageBsr.focus(); return false; }
    lblChDate.innerHTML = rdDisp.checked ? dispatched : rowDate.value;
    return true;
}
function SaveData(chId, lblChDate, rowDate, chNo, hfBsr, hfChNo, dispatched, rdDisp, rdClea) {
    var g = function (id) { return document.getElementById(id); };
    var x = new XMLHttpRequest();
    x.open('GET', 'ClearingEntry.aspx?chId=' + g(chId).value + '&bsrNo=' + encodeURIComponent(g(hfBsr).value) + '&chNo=' + encodeURIComponent(g(chNo).value) +
        '&chDate=' + encodeURIComponent(g(rowDate).value) + '&disDate=' + encodeURIComponent(dispatched) + '&trnType=' + (g(rdDisp).checked ? 'Dispatch' : 'Clearing'), false);
    x.send();
    if (x.status == 200 && x.responseText.indexOf('pass') >= 0) { g(hfChNo).value = g(chNo).value; g(rowDate).defaultValue = g(rowDate).value; }
    else alert('The challan was not saved' + (x.status == 200 ? '' : ' (' + x.status + ')'));
}
</script></head>
<body>
<form id="form1" runat="server">
<asp:GridView ID="GrvClear" runat="server" AutoGenerateColumns="False" OnRowDataBound="GrvClear_RowDataBound"><Columns>
<asp:BoundField DataField="DeductorCode" HeaderText="Code" />
<asp:BoundField DataField="DeductorName" HeaderText="Name" />
<asp:BoundField DataField="FormNo" HeaderText="Form" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:BoundField DataField="DispatchDate" HeaderText="Dispatched" DataFormatString="{0:dd-MMM-yyyy}" />
<asp:TemplateField HeaderText="Challan date"><ItemTemplate>
<asp:Label ID="LblChalDt" runat="server" Text='<%# Eval("ChallanDate", "{0:dd-MMM-yyyy}") %>' />
</ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="BSRCode" HeaderText="BSR code" />
<asp:TemplateField HeaderText="Cleared on"><ItemTemplate>
<asp:TextBox ID="TxtClearDate" runat="server" Text='<%# Eval("ClearingDate", "{0:dd-MMM-yyyy}") %>' />
<asp:HiddenField ID="HfChlnNo" runat="server" Value='<%# Eval("ChallanNo") %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Challan no."><ItemTemplate>
<asp:TextBox ID="TxtChlnNo" runat="server" Text='<%# Eval("ChallanNo") %>' />
<asp:HiddenField ID="HfBsrCode" runat="server" Value='<%# Eval("BSRCode") %>' />
<asp:HiddenField ID="HfBsr" runat="server" Value='<%# Eval("Chid") %>' />
</ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RblType" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RblType_SelectedIndexChanged"><asp:ListItem Value="0">All dispatched</asp:ListItem><asp:ListItem Value="1">Cleared from the date</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RbtnSoftware" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="-1">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="280">ITR</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Service tax</asp:ListItem><asp:ListItem Value="258">Service 16</asp:ListItem></asp:RadioButtonList>
Challan date: <asp:RadioButton ID="RdbClea" runat="server" GroupName="ChDate" Text="Clearing date" Checked="true" />
<asp:RadioButton ID="RdbDisp" runat="server" GroupName="ChDate" Text="Dispatch date" />
BSR code:
<asp:TextBox ID="txtBSrCode" runat="server" />
Cleared on: <asp:TextBox ID="txtClearDate" runat="server" OnTextChanged="txtClearDate_TextChanged" />
</form>
</body>
</html>
