<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form29C" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
    // Items 5, 6, 8 and 9 (the 35AD claim) left: item 10, the adjusted total income (5+7+8+9), and item 11, the alternate
    // minimum tax on it (18.5%), which the save also keeps as the tax payable under section 115JC (TxtPoint11), as the
    // print names them. The totals stay closed for typing but go with the form (a disabled box is not sent).
    function Cal29C() {
        var v = function (id) { return parseFloat(document.getElementById(id).value) || 0; };
        var p9 = document.getElementById("TxtPoint9"), p11 = document.getElementById("TxtPoint11");
        p9.value = v("TxtPoint5") + v("TxtPoint7") + v("TxtPoint8") + v("txtclaimed35AD");
        document.getElementById("TxtPoint10").value = p11.value = Math.round(p9.value * 0.185);
        p9.disabled = p11.disabled = false;
        p9.readOnly = p11.readOnly = true;
    }
    // The auditor chosen: his membership number, signatory, status, FRN and address from the auditors' master (its answer
    // "number~signatory~capacity~registration~address").
    function GetMemberShipNo(list, memNo, signName, status, frn, addr) {
        var x = new XMLHttpRequest();
        x.open("GET", "frmgetAudInfo_ByAjax.aspx?typ=MInfo&Value=" + encodeURIComponent(document.getElementById(list).value), false);
        x.send();
        var a = x.responseText.split("<")[0].split("~"), boxes = [memNo, signName, status, frn, addr];
        for (var i = 0; i < boxes.length; i++) document.getElementById(boxes[i]).value = a[i] || "";
    }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnNBuss" runat="server" Text="New business" OnClick="BtnNBuss_Click" />
<asp:Button ID="btnP7detail" runat="server" Text="Point 7 details" OnClick="btnP7detail_Click" />
<asp:Button ID="BtnPrint" runat="server" Text="Print" OnClick="BtnPrint_Click" />
<asp:Button ID="btnReopen" runat="server" Text="Reopen" />
<asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click1" />
<asp:Button ID="Button2" runat="server" Text="Save and auditors' list" OnClick="Button2_Click" />
<asp:DropDownList ID="ddlAuditorName" runat="server" />
<asp:DropDownList ID="ddlCountry" runat="server"><asp:ListItem Value="91">INDIA</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddlState" runat="server"><asp:ListItem Value="08">Rajasthan</asp:ListItem><asp:ListItem Value="07">Delhi</asp:ListItem><asp:ListItem Value="27">Maharashtra</asp:ListItem><asp:ListItem Value="09">Uttar Pradesh</asp:ListItem><asp:ListItem Value="23">Madhya Pradesh</asp:ListItem></asp:DropDownList>
<asp:HiddenField ID="hddnAuditorId" runat="server" />
<asp:HiddenField ID="hddnAY" runat="server" />
<asp:HiddenField ID="hddnBranchId" runat="server" />
<asp:HiddenField ID="hddnPAN" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:HiddenField ID="HdnName" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="lblCADesign" runat="server" />
<asp:Label ID="lblCAfirm" runat="server" />
<asp:Label ID="lblCAsign" runat="server" />
<asp:Label ID="lblUploadMsg" runat="server" />
<asp:Panel ID="pnlAuditor" runat="server" />
<asp:Panel ID="pnlfromBal" runat="server" />
<asp:Panel ID="pnlLock" runat="server" />
<asp:RadioButtonList ID="RdoIWe" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoP11" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txt29CPlace" runat="server" />
<asp:TextBox ID="txtAddArea" runat="server" />
<asp:TextBox ID="txtAddDistrict" runat="server" />
<asp:TextBox ID="txtAddFlat" runat="server" />
<asp:TextBox ID="txtAddPost" runat="server" />
<asp:TextBox ID="txtAddVillage" runat="server" />
<asp:TextBox ID="Txtasign" runat="server" />
<asp:Literal ID="TxtAssaddress" runat="server" />
<asp:TextBox ID="txtAudMembershipNo" runat="server" />
<asp:TextBox ID="txtAudSignName" runat="server" />
<asp:TextBox ID="TxtAudStatus" runat="server" />
<asp:TextBox ID="TxtCA_Addr" runat="server" />
<asp:TextBox ID="TxtCaFirm" runat="server" />
<asp:TextBox ID="txtclaimed35AD" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtDDate" runat="server" />
<asp:TextBox ID="Txtdesig" runat="server" />
<asp:TextBox ID="txtFRN" runat="server" />
<asp:TextBox ID="TxtFRNNo" runat="server" />
<asp:Literal ID="TxtName" runat="server" />
<asp:TextBox ID="txtNameSignatory" runat="server" />
<asp:TextBox ID="TxtNatureBuss" runat="server" />
<asp:TextBox ID="TxtNatureCode" runat="server" />
<asp:TextBox ID="TxtPan" runat="server" />
<asp:TextBox ID="txtPinCode" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<asp:TextBox ID="TxtPoint1" runat="server" />
<asp:TextBox ID="TxtPoint10" runat="server" />
<asp:TextBox ID="TxtPoint11" runat="server" />
<asp:TextBox ID="TxtPoint14" runat="server" />
<asp:TextBox ID="TxtPoint2" runat="server" />
<asp:TextBox ID="TxtPoint3" runat="server" />
<asp:TextBox ID="TxtPoint4" runat="server" />
<asp:TextBox ID="TxtPoint5" runat="server" />
<asp:TextBox ID="TxtPoint6" runat="server" />
<asp:TextBox ID="TxtPoint7" runat="server" />
<asp:TextBox ID="TxtPoint8" runat="server" />
<asp:TextBox ID="TxtPoint9" runat="server" />
<asp:TextBox ID="TxtReason" runat="server" />
<asp:TextBox ID="TxtSubSector" runat="server" />
<asp:TextBox ID="TxtYear" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
