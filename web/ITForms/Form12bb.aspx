<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form12bb" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"><title></title>
<script type="text/javascript">
    // The lender's name is typed only for the lender type Others (the third).
    function display_other(show) { document.getElementById("txtlender_other").style.display = show ? "" : "none"; }
    function set_other(list) { display_other(list.selectedIndex == 2); return true; }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="btnExit1" runat="server" Text="Exit" />
<asp:Button ID="BtnSection80C" runat="server" Text="Section 80C" />
<asp:Button ID="BtnSectionOther" runat="server" Text="Other sections" />
<asp:DropDownList ID="ddllender_pan_type" runat="server"><asp:ListItem Value="1">Financial Institutions</asp:ListItem><asp:ListItem Value="2">Employer</asp:ListItem><asp:ListItem Value="3">Others</asp:ListItem></asp:DropDownList>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:TextBox ID="txt80ccamt" runat="server" />
<asp:TextBox ID="txt80CCDamt" runat="server" />
<asp:TextBox ID="txt80CCDeve" runat="server" />
<asp:TextBox ID="txt80cceve" runat="server" />
<asp:TextBox ID="txtaddress" runat="server" />
<asp:TextBox ID="txtAddresslandlord" runat="server" />
<asp:TextBox ID="txtaddresslender" runat="server" />
<asp:TextBox ID="txtfinyear" runat="server" />
<asp:TextBox ID="txtinteve" runat="server" />
<asp:TextBox ID="txtintlender" runat="server" />
<asp:TextBox ID="txtlender_other" runat="server" />
<asp:TextBox ID="txtlender_pan" runat="server" />
<asp:TextBox ID="txtltc" runat="server" />
<asp:TextBox ID="txtltcev" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtnamelandlord" runat="server" />
<asp:TextBox ID="txtnamelender" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txtpanlandlord" runat="server" />
<asp:TextBox ID="txtrentpaid" runat="server" />
<asp:TextBox ID="txtrentpaidEv" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyDesignation" runat="server" />
<asp:TextBox ID="txtverifyFullname" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<asp:TextBox ID="txtverifysonof" runat="server" />
<asp:UpdatePanel ID="up1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel3" runat="server" HeaderText="TabPanel3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel7" runat="server" HeaderText="TabPanel7"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
