<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49ANew_annexA" %>
<html><head id="Head1" runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddress" runat="server" Text="Add address" OnClick="btnAddress_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddIdO" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAddO" runat="server" Text="Select address" />
<asp:Panel ID="p1" runat="server" />
<asp:Panel ID="p2" runat="server" />
<asp:Panel ID="p3" runat="server" />
<asp:Panel ID="p4" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:RadioButtonList ID="rdoTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAreaO" runat="server" />
<asp:TextBox ID="txtAreaR" runat="server" />
<asp:TextBox ID="txtcntry" runat="server" />
<asp:TextBox ID="txtCountryNameO" runat="server" />
<asp:TextBox ID="txtCountryNameR" runat="server" />
<asp:TextBox ID="txtDOB" runat="server" />
<asp:TextBox ID="Txteml" runat="server" />
<asp:TextBox ID="txtfathername" runat="server" />
<asp:TextBox ID="txtFlatO" runat="server" />
<asp:TextBox ID="txtFlatR" runat="server" />
<asp:TextBox ID="Txtfx" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPermisesR" runat="server" />
<asp:TextBox ID="txtPinO" runat="server" />
<asp:TextBox ID="txtPinR" runat="server" />
<asp:TextBox ID="txtPremisesO" runat="server" />
<asp:TextBox ID="txtprevname" runat="server" />
<asp:TextBox ID="txtRoadO" runat="server" />
<asp:TextBox ID="txtRoadR" runat="server" />
<asp:TextBox ID="txtsig_idno" runat="server" />
<asp:TextBox ID="txtsig_mobile" runat="server" />
<asp:TextBox ID="txtsig_tele" runat="server" />
<asp:TextBox ID="txtsigaddress" runat="server" />
<asp:TextBox ID="txtsigdate" runat="server" />
<asp:TextBox ID="txtsigdept" runat="server" />
<asp:TextBox ID="txtsigdesignation" runat="server" />
<asp:TextBox ID="txtsigfullname" runat="server" />
<asp:TextBox ID="txtsigplace" runat="server" />
<asp:TextBox ID="txtStateO" runat="server" />
<asp:TextBox ID="txtStateR" runat="server" />
<asp:TextBox ID="txtTownO" runat="server" />
<asp:TextBox ID="txtTownR" runat="server" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<div id="div3" runat="server"></div>
</form></body></html>
