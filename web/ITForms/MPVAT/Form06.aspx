<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_Form6" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Form6.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnNext" runat="server" Text="Next" />
<asp:Button ID="btnPrevious" runat="server" Text="Previous" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="Tab0" runat="server" HeaderText="Part A"><ContentTemplate>
<asp:DropDownList ID="DDL_LocalAddr" runat="server" />
<asp:DropDownList ID="DDL_PrinAddr" runat="server" />
<asp:DropDownList ID="DDL_PrmAddr" runat="server" />
<asp:RadioButtonList ID="RdoP20Status" runat="server" />
<asp:RadioButtonList ID="RdoP21YN" runat="server" />
<asp:RadioButtonList ID="RdoP22YN" runat="server" />
<asp:RadioButtonList ID="Rdoocpy1" runat="server" />
<asp:RadioButtonList ID="Rdoocpy2" runat="server" />
<asp:TextBox ID="TxtACLang" runat="server" />
<asp:TextBox ID="TxtCircle" runat="server" />
<asp:TextBox ID="TxtDLNo" runat="server" />
<asp:TextBox ID="TxtDesg" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtMS1" runat="server" />
<asp:TextBox ID="TxtMS2" runat="server" />
<asp:TextBox ID="TxtPassportNo" runat="server" />
<asp:TextBox ID="TxtRegDate1" runat="server" />
<asp:TextBox ID="TxtRegDate2" runat="server" />
<asp:TextBox ID="TxtRegNo1" runat="server" />
<asp:TextBox ID="TxtRegNo2" runat="server" />
<asp:TextBox ID="TxtRegOffName1" runat="server" />
<asp:TextBox ID="TxtRegOffName2" runat="server" />
<asp:TextBox ID="TxtTIN1" runat="server" />
<asp:TextBox ID="TxtTIN2" runat="server" />
<asp:TextBox ID="TxtVoterIdNo" runat="server" />
<asp:DropDownList ID="ddl_Address" runat="server" />
<asp:DropDownList ID="ddl_NatureBuss" runat="server" />
<asp:DropDownList ID="ddl_Statusbuss" runat="server" />
<asp:Label ID="lblPan" runat="server" />
<asp:RadioButtonList ID="rdoP19YN" runat="server" />
<asp:TextBox ID="txtAge" runat="server" />
<asp:TextBox ID="txtAppFName" runat="server" />
<asp:TextBox ID="txtAppName" runat="server" />
<asp:TextBox ID="txtAuthName" runat="server" />
<asp:TextBox ID="txtAuthSig1" runat="server" />
<asp:TextBox ID="txtAuthSig2" runat="server" />
<asp:TextBox ID="txtAuthStatus" runat="server" />
<asp:TextBox ID="txtCapital" runat="server" />
<asp:TextBox ID="txtChallan" runat="server" />
<asp:TextBox ID="txtChallanDt" runat="server" />
<asp:TextBox ID="txtDateBusiness" runat="server" />
<asp:TextBox ID="txtFirstSale" runat="server" />
<asp:TextBox ID="txtGoodSale" runat="server" />
<asp:TextBox ID="txtManufacturing" runat="server" />
<asp:TextBox ID="txtMining" runat="server" />
<asp:TextBox ID="txtMobile" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtOffNo" runat="server" />
<asp:TextBox ID="txtPacking" runat="server" />
<asp:TextBox ID="txtPlant" runat="server" />
<asp:TextBox ID="txtRedNo" runat="server" />
<asp:TextBox ID="txtSaleCommDt" runat="server" />
<asp:TextBox ID="txtSaleLimit" runat="server" />
<asp:TextBox ID="txtSigFName1" runat="server" />
<asp:TextBox ID="txtSigFName2" runat="server" />
<asp:TextBox ID="txtSource" runat="server" />
<asp:TextBox ID="txtTotalSale" runat="server" />
<asp:TextBox ID="txtTrading" runat="server" />
<asp:TextBox ID="txtWork" runat="server" />
<asp:Button ID="btnPartA" runat="server" Text="Part A" OnClick="btnPartA_Click" />
<asp:Button ID="btnSelectAdd" runat="server" Text="Select address" OnClick="btnSelectAdd_Click" />
</ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="Tab1" runat="server" HeaderText="Parts B to E"><ContentTemplate>
<asp:Panel ID="Panel3" runat="server" />
<asp:Button ID="btn_PartB" runat="server" Text="Part B" OnClick="btn_PartB_Click" />
<asp:Button ID="btn_PartBAdd" runat="server" Text="Add (Part B)" OnClick="btn_PartBAdd_Click" />
<asp:Button ID="btn_PartD_E" runat="server" Text="Parts D and E" OnClick="btn_PartD_E_Click" />
<asp:Button ID="btn_Trading" runat="server" Text="Trading account" OnClick="btn_Trading_Click" />
</ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="Tab2" runat="server" HeaderText="Parts F to I"><ContentTemplate>
<asp:Button ID="btn_PartF_G" runat="server" Text="Parts F and G" OnClick="btn_PartF_G_Click" />
<asp:Button ID="btn_PartH_I" runat="server" Text="Parts H and I" OnClick="btn_PartH_I_Click" />
</ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
