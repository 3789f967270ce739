<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form35" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title><script type="text/javascript">
// Questions 4, 8, 9, 12 and 14: the first answer (0) opens the boxes of its details, another (1, 2) closes them, as the
// page does on load (a closed box is not sent).
function fid(i, ids) { for (var k = 0; k < ids.length; k++) document.getElementById(ids[k]).disabled = i > 0; }
function set_fid4(i) { fid(i, ["txtCommissioner", "txtAppealNodate", "txtAssyear_finyear", "txtAuthority2", "txtsectionSubsection", "DateofsuchOrder"]); }
function set_fid8(i) { fid(i, ["txtAckno", "txtDateoffiling", "txtTotaltaxpaid"]); }
function set_fid9(i) { for (var r = 1; r <= 4; r++) fid(i, ["txt9bsr" + r, "txt9dtp" + r, "txt9slno" + r, "txt9amt" + r]); }
function set_fid12(i) { fid(i, ["txtlistevidence"]); }
function set_fid14(i) { fid(i, ["txtgroundsforcondonation"]); }
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:TextBox ID="AmountofAdditionDisallowance" runat="server" />
<asp:TextBox ID="AmountofDisputedDemand" runat="server" />
<asp:Button ID="btnExit1" runat="server" Text="Exit" />
<asp:TextBox ID="DateofsuchOrder" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="Label5" runat="server" />
<asp:Label ID="Label6" runat="server" />
<asp:Label ID="Label7" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:RadioButtonList ID="rdosentemail" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno1" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno2" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno3" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno4" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoYesnolistevidence" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txt10amt1" runat="server" />
<asp:TextBox ID="txt10amt2" runat="server" />
<asp:TextBox ID="txt10amt3" runat="server" />
<asp:TextBox ID="txt10amt4" runat="server" />
<asp:TextBox ID="txt10bsr1" runat="server" />
<asp:TextBox ID="txt10bsr2" runat="server" />
<asp:TextBox ID="txt10bsr3" runat="server" />
<asp:TextBox ID="txt10bsr4" runat="server" />
<asp:TextBox ID="txt10dtp1" runat="server" />
<asp:TextBox ID="txt10dtp2" runat="server" />
<asp:TextBox ID="txt10dtp3" runat="server" />
<asp:TextBox ID="txt10dtp4" runat="server" />
<asp:TextBox ID="txt10slno1" runat="server" />
<asp:TextBox ID="txt10slno2" runat="server" />
<asp:TextBox ID="txt10slno3" runat="server" />
<asp:TextBox ID="txt10slno4" runat="server" />
<asp:TextBox ID="txt16amt1" runat="server" />
<asp:TextBox ID="txt16amt2" runat="server" />
<asp:TextBox ID="txt16amt3" runat="server" />
<asp:TextBox ID="txt16amt4" runat="server" />
<asp:TextBox ID="txt16bsr1" runat="server" />
<asp:TextBox ID="txt16bsr2" runat="server" />
<asp:TextBox ID="txt16bsr3" runat="server" />
<asp:TextBox ID="txt16bsr4" runat="server" />
<asp:TextBox ID="txt16dtp1" runat="server" />
<asp:TextBox ID="txt16dtp2" runat="server" />
<asp:TextBox ID="txt16dtp3" runat="server" />
<asp:TextBox ID="txt16dtp4" runat="server" />
<asp:TextBox ID="txt16slno1" runat="server" />
<asp:TextBox ID="txt16slno2" runat="server" />
<asp:TextBox ID="txt16slno3" runat="server" />
<asp:TextBox ID="txt16slno4" runat="server" />
<asp:TextBox ID="txt9amt1" runat="server" />
<asp:TextBox ID="txt9amt2" runat="server" />
<asp:TextBox ID="txt9amt3" runat="server" />
<asp:TextBox ID="txt9amt4" runat="server" />
<asp:TextBox ID="txt9amttotal" runat="server" />
<asp:TextBox ID="txt9bsr1" runat="server" />
<asp:TextBox ID="txt9bsr2" runat="server" />
<asp:TextBox ID="txt9bsr3" runat="server" />
<asp:TextBox ID="txt9bsr4" runat="server" />
<asp:TextBox ID="txt9dtp1" runat="server" />
<asp:TextBox ID="txt9dtp2" runat="server" />
<asp:TextBox ID="txt9dtp3" runat="server" />
<asp:TextBox ID="txt9dtp4" runat="server" />
<asp:TextBox ID="txt9slno1" runat="server" />
<asp:TextBox ID="txt9slno2" runat="server" />
<asp:TextBox ID="txt9slno3" runat="server" />
<asp:TextBox ID="txt9slno4" runat="server" />
<asp:TextBox ID="txtAckno" runat="server" />
<asp:TextBox ID="txtaddress" runat="server" />
<asp:TextBox ID="txtAmountofIncome" runat="server" />
<asp:TextBox ID="txtAmountofpenalty" runat="server" />
<asp:TextBox ID="txtAmountofpenaltydisputed" runat="server" />
<asp:TextBox ID="txtAppAdd" runat="server" />
<asp:TextBox ID="txtAppealDate" runat="server" />
<asp:TextBox ID="txtAppealNodate" runat="server" />
<asp:TextBox ID="txtAssyear_finyear" runat="server" />
<asp:TextBox ID="txtAssyr" runat="server" />
<asp:TextBox ID="txtAuthority2" runat="server" />
<asp:TextBox ID="txtCommissioner" runat="server" />
<asp:TextBox ID="txtDateoffiling" runat="server" />
<asp:TextBox ID="txtemail" runat="server" />
<asp:TextBox ID="txtfacts" runat="server" />
<asp:TextBox ID="txtfinyr" runat="server" />
<asp:TextBox ID="txtgroundsforcondonation" runat="server" />
<asp:TextBox ID="txtGroundsofAppeal" runat="server" />
<asp:TextBox ID="txtIncometaxAuthority" runat="server" />
<asp:TextBox ID="txtlistevidence" runat="server" />
<asp:TextBox ID="txtlistofdocumentaryevidence" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPAN" runat="server" />
<asp:TextBox ID="txtphoneno" runat="server" />
<asp:TextBox ID="txtSection" runat="server" />
<asp:TextBox ID="txtsectionSubsection" runat="server" />
<asp:TextBox ID="txtsectionSubsection2" runat="server" />
<asp:TextBox ID="txtserDt" runat="server" />
<asp:TextBox ID="txtTAN" runat="server" />
<asp:TextBox ID="txtTotalAddition" runat="server" />
<asp:TextBox ID="txttotaldisallowance" runat="server" />
<asp:TextBox ID="txtTotaltaxpaid" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<asp:UpdatePanel ID="up1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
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
</form></body></html>
