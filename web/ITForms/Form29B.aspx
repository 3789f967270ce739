<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form29B" Culture="en-GB" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"><title></title>
<script type="text/javascript">
    // Part B: (v) the sub-total (i)-(ii)+(iii)-(iv), 26 the total (v) to (viii), carried to item 14 of Part A; Part C: 31 the
    // total 29 + 30 (i) to (ix), 32 its fifth, carried to item 15, 33 (iv) what is left to adjust after (ii) and (iii); Part
    // A: 18 the book profit (11 to 17, less 13), 19 its rate's per cent (unless typed over) and 20. The worked-out boxes
    // stay closed for typing but go with the form (a disabled box is not sent); 19 stays open unless linked to the tax.
    function PartBCCala() {
        var v = function (id) { return parseFloat(document.getElementById(id).value) || 0; };
        var set = function (id, n) { var b = document.getElementById(id); b.value = Math.round(n); b.disabled = false; b.readOnly = true; };
        set("txtPBSubTotal", v("txtPBIncreaseAccount") - v("txtPBDecreaseAccount") + v("txtPBIncreaseAppendixA") - v("txtPBDecreaseAppendixA"));
        set("txtPBTotal", v("txtPBSubTotal") + v("txtPBsurplus") + v("txtPBStandards109") + v("txtPBSubSection"));
        set("txtPCTotal", v("txtPCOtherEquity") + v("txtPCCapitalReserve") + v("txtPCpremiumReserve") + v("txtPCothercomprehensive") + v("txtPCRevaluationSurplus")
            + v("txtPCInstrumentsDesignated") + v("txtPCItemsProperty") + v("txtPCtxtSubsidiaries") + v("txtPCTranslation") + v("txtPCOtherAdj"));
        set("txtpcTotalcarried", v("txtPCTotal") / 5);
        set("txtPCAdjustedsubsequentyear", v("txtPCTransition") - v("txtPCPrecedingYear") - v("txtPCAdjustedyear"));
        set("txtPASubSection2A", v("txtPBTotal"));
        set("txtPASubSection2C", v("txtpcTotalcarried"));
        set("TxtPoint12", v("TxtPoint9") + v("TxtPoint10") + v("txtPASubSection2A") + v("txtPASubSection2C") + v("txtPASubClauseBtoE") + v("txtPASubClauseF") - v("TxtPoint11"));
        if (document.getElementById("hdPoint20flag").value != "1") {
            var p13 = document.getElementById("TxtPoint13"), linked = p13.disabled;
            set("TxtPoint13", Math.max(v("TxtPoint12"), 0) * v("hdnRate") / 100);
            p13.readOnly = linked;
        }
        calPoint14(document.getElementById("TxtPoint6"), document.getElementById("TxtPoint13"), document.getElementById("TxtPoint14"));
    }
    // 20: the tax payable, the larger of item 7's tax and 19.
    function calPoint14(p6, p13, p14) {
        p14.value = (parseFloat(p6.value) || 0) < (parseFloat(p13.value) || 0) ? p13.value : p6.value;
    }
    // A point's attachment sent as it is chosen (form29B_Ajax keeps it as the point's name with the file's extension); the name
    // it answers is shown, kept for the save, and its link removes it.
    function upload29BFile(box, fileId, link, label, hidden) {
        var name = box.files[0].name, data = new FormData(), x = new XMLHttpRequest();
        data.append("dispatch", "upload29BFile");
        data.append("FileId", fileId);
        data.append("ext", name.substring(name.lastIndexOf(".")));
        data.append("file", box.files[0]);
        x.open("POST", "form29B_Ajax.aspx", false);
        x.send(data);
        document.getElementById(hidden).value = document.getElementById(label).innerHTML = x.responseText.split("<")[0];
        document.getElementById(link).innerHTML = "(Remove File)";
    }
    // Import: the utility's Form 29B file (.json, or .xml) posted with the form's party, year, user and number to ajax29B.aspx,
    // which refuses another party's or year's file; the form imported then opened.
    function Import29B() {
        var file = document.getElementById("fl29BImport").files[0], data = new FormData(), x = new XMLHttpRequest();
        if (!file) { alert("Please select the Form 29B file to import."); return; }
        ["HdnPartyCode", "HdnAssYear", "HdnUserId", "HdnSrNo", "hdPoint20flag"].forEach(function (id) { data.append(id, document.getElementById(id).value); });
        data.append("file", file);
        x.open("POST", "ajax29B.aspx?Action=" + (/\.xml$/i.test(file.name) ? "xmlImport" : "jsonImport"), false);
        x.send(data);
        if (x.responseText == "OK") location.href = "Form29B.aspx"; else alert(x.responseText);
    }
    function funRemoveFile(link, label, hidden) {
        var x = new XMLHttpRequest();
        x.open("POST", "form29B_Ajax.aspx?dispatch=Delete29BFile&FileName=" + encodeURIComponent(document.getElementById(hidden).value), false);
        x.send();
        document.getElementById(hidden).value = document.getElementById(label).innerHTML = link.innerHTML = "";
    }
