<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_Form6_PartA" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Form6.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="Tab0" runat="server" HeaderText="The applicant and the business"><ContentTemplate>
<asp:DropDownList ID="ddl_NatureBuss" runat="server" />
<asp:DropDownList ID="ddl_Statusbuss" runat="server" />
<asp:TextBox ID="txtAppFName" runat="server" />
<asp:TextBox ID="txtAppName" runat="server" />
<asp:TextBox ID="txtCapital" runat="server" />
<asp:TextBox ID="txtDateBusiness" runat="server" />
<asp:TextBox ID="txtFirstSale" runat="server" />
<asp:TextBox ID="txtGoodSale" runat="server" />
<asp:TextBox ID="txtManufacturing" runat="server" />
<asp:TextBox ID="txtMining" runat="server" />
<asp:TextBox ID="txtPacking" runat="server" />
<asp:TextBox ID="txtPlant" runat="server" />
<asp:TextBox ID="txtSaleCommDt" runat="server" />
<asp:TextBox ID="txtSaleLimit" runat="server" />
<asp:TextBox ID="txtSource" runat="server" />
<asp:TextBox ID="txtTIN1" runat="server" />
<asp:TextBox ID="txtTIN2" runat="server" />
<asp:TextBox ID="txtTotalSale" runat="server" />
<asp:TextBox ID="txtTrading" runat="server" />
<asp:TextBox ID="txtWork" runat="server" />
</ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="Tab1" runat="server" HeaderText="The signatories"><ContentTemplate>
<asp:TextBox ID="txtAuthName" runat="server" />
<asp:TextBox ID="txtAuthSig1" runat="server" />
<asp:TextBox ID="txtAuthSig2" runat="server" />
<asp:TextBox ID="txtAuthStatus" runat="server" />
<asp:TextBox ID="txtChallan" runat="server" />
<asp:TextBox ID="txtChallanDt" runat="server" />
<asp:TextBox ID="txtMS1" runat="server" />
<asp:TextBox ID="txtMS2" runat="server" />
<asp:TextBox ID="txtSigFName1" runat="server" />
<asp:TextBox ID="txtSigFName2" runat="server" />
</ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
