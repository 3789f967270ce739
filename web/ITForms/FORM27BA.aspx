<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_FORM27BA" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="btndeposit" runat="server" Text="Deposit" />
<asp:Button ID="btnExit1" runat="server" Text="Exit" />
<asp:Button ID="btnpayment" runat="server" Text="Payment" />
<asp:Button ID="btnreceipt" runat="server" Text="Receipt" />
<asp:Button ID="btnreturnincome" runat="server" Text="Return of income" />
<asp:CheckBox ID="chkgovt" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="lblan1" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:RadioButtonList ID="Rdoiwe" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoyesno1" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtaddress" runat="server" />
<asp:TextBox ID="txtaddressbyer" runat="server" />
<asp:TextBox ID="txtdesig" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtnamebuyer2" runat="server" />
<asp:TextBox ID="txtnamebyer" runat="server" />
<asp:TextBox ID="txtNameseller" runat="server" />
<asp:TextBox ID="txtnamlic" runat="server" />
<asp:TextBox ID="txtpan" runat="server" />
<asp:TextBox ID="txtpanbyer" runat="server" />
<asp:TextBox ID="txtperiod" runat="server" />
<asp:TextBox ID="txtsellarname" runat="server" />
<asp:TextBox ID="txtsumof" runat="server" />
<asp:TextBox ID="txttan" runat="server" />
<asp:TextBox ID="txtverifyaddress" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifymemno" runat="server" />
<asp:TextBox ID="txtverifyname" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<asp:UpdatePanel ID="up1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel3" runat="server" HeaderText="TabPanel3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
