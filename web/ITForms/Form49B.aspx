<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form49B" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Form49B.js"></script></head><body><form id="form1" runat="server">
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:DropDownList ID="DropDownList1" runat="server">
<asp:ListItem Value="1">(a) Central / State Government</asp:ListItem>
<asp:ListItem Value="2">(b) Statutory / Autonomous Bodies / Local Authorities</asp:ListItem>
<asp:ListItem Value="3">(c) Company</asp:ListItem>
<asp:ListItem Value="4">(d) Branch / Division of a company</asp:ListItem>
<asp:ListItem Value="5">(e) Individual / Hindu undivided family (Karta)</asp:ListItem>
<asp:ListItem Value="6">(f) Branch of individual business / Hindu undivided family (Karta)</asp:ListItem>
<asp:ListItem Value="7">(g) Firm / association of persons / body of individuals / artificial juridical person</asp:ListItem>
<asp:ListItem Value="8">(h) Branch of firm / association of persons / body of individuals / artificial juridical person</asp:ListItem>
</asp:DropDownList>
<asp:Panel ID="Panel1" runat="server"><asp:CheckBoxList ID="CheckBoxList1" runat="server"><asp:ListItem Value="1">Central Government</asp:ListItem><asp:ListItem Value="2">Local Authority (Central Government)</asp:ListItem><asp:ListItem Value="3">State Government</asp:ListItem><asp:ListItem Value="4">Local Authority (State Government)</asp:ListItem></asp:CheckBoxList>
<asp:RadioButtonList ID="RadioButtonListBranch" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListTitle" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
Office <asp:TextBox ID="P1TxtOfficeName" runat="server" /> Organisation <asp:TextBox ID="P1TxtOrgName" runat="server" /> Department <asp:TextBox ID="P1TxtDepName" runat="server" /> Ministry <asp:TextBox ID="P1TxtMinName" runat="server" /> Designation <asp:TextBox ID="P1txtDEsignation" runat="server" /></asp:Panel>
<asp:Panel ID="Panel2" runat="server"><asp:CheckBoxList ID="CheckBoxList2" runat="server"><asp:ListItem Value="1">Statutory Body</asp:ListItem><asp:ListItem Value="2">Autonomous Body</asp:ListItem></asp:CheckBoxList>
Office <asp:TextBox ID="P2TxtOfficeName" runat="server" /> Organisation <asp:TextBox ID="P2TxtOrgName" runat="server" /> Designation <asp:TextBox ID="P2TxtDes" runat="server" /></asp:Panel>
<asp:Panel ID="Panel3" runat="server"><asp:CheckBoxList ID="CheckBoxList3" runat="server"><asp:ListItem Value="1">Central Government Company</asp:ListItem><asp:ListItem Value="2">Other Company</asp:ListItem><asp:ListItem Value="3">State Government Company</asp:ListItem><asp:ListItem Value="4">Title (M/s.)</asp:ListItem></asp:CheckBoxList>
Name of company <asp:TextBox ID="P3TxtNameOfCompany" runat="server" /> Designation <asp:TextBox ID="P3TxtDes" runat="server" /></asp:Panel>
<asp:Panel ID="Panel4" runat="server"><asp:CheckBoxList ID="CheckBoxList4" runat="server"><asp:ListItem Value="1">Central Government Company</asp:ListItem><asp:ListItem Value="2">State Government Company</asp:ListItem><asp:ListItem Value="3">Other Company</asp:ListItem><asp:ListItem Value="4">Title (M/s.)</asp:ListItem></asp:CheckBoxList>
Name of company <asp:TextBox ID="P4TxtNameOfCompany" runat="server" /> Division <asp:TextBox ID="P4TxtNameOfDiv" runat="server" /> Location <asp:TextBox ID="P4TxtLocation" runat="server" /> Designation <asp:TextBox ID="P4TxtDes" runat="server" /></asp:Panel>
<asp:Panel ID="Panel5" runat="server"><asp:RadioButtonList ID="RadioButtonListPart5" runat="server"><asp:ListItem Value="1">Individual</asp:ListItem><asp:ListItem Value="2">Hindu undivided family</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListPart51" runat="server"><asp:ListItem Value="1">Shri</asp:ListItem><asp:ListItem Value="2">Smt.</asp:ListItem><asp:ListItem Value="3">Kumari</asp:ListItem></asp:RadioButtonList>
First name <asp:TextBox ID="P5TxtFirstName" runat="server" /> Middle name <asp:TextBox ID="P5TxtMidName" runat="server" /> Last name <asp:TextBox ID="P5TxtLastName" runat="server" /></asp:Panel>
<asp:Panel ID="Panel6" runat="server"><asp:RadioButtonList ID="RadioButtonList6" runat="server"><asp:ListItem Value="1">Branch of individual business</asp:ListItem><asp:ListItem Value="2">Branch of Hindu undivided family</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListTitle6" runat="server"><asp:ListItem Value="1">Shri</asp:ListItem><asp:ListItem Value="2">Smt.</asp:ListItem><asp:ListItem Value="3">Kumari</asp:ListItem></asp:RadioButtonList>
Last name <asp:TextBox ID="TextBox35" runat="server" /> First name <asp:TextBox ID="TextBox36" runat="server" /> Middle name <asp:TextBox ID="TextBox37" runat="server" /> Branch <asp:TextBox ID="TextBox38" runat="server" /></asp:Panel>
<asp:Panel ID="Panel7" runat="server">Name <asp:TextBox ID="TextBox39" runat="server" /></asp:Panel>
<asp:Panel ID="Panel8" runat="server">Name <asp:TextBox ID="TextBox40" runat="server" /> Branch <asp:TextBox ID="TextBox41" runat="server" /></asp:Panel>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:RadioButtonList ID="RadioButtonListNationality" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAONO" runat="server" />
<asp:TextBox ID="txtAOType" runat="server" />
<asp:TextBox ID="TxtArea" runat="server" />
<asp:TextBox ID="txtAreaCode" runat="server" />
<asp:TextBox ID="TxtAssOffCode" runat="server" />
<asp:TextBox ID="TxtDate" runat="server" />
<asp:TextBox ID="TxtDes" runat="server" />
<asp:TextBox ID="TxtEmail1" runat="server" />
<asp:TextBox ID="TxtEmail2" runat="server" />
<asp:TextBox ID="TxtFlat" runat="server" />
<asp:TextBox ID="TxtPan" runat="server" />
<asp:TextBox ID="TxtPin" runat="server" />
<asp:TextBox ID="TxtPremises" runat="server" />
<asp:TextBox ID="txtRangeCode" runat="server" />
<asp:TextBox ID="TxtRoad" runat="server" />
<asp:TextBox ID="TxtSign" runat="server" />
<asp:TextBox ID="TxtState" runat="server" />
<asp:TextBox ID="TxtStd" runat="server" />
<asp:TextBox ID="TxtTan" runat="server" />
<asp:TextBox ID="TxtTcn" runat="server" />
<asp:TextBox ID="TxtTel" runat="server" />
<asp:TextBox ID="TxtTown" runat="server" />
<asp:TextBox ID="TxtWard" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
