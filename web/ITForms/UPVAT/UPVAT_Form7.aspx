<%@ Page Language="C#" AutoEventWireup="true" Inherits="UPVAT_Form7" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript">
// The goods grid: the box left fills the other from the list (code to name, name to code) and its row is saved
// (Form7_annexARowAjex ToDo 4, the row by its number).
function SetCmdCodeById(list, box) {
    var o = Array.prototype.filter.call(list.options, function (o) { return o.text == event.target.value; })[0];
    if (o) box.value = o.value;
}
function savedata(box) {
    var tr = box.parentNode, f = {};
    while (tr.tagName != 'TR') tr = tr.parentNode;
    Array.prototype.forEach.call(tr.getElementsByTagName('input'), function (i) { f[i.name.split('$').pop()] = encodeURIComponent(i.value); });
    var x = new XMLHttpRequest();
    x.open('GET', 'Form7_annexARowAjex.aspx?ToDo=4&RowId=' + f.rowid + '&comm=' + f.txt1 + '&commName=' + f.txt2, false);
    x.send();
}
// The father's or the husband's name (kept in hidden fields) into the relation box, as the radio list picks.
function FillFatherHusband(list, box, father, husband) {
    var name = document.getElementById(document.getElementById(list + '_0').checked ? father : husband).value;
    if (name != '') document.getElementById(box).value = name;
    return true;
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBoxList ID="ChBox_natur_bus" runat="server" />
<asp:CheckBoxList ID="Ch_box_Acts" runat="server" />
<asp:DropDownList ID="DDL_location" runat="server" OnSelectedIndexChanged="DDL_location_SelectedIndexChanged" AutoPostBack="true" />
<asp:DropDownList ID="DDL_office" runat="server" />
<asp:HiddenField ID="HdnHname" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<zv:AutoCompleteList ID="Lst1" runat="server" />
<zv:AutoCompleteList ID="Lst2" runat="server" />
<asp:RadioButtonList ID="RBT_Job_don" runat="server" />
<asp:RadioButtonList ID="RBT_job_outsorsd" runat="server" />
<asp:RadioButtonList ID="RDObtn_acc_ment" runat="server" />
<asp:RadioButtonList ID="RdoBlankDateOption" runat="server" />
<asp:RadioButtonList ID="RdoBlankOption" runat="server" />
<asp:RadioButtonList ID="RdoFatherHusband" runat="server"><asp:ListItem Value="0">Father</asp:ListItem><asp:ListItem Value="1">Husband</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoIntroducerType" runat="server" />
<asp:TextBox ID="TxtIIndEnqDate" runat="server" />
<asp:TextBox ID="TxtIstEnqDate" runat="server" />
<asp:TextBox ID="TxtP21AiPur" runat="server" />
<asp:TextBox ID="TxtP21AiSale" runat="server" />
<asp:TextBox ID="TxtP21AiiPur" runat="server" />
<asp:TextBox ID="TxtP21AiiSale" runat="server" />
<asp:DropDownList ID="ddlAddress" runat="server" />
<asp:DropDownList ID="ddlAddress1" runat="server" />
<asp:DropDownList ID="ddlAddress2" runat="server" />
<asp:DropDownList ID="ddlAddress3" runat="server" />
<select id="ddlBank" runat="server"></select>
<asp:DropDownList ID="ddl_StatusCode1" runat="server" />
<asp:DropDownList ID="ddl_StatusCode2" runat="server"><asp:ListItem>Proprietor</asp:ListItem><asp:ListItem>Partner</asp:ListItem><asp:ListItem>Principal</asp:ListItem><asp:ListItem>Officer</asp:ListItem><asp:ListItem>Agent</asp:ListItem><asp:ListItem>Manager</asp:ListItem><asp:ListItem>Director</asp:ListItem><asp:ListItem>Secretary</asp:ListItem></asp:DropDownList>
<asp:GridView ID="grd1" runat="server" AutoGenerateColumns="false" OnRowDataBound="grd1_RowDataBound"><Columns>
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="rowid" runat="server" Value='<%# Eval("rowid") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Commodity Code"><ItemTemplate><zv:AutoTextBox ID="txt1" runat="server" Text='<%# Eval("commcode") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Name of Commodity"><ItemTemplate><zv:AutoTextBox ID="txt2" runat="server" Text='<%# Eval("commodityName") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="hdnFname" runat="server" />
<asp:Label ID="lbl_head4" runat="server" />
<asp:RadioButtonList ID="rdoLstConBuss" runat="server" />
<asp:RadioButtonList ID="rdo_RegType" runat="server" />
<asp:TextBox ID="tbl1" runat="server" />
<asp:TextBox ID="txtFirm" runat="server" />
<asp:TextBox ID="txtFirmAdd" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtRcNo" runat="server" />
<asp:TextBox ID="txtTin" runat="server" />
<asp:TextBox ID="txtTo" runat="server" />
<asp:TextBox ID="txt_Fname" runat="server" />
<asp:TextBox ID="txt_acc_mnt_1" runat="server" />
<asp:TextBox ID="txt_acc_mnt_10" runat="server" />
<asp:TextBox ID="txt_acc_mnt_2" runat="server" />
<asp:TextBox ID="txt_acc_mnt_3" runat="server" />
<asp:TextBox ID="txt_acc_mnt_4" runat="server" />
<asp:TextBox ID="txt_acc_mnt_5" runat="server" />
<asp:TextBox ID="txt_acc_mnt_6" runat="server" />
<asp:TextBox ID="txt_acc_mnt_7" runat="server" />
<asp:TextBox ID="txt_acc_mnt_8" runat="server" />
<asp:TextBox ID="txt_acc_mnt_9" runat="server" />
<asp:TextBox ID="txt_cod_gods_1" runat="server" />
<asp:TextBox ID="txt_cod_gods_10" runat="server" />
<asp:TextBox ID="txt_cod_gods_2" runat="server" />
<asp:TextBox ID="txt_cod_gods_3" runat="server" />
<asp:TextBox ID="txt_cod_gods_4" runat="server" />
<asp:TextBox ID="txt_cod_gods_5" runat="server" />
<asp:TextBox ID="txt_cod_gods_6" runat="server" />
<asp:TextBox ID="txt_cod_gods_7" runat="server" />
<asp:TextBox ID="txt_cod_gods_8" runat="server" />
<asp:TextBox ID="txt_cod_gods_9" runat="server" />
<asp:TextBox ID="txt_dat_cum_bus" runat="server" />
<asp:TextBox ID="txt_dat_prch" runat="server" />
<asp:TextBox ID="txt_dat_sal" runat="server" />
<asp:TextBox ID="txt_fax_no" runat="server" />
<asp:TextBox ID="txt_latfee_amt" runat="server" />
<asp:TextBox ID="txt_latfee_bbNam" runat="server" />
<asp:TextBox ID="txt_latfee_chlanNo" runat="server" />
<asp:TextBox ID="txt_latfee_dat" runat="server" />
<asp:TextBox ID="txt_mail_id" runat="server" />
<asp:TextBox ID="txt_mob_no" runat="server" />
<asp:TextBox ID="txt_name" runat="server" />
<asp:TextBox ID="txt_othr_Act" runat="server" />
<asp:TextBox ID="txt_phon_no" runat="server" />
<asp:TextBox ID="txt_regfee_amt" runat="server" />
<asp:TextBox ID="txt_regfee_bbNam" runat="server" />
<asp:TextBox ID="txt_regfee_chalnNo" runat="server" />
<asp:TextBox ID="txt_regfee_dat" runat="server" />
<asp:TextBox ID="txt_trn_ovr" runat="server" />
<asp:Button ID="BtnEreg" runat="server" Text="E-registration" OnClick="BtnEreg_Click" />
<asp:Button ID="Button1" runat="server" Text="Property of proprietor" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Outstanding dues" OnClick="Button2_Click" />
<asp:Button ID="btnAnnexE" runat="server" Text="Annexure E" OnClick="btnAnnexE_Click" />
<asp:Button ID="btnAnnexureA" runat="server" Text="Annexure A" OnClick="btnAnnexureA_Click" />
<asp:Button ID="btnAnnexureB" runat="server" Text="Annexure B" OnClick="btnAnnexureB_Click" />
<asp:Button ID="btnAnnexureC_12" runat="server" Text="Annexure C (1, 2)" OnClick="btnAnnexureC_12_Click" />
<asp:Button ID="btnAnnexureC_34" runat="server" Text="Annexure C (3, 4)" OnClick="btnAnnexureC_34_Click" />
<asp:Button ID="btnAnnexureC_56" runat="server" Text="Annexure C (5, 6)" OnClick="btnAnnexureC_56_Click" />
<asp:Button ID="btnAnnexureC_78" runat="server" Text="Annexure C (7, 8)" OnClick="btnAnnexureC_78_Click" />
<asp:Button ID="btnAnnexureC_9" runat="server" Text="Annexure C (9)" OnClick="btnAnnexureC_9_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnPoint29" runat="server" Text="Point 29" OnClick="btnPoint29_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btn_Bank" runat="server" Text="Bank details" OnClick="btn_Bank_Click" />
<asp:Button ID="btn_PPB" runat="server" Text="Places of business" OnClick="btn_PPB_Click" />
<asp:Button ID="btn_Point26" runat="server" Text="Point 26" OnClick="btn_Point26_Click" />
<ajax:TabContainer ID="Tabs" runat="server">
</ajax:TabContainer>
</form></body></html>