</script>
</head><body><form id="form1" runat="server">
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnNBuss" runat="server" Text="New business" OnClick="BtnNBuss_Click" />
<asp:Button ID="BtnNBuss1" runat="server" Text="New business" />
<asp:Button ID="btnonlysave" runat="server" Text="Save" OnClick="btnonlysave_Click1" />
<asp:Button ID="BtnP10" runat="server" Text="Point 10" OnClick="BtnP10_Click" />
<asp:Button ID="BtnP11" runat="server" Text="Point 11" OnClick="BtnP11_Click" />
<asp:Button ID="BtnPCOtherAdj" runat="server" Text="Other adjustments" OnClick="BtnPCOtherAdj_Click" />
<asp:Button ID="BtnPrint" runat="server" Text="Print" OnClick="BtnPrint_Click" />
<asp:Button ID="btnReopen" runat="server" Text="Reopen" />
<asp:Button ID="Button1" runat="server" Text="Save and Exit" OnClick="Button1_Click1" />
<input type="file" id="fl29BImport" accept=".json,.xml" /><input type="button" id="btnImport29B" value="Import" onclick="Import29B();" />
<asp:CheckBox ID="ChkLinkFromBal" runat="server" AutoPostBack="true" OnCheckedChanged="ChkLinkFromBal_CheckedChanged" />
<asp:CheckBox ID="ChkLinkFromTax" runat="server" AutoPostBack="true" OnCheckedChanged="ChkLinkFromTax_CheckedChanged" />
<asp:CheckBox ID="ChkLinkFromTaxPartB" runat="server" AutoPostBack="true" OnCheckedChanged="ChkLinkFromTaxPartB_CheckedChanged" />
<asp:DropDownList ID="ddlCode" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlCode_SelectedIndexChanged" />
<asp:DropDownList ID="ddlCountry" runat="server"><asp:ListItem Value="91">INDIA</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlPartA" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPartA_SelectedIndexChanged" />
<asp:DropDownList ID="ddlPartC" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlPartC_SelectedIndexChanged" />
<asp:DropDownList ID="ddlSector" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlSector_SelectedIndexChanged" />
<asp:DropDownList ID="ddlState" runat="server"><asp:ListItem Value="08">Rajasthan</asp:ListItem><asp:ListItem Value="07">Delhi</asp:ListItem><asp:ListItem Value="27">Maharashtra</asp:ListItem><asp:ListItem Value="09">Uttar Pradesh</asp:ListItem><asp:ListItem Value="23">Madhya Pradesh</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlSubSector" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlSubSector_SelectedIndexChanged" />
<asp:FileUpload ID="flPoint10" runat="server" />
<asp:FileUpload ID="flPoint16" runat="server" />
<asp:FileUpload ID="flPoint17" runat="server" />
<asp:FileUpload ID="flPoint9" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnflPoint10" runat="server" />
<asp:HiddenField ID="HdnflPoint16" runat="server" />
<asp:HiddenField ID="HdnflPoint17" runat="server" />
<asp:HiddenField ID="HdnflPoint9" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="hdnRate" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="hdPoint20flag" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label10" runat="server" />
<asp:Label ID="Label11" runat="server" />
<asp:Label ID="Label12" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:Label ID="Label6" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="Label8" runat="server" />
<asp:Label ID="Label9" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="lblerr" runat="server" />
<asp:Label ID="lblflPoint10" runat="server" />
<asp:Label ID="lblflPoint16" runat="server" />
<asp:Label ID="lblflPoint17" runat="server" />
<asp:Label ID="lblflPoint9" runat="server" />
<asp:Label ID="LblIWe" runat="server" />
<asp:Label ID="LblMe" runat="server" />
<asp:Label ID="LblMyOur" runat="server" />
<asp:Label ID="LblMyOur1" runat="server" />
<asp:Label ID="LblPoint13" runat="server" />
<asp:Label ID="LblPoint14" runat="server" />
<asp:Label ID="lblpoint7" runat="server" />
<asp:Label ID="LblReason" runat="server" />
<asp:Label ID="LblRs" runat="server" />
<asp:Label ID="lblUploadMsg" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:Panel ID="pnlfromBal" runat="server" />
<asp:Panel ID="pnlLock" runat="server" />
<asp:Panel ID="pnlP10" runat="server" />
<asp:Panel ID="pnlP9" runat="server" />
<asp:TextBox ID="Point10A" runat="server" />
<asp:TextBox ID="Point10B" runat="server" />
<asp:DropDownList ID="Point19A" runat="server" />
<asp:TextBox ID="Point8A" runat="server" />
<asp:TextBox ID="Point9A" runat="server" />
<asp:TextBox ID="Point9B" runat="server" />
<asp:RadioButtonList ID="RdoIWe" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txt29BPlace" runat="server" />
<asp:TextBox ID="txtAddArea" runat="server" />
<asp:TextBox ID="txtAddDistrict" runat="server" />
<asp:TextBox ID="txtAddFlat" runat="server" />
<asp:TextBox ID="txtAddPost" runat="server" />
<asp:TextBox ID="txtAddVillage" runat="server" />
<asp:TextBox ID="Txtasign" runat="server" />
<asp:Literal ID="TxtAssaddress" runat="server" />
<asp:TextBox ID="TxtCaFirm" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtDDate" runat="server" />
<asp:TextBox ID="Txtdesig" runat="server" />
<asp:TextBox ID="txtFRN" runat="server" />
<asp:TextBox ID="TxtFrnNo" runat="server" />
<asp:TextBox ID="TxtMNo" runat="server" />
<asp:Literal ID="TxtName" runat="server" />
<asp:TextBox ID="txtNameSignatory" runat="server" />
<asp:Literal ID="TxtNatureBuss" runat="server" />
<asp:Literal ID="TxtNatureCode" runat="server" />
<asp:Literal ID="TxtPan" runat="server" />
<asp:TextBox ID="txtPASubClauseBtoE" runat="server" />
<asp:TextBox ID="txtPASubClauseF" runat="server" />
<asp:TextBox ID="txtPASubSection2A" runat="server" />
<asp:TextBox ID="txtPASubSection2C" runat="server" />
<asp:TextBox ID="txtPBConvergencedate" runat="server" />
<asp:TextBox ID="txtPBConvergenceYear" runat="server" />
<asp:TextBox ID="txtPBcreditedAmount" runat="server" />
<asp:TextBox ID="txtPBDebitedAmount" runat="server" />
<asp:TextBox ID="txtPBDecreaseAccount" runat="server" />
<asp:TextBox ID="txtPBDecreaseAppendixA" runat="server" />
<asp:TextBox ID="txtPBIncreaseAccount" runat="server" />
<asp:TextBox ID="txtPBIncreaseAppendixA" runat="server" />
<asp:TextBox ID="txtPBStandards109" runat="server" />
<asp:TextBox ID="txtPBSubSection" runat="server" />
<asp:TextBox ID="txtPBSubTotal" runat="server" />
<asp:TextBox ID="txtPBsurplus" runat="server" />
<asp:TextBox ID="txtPBTotal" runat="server" />
<asp:TextBox ID="txtPCAdjustedsubsequentyear" runat="server" />
<asp:TextBox ID="txtPCAdjustedyear" runat="server" />
<asp:TextBox ID="txtPCCapitalReserve" runat="server" />
<asp:TextBox ID="txtPCConvergencedate" runat="server" />
<asp:TextBox ID="txtPCConvergenceYear" runat="server" />
<asp:TextBox ID="txtPCInstrumentsDesignated" runat="server" />
<asp:TextBox ID="txtPCItemsProperty" runat="server" />
<asp:TextBox ID="txtPCOtherAdj" runat="server" />
<asp:TextBox ID="txtPCothercomprehensive" runat="server" />
<asp:TextBox ID="txtPCOtherEquity" runat="server" />
<asp:TextBox ID="txtPCPrecedingYear" runat="server" />
<asp:TextBox ID="txtPCpremiumReserve" runat="server" />
<asp:TextBox ID="txtPCRevaluationSurplus" runat="server" />
<asp:TextBox ID="txtPCTotal" runat="server" />
<asp:TextBox ID="txtpcTotalcarried" runat="server" />
<asp:TextBox ID="txtPCTransition" runat="server" />
<asp:TextBox ID="txtPCTranslation" runat="server" />
<asp:TextBox ID="txtPCtxtSubsidiaries" runat="server" />
<asp:TextBox ID="txtPinCode" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtPoint1" runat="server" />
<asp:TextBox ID="TxtPoint10" runat="server" />
<asp:TextBox ID="TxtPoint11" runat="server" />
<asp:TextBox ID="TxtPoint12" runat="server" />
<asp:TextBox ID="TxtPoint13" runat="server" />
<asp:TextBox ID="TxtPoint14" runat="server" />
<asp:TextBox ID="TxtPoint2" runat="server" />
<asp:TextBox ID="TxtPoint3" runat="server" />
<asp:TextBox ID="TxtPoint4" runat="server" />
<asp:TextBox ID="TxtPoint5" runat="server" />
<asp:TextBox ID="txtPoint5newA" runat="server" />
<asp:TextBox ID="txtPoint5newB" runat="server" />
<asp:TextBox ID="txtPoint5newC" runat="server" />
<asp:TextBox ID="TxtPoint6" runat="server" />
<asp:DropDownList ID="TxtPoint7" runat="server" />
<asp:DropDownList ID="TxtPoint8" runat="server" />
<asp:TextBox ID="TxtPoint8_Detail" runat="server" />
<asp:TextBox ID="TxtPoint9" runat="server" />
<asp:DropDownList ID="txtPointnew10" runat="server" />
<asp:TextBox ID="txtPointnew10_Detail" runat="server" />
<asp:TextBox ID="TxtReason" runat="server" />
<asp:Literal ID="TxtSubSector" runat="server" />
<asp:Literal ID="TxtYear" runat="server" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel3" runat="server" HeaderText="TabPanel3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel4" runat="server" HeaderText="TabPanel4"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel5" runat="server" HeaderText="TabPanel5"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel6" runat="server" HeaderText="TabPanel6"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel7" runat="server" HeaderText="TabPanel7"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<div id="dvnature" runat="server"></div>
<input type="hidden" id="HdCheckval" runat="server" />
<input type="hidden" id="hddnAuditorId" runat="server" />
<input type="hidden" id="hddnAY" runat="server" />
<input type="hidden" id="hddnBranchId" runat="server" />
<input type="hidden" id="hddnPAN" runat="server" />
<input type="hidden" id="hdnCheckAX" runat="server" />
<input type="hidden" id="HdnStrRTF" runat="server" />
<a id="LnkflPoint10" runat="server">Remove</a>
<a id="LnkflPoint16" runat="server">Remove</a>
<a id="LnkflPoint17" runat="server">Remove</a>
<a id="LnkflPoint9" runat="server">Remove</a>
</form></body></html>
