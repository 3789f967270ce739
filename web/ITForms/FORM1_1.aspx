<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FORM1_1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"><title></title>
<script type="text/javascript">
    // 8, the levy deducted, is 7's levy; 10, payable or refundable, is 7 less 9 (paid).
    function set_Total1() {
        var levy = parseFloat(document.getElementById("txtlevy").value) || 0;
        document.getElementById("txttotallevy").value = levy;
        document.getElementById("txttotallevyrefund").value = levy - (parseFloat(document.getElementById("txttotallevypaid").value) || 0);
    }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="btnExit" runat="server" Text="Exit" />
<asp:Button ID="btnPARTB" runat="server" Text="Part B" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:TextBox ID="txtaddress" runat="server" />
<asp:TextBox ID="txtfyear" runat="server" />
<asp:TextBox ID="txtInterestpaid" runat="server" />
<asp:TextBox ID="txtInterestpayble" runat="server" />
<asp:TextBox ID="txtlevy" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txttotal_amt" runat="server" />
<asp:TextBox ID="txttotallevy" runat="server" />
<asp:TextBox ID="txttotallevypaid" runat="server" />
<asp:TextBox ID="txttotallevyrefund" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifydesig" runat="server" />
<asp:TextBox ID="txtverifyfName" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifypan" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<asp:TextBox ID="txtward" runat="server" />
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanel3" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel7" runat="server" HeaderText="TabPanel7"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
