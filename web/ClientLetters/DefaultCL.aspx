<%@ Page Language="C#" AutoEventWireup="true" Inherits="CL_Default" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnCreate" runat="server" OnClick="BtnCreate_Click" />
<asp:Button ID="BtnDelete" runat="server" OnClick="BtnDelete_Click" />
<asp:Button ID="BtnEdit" runat="server" OnClick="BtnEdit_Click" />
<asp:Button ID="BtnFbt" runat="server" OnClick="BtnFbt_Click" />
<asp:Button ID="BtnNewSelection" runat="server" OnClick="BtnNewSelection_Click" />
<asp:Button ID="BtnPreview" runat="server" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnPrint" runat="server" OnClick="BtnPrint_Click" />
<asp:Button ID="BtnRoc" runat="server" OnClick="BtnRoc_Click" />
<asp:Button ID="BtnSer" runat="server" OnClick="BtnSer_Click" />
<asp:Button ID="BtnTax" runat="server" OnClick="BtnTax_Click" />
<asp:Button ID="BtnTds" runat="server" OnClick="BtnTds_Click" />
<asp:Button ID="BtnTempDelete" runat="server" OnClick="BtnTempDelete_Click" />
<asp:Button ID="BtnTempModify" runat="server" OnClick="BtnTempModify_Click" />
<asp:Button ID="BtnTempNew" runat="server" OnClick="BtnTempNew_Click" />
<asp:Button ID="BtnVat" runat="server" OnClick="BtnVat_Click" />
<asp:Button ID="Button5" runat="server" OnClick="Button5_Click" />
<asp:Button ID="Button6" runat="server" OnClick="Button6_Click" />
<asp:Button ID="ButtonSelClient" runat="server" OnClick="ButtonSelClient_Click" />
<asp:Button ID="ButtonSelGroup" runat="server" OnClick="ButtonSelGroup_Click" />
<asp:DropDownList ID="DCLAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DCLAssYear_SelectedIndexChanged" />
<asp:DropDownList ID="DDLClient" runat="server" />
<asp:DropDownList ID="DDLGroup" runat="server" />
<asp:GridView ID="GrvCreatedForms" runat="server" OnRowDataBound="GrvCreatedForms_RowDataBound" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnCreate" runat="server" />
<asp:HiddenField ID="HdnDelete" runat="server" />
<asp:HiddenField ID="HdnDocId" runat="server" />
<asp:HiddenField ID="HdnFormId" runat="server" />
<asp:HiddenField ID="HdnPrint" runat="server" />
<asp:HiddenField ID="HdnSoftId" runat="server" />
<asp:HiddenField ID="HdnUID" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblSoft" runat="server" />
<asp:Literal ID="LiteralMsg" runat="server" />
<asp:RadioButtonList ID="RadioButtonListAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonListAssYear_SelectedIndexChanged"><asp:ListItem Value="0">All Years</asp:ListItem><asp:ListItem Value="1">Selected Year</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RadioButtonListSoft" runat="server"><asp:ListItem Value="0">All Software</asp:ListItem><asp:ListItem Value="1">This Software</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoClient" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RdoClient_SelectedIndexChanged"><asp:ListItem Value="0">All Clients</asp:ListItem><asp:ListItem Value="1">Selected Clients</asp:ListItem><asp:ListItem Value="2">All Groups</asp:ListItem><asp:ListItem Value="3">Selected Group</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoSort" runat="server"><asp:ListItem Value="0">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem></asp:RadioButtonList>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabLstRefund" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead1" runat="server">Refund</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstRefund" runat="server" DataMember="1" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstStay" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead2" runat="server">Stay</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstStay" runat="server" DataMember="2" /></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabLstWiddDeed" runat="server"><HeaderTemplate>
<asp:Panel ID="PnlHead3" runat="server">Deeds</asp:Panel></HeaderTemplate><ContentTemplate>
<asp:ListBox ID="LstWiddDeed" runat="server" DataMember="3" /></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<asp:HiddenField ID="hdnInput" runat="server" />
<asp:HiddenField ID="hdn_RTFCode" runat="server" />
<asp:HiddenField ID="hdn_RTFPrintCode" runat="server" />
<asp:TextBox ID="txtCreateDate" runat="server" />
<asp:TextBox ID="txtFileDate" runat="server" />
<asp:Button ID="BtnExit" runat="server" OnClick="BtnExit_Click" />
<asp:LinkButton ID="LnkCO_Home" runat="server" OnClick="LnkCO_Home_Click" />
</form></body></html>
