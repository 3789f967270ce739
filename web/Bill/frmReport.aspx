<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmReport" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// BtnAllparty's OutAllParty(3): the outstanding tab's choices, read as the page's own handlers read them (BtnPGroup_Click,
// the same order in ReportST), handed to AjaxReport.aspx's Action 1 under the names it reads; RID 3 is every company's,
// the next this company's. Its report is left in the session for the preview, RTF.aspx (with the Excel box, its workbook).
function chk(id) { var e = document.getElementById(id); return e != null && e.checked ? 1 : 0; }
function pick(id, n) { for (var i = 0; i < n; i++) if (chk(id + '_' + i)) return i + 1; return 0; }
function OutAllParty(rid) {
    var q = 'Action=1&RID=' + (chk('RadioButtonCMPout_0') ? rid : rid + 1) + '&bDoss=' + chk('RadioPrinterOut_0') + '&bScreen=' + chk('RadioPOut_1') +
        '&nOrder=' + pick('RadioSortOut', 5) + '&ascDsc=' + pick('RadioSortAscOut', 2) + '&costcenter=' + document.getElementById('DDLstCostCenterOUT').value +
        '&sCase=' + cases('CheckcaseOUT') + '&bCompwise=' + chk('chkcompanyWiseOut') + '&continfo=' + chk('chkcontinfo') + '&cExcelflag=' + chk('chkExcel');
    return report(q);
}
function report(q) {
    var x = new XMLHttpRequest();
    x.open('GET', 'AjaxReport.aspx?' + q, false);
    x.send();
    if (chk('chkExcel')) return excel_report(/RID=(\d+)/.exec(q)[1]);
    window.open('RTF.aspx');
    return false;
}
// excel_report(n): excelFile.aspx's workbook n (its answer in base64; n the report's RID, or the Excel code a posted report
// leaves in mFlag) saved as a download, Report<n>.xls; the GST sheets (105-111: B2B, B2CS large, CDNR, CDNUR, B2CS, GSTR-1,
// HSN) are of a period chosen first on the date range page.
function excel_report(n) { return n >= 105 && n <= 111 ? period(n, function () { xls(n); }) : xls(n); }
function xls(n) {
    var x = new XMLHttpRequest(), a = document.createElement('a');
    x.open('GET', 'excelFile.aspx?salsheet=' + n, false);
    x.send();
    a.href = 'data:application/vnd.ms-excel;base64,' + x.responseText;
    a.download = 'Report' + n + '.xls';
    document.body.appendChild(a);
    a.click();
    return false;
}
// The period of report rid on the date range page (frmDateRange.aspx, in a window of its own, as a dialog: its OK keeps the
// dates in the session and closes it, its Cancel sets this page's cancelled first); once it is closed by OK, done.
var cancelled;
function period(rid, done) {
    cancelled = 0;
    return closed(window.open('frmDateRange.aspx?RID=' + rid, '_blank', 'height=300,width=500'), function () { if (!cancelled) done(); });
}
function closed(w, done) {
    var t = setInterval(function () { if (w.closed) { clearInterval(t); done(); } }, 300);
    return false;
}
function cases(id) { var s = '0'; for (var i = 0; i < 4; i++) if (chk(id + '_' + i)) s += '~' + (i + 1); return s; }
// The collection tab: btnallpartyCol's ColAllParty(7) to Action 2 (RID 7 every company's, 8 this one's; btnAllPartycol_Click's
// reads), btnperiodcol[Costcenter]'s ColAllParty(15, costcentre-wise) to Action 3 (15, 16; btnperiodcol_Click's reads).
function ColAllParty(rid, ccw) { return report(col(rid == 7 ? 2 : 3, rid) + '&Costcenterwise=' + (ccw ? 1 : 0)); }
function col(action, rid) {
    return 'Action=' + action + '&RID=' + (chk('RadioButtonCMPcol_0') ? rid : rid + 1) + '&bDoss=' + chk('RadioPrinterCol_0') +
        '&bScreen=' + chk('RadioPCol_1') + '&nOrder=' + pick('RadioSortCol', 4) + '&ascDsc=' + pick('RadioSortAscCol', 2) +
        '&costcenter=' + document.getElementById('DDLstCostCenterColl').value + '&sCase=' + cases('CheckcaseCol') + '&bCompwise=' + chk('chkCompanywiseColl') +
        '&nRec=' + pick('RadioColRec', 3) + '&nCashflag=' + chk('chkcashandcheque') + '&cExcelflag=' + chk('chkExcel');
}
// btnMonthlySumCol's PrintMonthlySumCol(): the collection tab's monthly summary (Action 9; RID 44 every company's, 45 this one's)
// of a period chosen first.
function PrintMonthlySumCol() { return period(44, function () { report(col(9, 44)); }); }
// The ledger tab: btnAllpartyac's partyac(19) to Action 4 (RID 19 every company's, 20 this one's; btnAllpartyac_Click's reads).
function partyac(rid) {
    return report('Action=4&RID=' + (chk('RadioButtonCMPAc_0') ? rid : rid + 1) + '&bDoss=' + chk('RadioPrinterAcc_0') + '&bScreen=' + chk('RadioPAc_1') +
        '&nOrder=' + pick('RadioSortAc', 4) + '&ascDsc=' + pick('RadioSortAscAc', 2) + '&costcenter=' + document.getElementById('DDLstCostCenterAccount').value +
        '&sCase=' + cases('CheckcaseAc') + '&bCompwise=' + chk('chkCompwiseAccount') + '&cExcelflag=' + chk('chkExcel'));
}
// The other tab: btnbillListother's billListother(23) to Action 5, btncreditnotelist's and btndebitnotelist's creditnotelist(23, 0|1)
// to Action 6 (RID 23 every company's, 24 this one's; btnbillListother_Click's reads, its case boxes 2 and 3 swapping codes), the
// mail box and address as the page's own bill list reads them.
function other(action, rid) {
    var sCase = '';
    for (var i = 0; i < 4; i++) if (chk('CheckcaseOther_' + i)) sCase += '~' + (i == 1 ? 3 : i == 2 ? 2 : i + 1);
    return 'Action=' + action + '&RID=' + (chk('RadioButtonCMPOther_0') ? rid : rid + 1) + '&bDoss=' + chk('RadioPrinterOther_0') +
        '&bScreen=' + chk('RadioPOther_1') + '&nOrder=' + pick('RadioSortOther', 5) + '&ascDsc=' + pick('RadioSortAscOther', 2) +
        '&costcenter=' + document.getElementById('DDLstCostCenterOther').value + '&sCase=' + sCase + '&bCompwise=' + chk('chkcompwiseOther') +
        '&cExcelflag=' + chk('chkExcel') + '&mailflag=' + chk('Chkemail') + '&txtemail=' + encodeURIComponent(document.getElementById('txtemail').value);
}
function billListother(rid) { return report(other(5, rid)); }
function creditnotelist(rid, notetype) { return report(other(6, rid) + '&notetype=' + notetype); }
// The registers of a period chosen first: of bills, btnServiceTaxother's and btngstTaxother's ServiceTaxBill(25, 0|1) (Action 7,
// service tax or GST), of receipts, btnServiceTaxReceipt's and btnGSTTaxReceipt's ServiceTaxRec(27, 0|1) (Action 8); the
// service-tax return's annexure, btnservicetaxannother's PrintServiceTaxAnn() (Action 10).
function ServiceTaxBill(rid, reptype) { return period(rid, function () { report(other(7, rid) + '&reptype=' + reptype); }); }
function ServiceTaxRec(rid, reptype) { return period(rid, function () { report(other(8, rid) + '&reptype=' + reptype); }); }
function PrintServiceTaxAnn() { return period(46, function () { report(other(10, 46)); }); }
// The logs' buttons (Button2-4): the company's log, posted.
function checkentry2(company) { return true; }
// onload(), after each load (the first load's startup script calls it too): mFlag "1" opens the date range page in QryStr
// (a party's or group's report asking its period), whose closing ticks Timer1 (Timer1_Tick1 prints the report of the session's
// RID, the period chosen); QryStr "Excel"/"Excel2" the workbook of the code in mFlag; once.
function onload() {
    var f = document.getElementById('mFlag'), q = document.getElementById('QryStr').value, n = f.value;
    f.value = '0';
    if (n == '1') closed(window.open(q), function () { __doPostBack('Timer1', ''); });
    else if (/^Excel/.test(q) && n != '0') excel_report(n);
}
window.addEventListener('load', onload);
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnAllparty" runat="server" Text="Outstanding (all parties)" />
<asp:Button ID="btnParty" runat="server" Text="Outstanding (party)" OnClick="btnParty_Click" />
<asp:Button ID="Button2" runat="server" Text="Log" OnClick="Button2_Click" />
<asp:Button ID="BtnPGroup" runat="server" Text="Group" OnClick="BtnPGroup_Click" />
<asp:Button ID="btnGrpSummary" runat="server" Text="Group summary" OnClick="btnGrpSummary_Click" />
<asp:Button ID="btnDetailgroup" runat="server" Text="Group detail" OnClick="btnDetailgroup_Click" />
<asp:Button ID="btnReturnfiledBill" runat="server" Text="Bills of filed returns" OnClick="btnReturnfiledBill_Click" />
<asp:Button ID="btnReturnfiledBillGst" runat="server" Text="Bills of filed GST returns" OnClick="btnReturnfiledBillGst_Click" />
<asp:Button ID="Button3" runat="server" Text="Receipt log" OnClick="Button2_Click" />
<asp:Button ID="Button4" runat="server" Text="Log report" />
<asp:CheckBoxList ID="CheckcaseAc" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1" /><asp:ListItem Value="2" /><asp:ListItem Value="3" /></asp:CheckBoxList>
<asp:CheckBoxList ID="CheckcaseCol" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1" /><asp:ListItem Value="2" /><asp:ListItem Value="3" /></asp:CheckBoxList>
<asp:CheckBoxList ID="CheckcaseOUT" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1" /><asp:ListItem Value="2" /><asp:ListItem Value="3" /></asp:CheckBoxList>
<asp:CheckBoxList ID="CheckcaseOther" runat="server"><asp:ListItem Value="0" /><asp:ListItem Value="1" /><asp:ListItem Value="2" /><asp:ListItem Value="3" /></asp:CheckBoxList>
<asp:CheckBox ID="Chkemail" runat="server" />
<asp:DropDownList ID="DDLstCostCenterAccount" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstCostCenterColl" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstCostCenterOUT" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstCostCenterOther" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:HiddenField ID="HdnRID" runat="server" />
<asp:Label ID="HlnkUpdate" runat="server" />
<asp:Label ID="LblCostCenter1" runat="server" />
<asp:Label ID="LblCostCenter2" runat="server" />
<asp:Label ID="LblCostCenter3" runat="server" />
<asp:Label ID="LblCostCenter4" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:RadioButtonList ID="RadioButtonCMPAc" runat="server"><asp:ListItem Value="0">All companies</asp:ListItem><asp:ListItem Value="1">This company</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonCMPOther" runat="server"><asp:ListItem Value="0">All companies</asp:ListItem><asp:ListItem Value="1">This company</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonCMPcol" runat="server"><asp:ListItem Value="0">All companies</asp:ListItem><asp:ListItem Value="1">This company</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonCMPout" runat="server"><asp:ListItem Value="0">All companies</asp:ListItem><asp:ListItem Value="1">This company</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioColRec" runat="server"><asp:ListItem Value="0">Sorted as chosen</asp:ListItem><asp:ListItem Value="1">Sorted as chosen (party)</asp:ListItem><asp:ListItem Value="2">Unsorted</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPAc" runat="server"><asp:ListItem Value="0">Printer</asp:ListItem><asp:ListItem Value="1">Screen</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPCol" runat="server"><asp:ListItem Value="0">Printer</asp:ListItem><asp:ListItem Value="1">Screen</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPOther" runat="server"><asp:ListItem Value="0">Printer</asp:ListItem><asp:ListItem Value="1">Screen</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPOut" runat="server"><asp:ListItem Value="0">Printer</asp:ListItem><asp:ListItem Value="1">Screen</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPrinterAcc" runat="server"><asp:ListItem Value="0">DOS printer</asp:ListItem><asp:ListItem Value="1">Windows printer</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPrinterCol" runat="server"><asp:ListItem Value="0">DOS printer</asp:ListItem><asp:ListItem Value="1">Windows printer</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPrinterOther" runat="server"><asp:ListItem Value="0">DOS printer</asp:ListItem><asp:ListItem Value="1">Windows printer</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioPrinterOut" runat="server"><asp:ListItem Value="0">DOS printer</asp:ListItem><asp:ListItem Value="1">Windows printer</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortAc" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Party name</asp:ListItem><asp:ListItem Value="2">Date</asp:ListItem><asp:ListItem Value="3">Amount</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortAscAc" runat="server"><asp:ListItem Value="0">Ascending</asp:ListItem><asp:ListItem Value="1">Descending</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortAscCol" runat="server"><asp:ListItem Value="0">Ascending</asp:ListItem><asp:ListItem Value="1">Descending</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortAscOther" runat="server"><asp:ListItem Value="0">Ascending</asp:ListItem><asp:ListItem Value="1">Descending</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortAscOut" runat="server"><asp:ListItem Value="0">Ascending</asp:ListItem><asp:ListItem Value="1">Descending</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortCol" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Party name</asp:ListItem><asp:ListItem Value="2">Date</asp:ListItem><asp:ListItem Value="3">Amount</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortOther" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Party name</asp:ListItem><asp:ListItem Value="2">Date</asp:ListItem><asp:ListItem Value="3">Amount</asp:ListItem><asp:ListItem Value="4">Bill no.</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioSortOut" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Party name</asp:ListItem><asp:ListItem Value="2">Date</asp:ListItem><asp:ListItem Value="3">Amount</asp:ListItem><asp:ListItem Value="4">Bill no.</asp:ListItem></asp:RadioButtonList>
<asp:HiddenField ID="SHOWDATE" runat="server" />
<ajax:TabContainer ID="Tabcnt1" runat="server"></ajax:TabContainer>
<asp:Timer ID="Timer1" runat="server" Enabled="false" OnTick="Timer1_Tick1" />
<asp:Button ID="btnAllpartyac" runat="server" Text="Party accounts (all parties)" OnClick="btnAllpartyac_Click" />
<asp:Button ID="btnPartyAc" runat="server" Text="Party account (party)" OnClick="btnPartyAc_Click" />
<asp:Button ID="btngroupac" runat="server" Text="Party accounts (group)" OnClick="btngroupac_Click" />
<asp:Button ID="btnGSTTaxReceipt" runat="server" Text="GST register of receipts" />
<asp:Button ID="btnMonthlySumCol" runat="server" Text="Monthly summary" OnClick="btnMonthlySumCol_Click" />
<asp:Button ID="btnServiceTaxReceipt" runat="server" Text="Service tax register of receipts" OnClick="btnServiceTaxReceipt_Click" />
<asp:Button ID="btnServiceTaxother" runat="server" Text="Service tax register" OnClick="btnServiceTaxother_Click" />
<asp:Button ID="btnTdsdetaildueother" runat="server" Text="TDS details due" OnClick="btnTdsdetaildueother_Click" />
<asp:Button ID="btnTdsdetailother" runat="server" Text="TDS details" OnClick="btnTdsdetailother_Click" />
<asp:Button ID="btnallpartyCol" runat="server" Text="Collection (all parties)" />
<asp:Button ID="btnPartycol" runat="server" Text="Collection (party)" OnClick="btnPartycol_Click" />
<asp:Button ID="btngroupCol" runat="server" Text="Collection (group)" OnClick="btngroupCol_Click" />
<asp:Button ID="btnassYearBillother" runat="server" Text="Bills by year" OnClick="btnassYearBillother_Click" />
<asp:Button ID="btnassyearnotpre" runat="server" Text="Bills not prepared" OnClick="btnassyearnotpre_Click" />
<asp:Button ID="btnb2b" runat="server" Text="B2B" />
<asp:Button ID="btnb2cother" runat="server" Text="B2CS" />
<asp:Button ID="btnb2csL" runat="server" Text="B2CS large" />
<asp:Button ID="btnbillListother" runat="server" Text="Bill list" OnClick="btnbillListother_Click" />
<asp:Button ID="btncdnr_reg" runat="server" Text="CDNR" />
<asp:Button ID="btncdnr_unreg" runat="server" Text="CDNUR" />
<asp:Button ID="btncreditnotelist" runat="server" Text="Credit note list" />
<asp:Button ID="btndebitnotelist" runat="server" Text="Debit note list" />
<asp:Button ID="btngstHSNsummary" runat="server" Text="HSN summary" />
<asp:Button ID="btngstTaxother" runat="server" Text="GST register" />
<asp:Button ID="btngstr1" runat="server" Text="GSTR-1" OnClick="btngstr1_Click" />
<asp:Button ID="btnmonthlyCol" runat="server" Text="Monthly collection" OnClick="btnmonthlyCol_Click" />
<asp:Button ID="btnpartyActivateDeass" runat="server" Text="Active/inactive parties" OnClick="btnpartyActivateDeass_Click" />
<asp:Button ID="btnperiodcol" runat="server" Text="Collection for period" OnClick="btnperiodcol_Click" />
<asp:Button ID="btnperiodcolCostcenter" runat="server" Text="Collection by cost centre" />
<asp:Button ID="btnservicetaxannother" runat="server" Text="Service tax annexure" OnClick="btnservicetaxannother_Click" />
<asp:CheckBox ID="chkCompanywiseColl" runat="server" />
<asp:CheckBox ID="chkCompwiseAccount" runat="server" />
<asp:CheckBox ID="chkExcel" runat="server" />
<asp:CheckBox ID="chkcashandcheque" runat="server" />
<asp:CheckBox ID="chkcompanyWiseOut" runat="server" />
<asp:CheckBox ID="chkcompwiseOther" runat="server" />
<asp:CheckBox ID="chkcontinfo" runat="server" />
<asp:CheckBox ID="chkprintdetail" runat="server" />
<asp:DropDownList ID="cmbAllind1" runat="server" OnSelectedIndexChanged="cmbAllind1_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0"></asp:ListItem><asp:ListItem Value="1">All parties</asp:ListItem><asp:ListItem Value="2">Party</asp:ListItem><asp:ListItem Value="3">Group</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="cmbAllind2" runat="server" OnSelectedIndexChanged="cmbAllind2_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem Value="0"></asp:ListItem><asp:ListItem Value="1">All parties</asp:ListItem><asp:ListItem Value="2">Party</asp:ListItem><asp:ListItem Value="3">Group</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="cmbAssyear1" runat="server" OnSelectedIndexChanged="cmbAssyear1_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="cmbAssyear2" runat="server" OnSelectedIndexChanged="cmbAssyear2_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="cmbAssyear3" runat="server" OnSelectedIndexChanged="cmbAssyear3_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="cmbmonth" runat="server" OnSelectedIndexChanged="cmbmonth_SelectedIndexChanged" AutoPostBack="true" />
<asp:HiddenField ID="mFlag" runat="server" />
<asp:TextBox ID="txtemail" runat="server" />
<asp:Button ID="btnsendmailoutAC" runat="server" Text="Mail outstanding" OnClick="btnsendmailout_Click" />
<asp:Button ID="btnsendmailout" runat="server" Text="Mail" OnClick="btnsendmailout_Click" />
<asp:Button ID="btnsms" runat="server" Text="SMS" OnClick="btnsms_Click" />
<asp:Button ID="btnsave" runat="server" Text="Save settings" OnClick="btnsave_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
</form></body></html>
