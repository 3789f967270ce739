<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49A" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:Button ID="btnAddress" runat="server" Text="Address" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnName" runat="server" Text="Name" />
<asp:Button ID="btnOI" runat="server" Text="Other information" />
<asp:Button ID="btnRepAss" runat="server" Text="Representative assessee" />
<asp:Button ID="btnTo" runat="server" Text="To" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="lblFName" runat="server" />
<asp:Label ID="lblLName" runat="server" />
<asp:Label ID="lblMName" runat="server" />
<asp:Label ID="lblSex" runat="server" />
<asp:Label ID="LblStatus" runat="server" />
<asp:TextBox ID="p1" runat="server" />
<asp:TextBox ID="p2" runat="server" />
<asp:TextBox ID="p3" runat="server" />
<asp:TextBox ID="p4" runat="server" />
<asp:TextBox ID="p5" runat="server" />
<asp:RadioButtonList ID="rdoAssTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoCitigen" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoComAdd" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoGovern" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOther" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoOTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoSex" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rdoTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAoNo" runat="server" />
<asp:TextBox ID="txtAOType" runat="server" />
<asp:TextBox ID="txtAreaCode" runat="server" />
<asp:TextBox ID="txtAreaO" runat="server" />
<asp:TextBox ID="txtAreaR" runat="server" />
<asp:TextBox ID="txtAssArea" runat="server" />
<asp:TextBox ID="txtAssFlat" runat="server" />
<asp:TextBox ID="txtAssFName" runat="server" />
<asp:TextBox ID="txtAssLName" runat="server" />
<asp:TextBox ID="txtAssMName" runat="server" />
<asp:TextBox ID="txtAssName" runat="server" />
<asp:TextBox ID="txtAssPin" runat="server" />
<asp:TextBox ID="txtAssPremisesR" runat="server" />
<asp:TextBox ID="txtAssRoad" runat="server" />
<asp:TextBox ID="txtAssState" runat="server" />
<asp:TextBox ID="txtAssTown" runat="server" />
<asp:TextBox ID="txtCardName" runat="server" />
<asp:TextBox ID="txtCIT" runat="server" />
<asp:TextBox ID="txtDOB" runat="server" />
<asp:TextBox ID="txtFathersFName" runat="server" />
<asp:TextBox ID="txtFathersLName" runat="server" />
<asp:TextBox ID="txtFathersMName" runat="server" />
<asp:TextBox ID="txtFlatO" runat="server" />
<asp:TextBox ID="txtFlatR" runat="server" />
<asp:TextBox ID="txtFName" runat="server" />
<asp:TextBox ID="txtIWeName" runat="server" />
<asp:TextBox ID="txtLName" runat="server" />
<asp:TextBox ID="txtMail" runat="server" />
<asp:TextBox ID="txtMName" runat="server" />
<asp:TextBox ID="txtNameO" runat="server" />
<asp:TextBox ID="txtOFname" runat="server" />
<asp:TextBox ID="txtOLName" runat="server" />
<asp:TextBox ID="txtOMName" runat="server" />
<asp:TextBox ID="txtOrg1" runat="server" />
<asp:TextBox ID="txtOrg2" runat="server" />
<asp:TextBox ID="txtOrg3" runat="server" />
<asp:TextBox ID="txtPermisesR" runat="server" />
<asp:TextBox ID="txtPinO" runat="server" />
<asp:TextBox ID="txtPinR" runat="server" />
<asp:TextBox ID="txtPremisesO" runat="server" />
<asp:TextBox ID="txtProofAdd" runat="server" />
<asp:TextBox ID="txtProofId" runat="server" />
<asp:TextBox ID="txtRange2" runat="server" />
<asp:TextBox ID="txtRangeCode" runat="server" />
<asp:TextBox ID="txtRegNo" runat="server" />
<asp:TextBox ID="txtRoadO" runat="server" />
<asp:TextBox ID="txtRoadR" runat="server" />
<asp:TextBox ID="txtStateO" runat="server" />
<asp:TextBox ID="txtStateR" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtSTD" runat="server" />
<asp:TextBox ID="txtTelNo" runat="server" />
<asp:TextBox ID="txtTownO" runat="server" />
<asp:TextBox ID="txtTownR" runat="server" />
<asp:TextBox ID="txtVerifiedDt" runat="server" />
<asp:TextBox ID="txtWard" runat="server" />
</form></body></html>
