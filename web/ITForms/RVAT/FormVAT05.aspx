<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FormVAT05" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript">
// An amendment's section clicked (its cell stays disabled until the amendment is ticked): those with pages of their own
// open there (places added and closed, businesses acquired or sold, persons going out and the partners coming in, items
// 10 and 14); the others are on this page.
var vat05Pages = { 3: 'FormVAT05_AdditionalPlace.aspx', 5: 'FormVAT05_CloserPlace.aspx', 6: 'FormVAT05_Amalgamation.aspx?id=6',
    7: 'FormVAT05_Amalgamation.aspx?id=7', 9: 'FormVAT05_Outgoing.aspx', 10: 'FormVAT05_Partner.aspx?FormId=10',
    14: 'FormVAT05_Partner.aspx?FormId=14' };
function vat05Open(n) { var td = document.getElementById('TD' + n); return !(td.disabled !== undefined ? td.disabled : td.hasAttribute('disabled')); }
function ShowTable(n) {
    if (vat05Open(n) && vat05Pages[n]) location.href = vat05Pages[n];
    return false;
}
// Section 18, the business manager: the VAT-02 page of the manager linked (vat02, its entry id) in a window of its own, whose
// save hands the entry id back (its Close) for this form's save.
function ShowTableNew(n, srNo, vat02) {
    if (vat05Open(n)) window.open('FormVAT02.aspx?FormName=FormVAT05.aspx&SrNo=' + srNo + '&SrNo1=' + vat02);
    return false;
}
// The goods lists' buttons: one list's goods all moved to the other (changegrid), or both lists cleared (deleteDate), in the
// form's rows (Ajax_FormVAT05.aspx: grdno and grdno1, Update) and in the lists shown.
function vat05Ajax(q) { var x = new XMLHttpRequest(); x.open('GET', 'Ajax_FormVAT05.aspx?' + q, false); x.send(); }
// A field typed (its column, value and kind: d a date, s text) or the nature of business's ticks ('~1~4~', as CheckBoxSave
// keeps them) saved in the form as it is left (usp_rvt_05 QryType 3).
function UpdateFields(column, value, kind) { vat05Ajax('QryString=' + encodeURIComponent(column + '~' + kind + '~' + value)); }
function CheckItem(list, column) {
    UpdateFields(column, Array.prototype.reduce.call(list.getElementsByTagName('input'), function (s, i) { return i.checked ? s + i.value + '~' : s; }, '~'), 's');
}
// A list's rows: its goods and code boxes.
function vat05Goods(id) {
    return Array.prototype.filter.call(document.getElementById(id).rows, function (r) { return r.getElementsByTagName('input').length; }).map(function (r) {
        var i = r.getElementsByTagName('input');
        return { Goods: i[0], Code: i[1], empty: i[0].value == '' && i[1].value == '' };
    });
}
// A goods list's cell saved as it is left (usp_rvt_05_Intend QryType 2: 'column~value' of row and list); the goods with
// their code from the commodity list, whose code box the goods fill.
function UpdateField(column, value, row, grid) { vat05Ajax('QString=' + encodeURIComponent(column + '~' + value) + '&Gridno=' + grid + '&RowId=' + row); }
function vat05Code(list, goods) {
    var o = Array.prototype.filter.call(list.options, function (o) { return o.text == goods; })[0];
    return o ? o.value : null;
}
function SetCmdCodeById_New(list, codeBox, box) { var code = vat05Code(list, box.value); if (code != null) codeBox.value = code; }
function UpdateFieldGrid(column, value, row, grid, list) {
    UpdateField(column, value, row, grid);
    var code = vat05Code(list, value);
    if (code != null) UpdateField('Code', code, row, grid);
}
function changegrid(from, to, grid, grid1) {
    vat05Ajax('grdno=' + grid + '&grdno1=' + grid1);
    var free = vat05Goods(to).filter(function (r) { return r.empty; });
    vat05Goods(from).forEach(function (r) {
        if (r.empty || !free.length) return;
        var t = free.shift();
        t.Goods.value = r.Goods.value; t.Code.value = r.Code.value;
        r.Goods.value = r.Code.value = '';
    });
    return false;
}
function deleteDate(list, list1, update) {
    vat05Ajax('Update=' + update);
    [list, list1].forEach(function (id) { vat05Goods(id).forEach(function (r) { r.Goods.value = r.Code.value = ''; }); });
    return false;
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnClearBoth" runat="server" Text="Clear both" />
<asp:Button ID="BtnEreg" runat="server" Text="E-registration" OnClick="BtnEreg_Click" />
<asp:Button ID="BtnLtoRAll" runat="server" Text="Move all right" />
<asp:Button ID="BtnRtoLAll" runat="server" Text="Move all left" />
<asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Save &amp; Exit" />
<asp:Button ID="Button3" runat="server" Text="Move right" />
<asp:Button ID="Button4" runat="server" Text="Move left" />
<asp:Button ID="Button5" runat="server" Text="Delete" />
<asp:CheckBoxList ID="ChkLstAmandMent" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem><asp:ListItem Value="4">4</asp:ListItem><asp:ListItem Value="5">5</asp:ListItem><asp:ListItem Value="6">6</asp:ListItem><asp:ListItem Value="7">7</asp:ListItem><asp:ListItem Value="8">8</asp:ListItem><asp:ListItem Value="9">9</asp:ListItem><asp:ListItem Value="10">10</asp:ListItem><asp:ListItem Value="11">11</asp:ListItem><asp:ListItem Value="12">12</asp:ListItem><asp:ListItem Value="13">13</asp:ListItem><asp:ListItem Value="16">16</asp:ListItem><asp:ListItem Value="17">17</asp:ListItem><asp:ListItem Value="18">18</asp:ListItem></asp:CheckBoxList>
<asp:CheckBoxList ID="ChkNatureOfBusiness" runat="server"><asp:ListItem Value="1">Manufacture</asp:ListItem><asp:ListItem Value="2">Retailer</asp:ListItem><asp:ListItem Value="3">Leasing</asp:ListItem><asp:ListItem Value="4">Wholesale</asp:ListItem><asp:ListItem Value="5">Works Contract</asp:ListItem><asp:ListItem Value="6">Export</asp:ListItem><asp:ListItem Value="7">Others</asp:ListItem></asp:CheckBoxList>
<asp:GridView ID="Grd_Surety1" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grd_Surety1_RowDataBound"><Columns><asp:BoundField DataField="SrNo" /><asp:TemplateField><ItemTemplate><asp:TextBox ID="txtSurety1_name" runat="server" Text='<%# Eval("Name") %>' /><asp:TextBox ID="txtSurety1_RCno" runat="server" Text='<%# Eval("RCno") %>' /><asp:CheckBox ID="chkList" runat="server" Text="Withdrawn" Checked='<%# Eval("withdraw") is bool && (bool)Eval("withdraw") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="Grd_Surety2" runat="server" AutoGenerateColumns="false" OnRowDataBound="Grd_Surety2_RowDataBound"><Columns><asp:BoundField DataField="SrNo" /><asp:TemplateField><ItemTemplate><asp:TextBox ID="txtSurety2_name" runat="server" Text='<%# Eval("Name") %>' /><asp:TextBox ID="txtSurety2_RCno" runat="server" Text='<%# Eval("RCno") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound"><Columns><asp:TemplateField><ItemTemplate><zv:AutoTextBox ID="txtgoods" runat="server" Text='<%# Eval("Goods") %>' /><zv:AutoTextBox ID="txtcode" runat="server" Text='<%# Eval("Code") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView2_RowDataBound"><Columns><asp:TemplateField><ItemTemplate><zv:AutoTextBox ID="txtgoods1" runat="server" Text='<%# Eval("Goods") %>' /><zv:AutoTextBox ID="txtcode1" runat="server" Text='<%# Eval("Code") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridView3" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView3_RowDataBound"><Columns><asp:TemplateField><ItemTemplate><asp:TextBox ID="txtDelGoods" runat="server" Text='<%# Eval("Goods") %>' /><asp:TextBox ID="txtDelCode" runat="server" Text='<%# Eval("Code") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridView4" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView4_RowDataBound"><Columns><asp:TemplateField><ItemTemplate><asp:TextBox ID="txtDelGoods1" runat="server" Text='<%# Eval("Goods") %>' /><asp:TextBox ID="txtDelCode1" runat="server" Text='<%# Eval("Code") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnVAT02" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<zv:AutoCompleteList ID="Lst1" runat="server" />
<table><tr><td id="TD1" runat="server"></td></tr></table>
<table><tr><td id="TD10" runat="server"></td></tr></table>
<table><tr><td id="TD11" runat="server"></td></tr></table>
<table><tr><td id="TD12" runat="server"></td></tr></table>
<table><tr><td id="TD13" runat="server"></td></tr></table>
<table><tr><td id="TD14" runat="server"></td></tr></table>
<table><tr><td id="TD15" runat="server"></td></tr></table>
<table><tr><td id="TD16" runat="server"></td></tr></table>
<table><tr><td id="TD17" runat="server"></td></tr></table>
<table><tr><td id="TD18" runat="server"></td></tr></table>
<table><tr><td id="TD2" runat="server"></td></tr></table>
<table><tr><td id="TD3" runat="server"></td></tr></table>
<table><tr><td id="TD4" runat="server"></td></tr></table>
<table><tr><td id="TD5" runat="server"></td></tr></table>
<table><tr><td id="TD6" runat="server"></td></tr></table>
<table><tr><td id="TD7" runat="server"></td></tr></table>
<table><tr><td id="TD8" runat="server"></td></tr></table>
<table><tr><td id="TD9" runat="server"></td></tr></table>
<asp:Button ID="btnImportAddress" runat="server" Text="Select address" />
<asp:CheckBoxList ID="chkIncoming" runat="server"><asp:ListItem Value="14">14</asp:ListItem><asp:ListItem Value="15">15</asp:ListItem></asp:CheckBoxList>
<asp:DropDownList ID="ddlcity" runat="server" />
<asp:DropDownList ID="ddlmode" runat="server" OnSelectedIndexChanged="ddlmode_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value=""></asp:ListItem><asp:ListItem Value="online">Online</asp:ListItem><asp:ListItem Value="offline">Offline</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlward" runat="server" />
<asp:Label ID="lblmsg" runat="server" />
<zv:AutoCompleteList ID="lst2" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtDDate" runat="server" />
<asp:TextBox ID="txtDName" runat="server" />
<asp:TextBox ID="txtDPlace" runat="server" />
<asp:TextBox ID="txtDStatus" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtDesc" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtNameDealer" runat="server" />
<asp:TextBox ID="txtOther" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtVDate" runat="server" />
<asp:TextBox ID="txtVName" runat="server" />
<asp:TextBox ID="txtVPlace" runat="server" />
<asp:TextBox ID="txtVStatus" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:TextBox ID="txtdtBusiness" runat="server" />
<asp:TextBox ID="txtdtDealer" runat="server" />
<asp:TextBox ID="txtdtGoodsDealt" runat="server" />
<asp:TextBox ID="txtdtPPBusiness" runat="server" />
<asp:Button ID="btnNew" runat="server" Text="New address" OnClick="btnNew_Click" />
<asp:Button ID="btnSecu" runat="server" Text="Security" OnClick="btnSecu_Click" />
</form></body></html>
