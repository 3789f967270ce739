<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form_ETLA_5" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
    // ETLA03Import(tick, tax payable box, balance box, how): how '1' the "Import from ETLA-03" tick clicked, '2' the tax payable
    // left. Ticked, the tax comes from the party's ETLA-03 returns where it has them (ETLA05TaxPaidDetailSave.aspx's answer
    // payable~paid~due), the tax box locked as the page locks an imported one; none: the tick is cleared and nothing imported.
    // The balance due: the tax payable less the form's tax paid (the same page's answer for the form's saved rows).
    function etlaAsk(chkImport) {
        var x = new XMLHttpRequest();
        x.open("GET", "ETLA05TaxPaidDetailSave.aspx?Func_Id=1" + (chkImport ? "&chkImport=true" : "") + "&_=" + new Date().getTime(), false);
        x.send();
        return x.status == 200 && x.responseText != "" ? x.responseText.split("~") : null;
    }
    function ETLA03Import(chk, tax, bal, how) {
        if (how == "1") {
            if (chk.tagName != "INPUT") chk = chk.getElementsByTagName("input")[0]; // the tick's click is its box's (the span round it)
            var p = chk.checked ? etlaAsk(true) : null;
            if (p) { tax.value = p[0]; document.getElementById("HdnDue").value = p[2]; }
            chk.checked = p != null;
            tax.readOnly = chk.checked;
            tax.style.backgroundColor = chk.checked ? "gainsboro" : "";
        }
        var paid = etlaAsk(false);
        bal.value = (parseFloat(tax.value) || 0) - (paid ? parseFloat(paid[1]) || 0 : 0);
        return true;
    }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnDue" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtBusStyle" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtDecDateFrm" runat="server" />
<asp:TextBox ID="TxtDecDateTo" runat="server" />
<asp:TextBox ID="TxtDecName" runat="server" />
<asp:TextBox ID="TxtDelName" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtRegiCertNo" runat="server" />
<asp:TextBox ID="TxtReturnForm" runat="server" />
<asp:TextBox ID="TxtReturnTo" runat="server" />
<asp:TextBox ID="TxtSignNAme" runat="server" />
<asp:TextBox ID="TxtTaxPayable" runat="server" />
<asp:CheckBox ID="chkImportETLA3" runat="server" />
<asp:DropDownList ID="ddlStatus" runat="server" />
<asp:TextBox ID="txtAmountBalance" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:Button ID="BtnSaveExit" runat="server" Text="Save and exit" OnClick="BtnSaveExit_Click" />
<asp:Button ID="BtnTaxPaid" runat="server" Text="Tax paid" OnClick="BtnTaxPaid_Click" />
</form></body></html>
