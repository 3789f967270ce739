<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Form2" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head id="Head1" runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Button ID="btnSaveData" runat="server" Text="Save" OnClick="SaveData" />
<asp:Button ID="btnExit1" runat="server" Text="Exit" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="LblResult" runat="server" />
<asp:Panel ID="Panel3" runat="server" />
<asp:TextBox ID="txtDesignatedAuthority" runat="server" />
<asp:TextBox ID="txtFName" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtnameofdecl" runat="server" />
<asp:TextBox ID="txtnameofdecl2" runat="server" />
<asp:TextBox ID="txtpan" runat="server" />
<asp:TextBox ID="txtveriaddress" runat="server" />
<asp:TextBox ID="txtveriDesignation" runat="server" />
<asp:TextBox ID="txtverifyDate" runat="server" />
<asp:TextBox ID="txtverifyFName" runat="server" />
<asp:TextBox ID="txtverifyName" runat="server" />
<asp:TextBox ID="txtverifyplace" runat="server" />
<asp:UpdatePanel ID="up1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:UpdateProgress ID="UpdateProgress1" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:TextBox ID="verifyDesig" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
