<%@ Page Language="C#" AutoEventWireup="true" Inherits="UPVAT_Form7G" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head id="Head1" runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Panel ID="outerpanel" runat="server">
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:TextBox ID="txtTo" runat="server" />
<asp:TextBox ID="txtRcno" runat="server" />
<asp:DropDownList ID="ddlAddress" runat="server" />
<asp:Label ID="lblName" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:DropDownList ID="ddlAddress1" runat="server" />
<asp:Button ID="Button4" runat="server" />
<asp:Label ID="lblName1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="lblDesi1" runat="server" />
<asp:TextBox ID="txtDrawOfficer" runat="server" />
<asp:TextBox ID="txt_PIN" runat="server" />
<asp:DropDownList ID="ddlAddress2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:TextBox ID="txt_PIN2" runat="server" />
<asp:TextBox ID="txtPhone" runat="server" />
<asp:DropDownList ID="ddl_StatusCode" runat="server" />
<asp:TextBox ID="txtemail" runat="server" />
<asp:TextBox ID="txtFax" runat="server" />
<asp:TextBox ID="txtDateBusiness" runat="server" />
<asp:TextBox ID="txtPurchase" runat="server" />
<asp:CheckBoxList ID="chkBusiness" runat="server" />
<asp:TextBox ID="txtComm_Goods1" runat="server" />
<asp:TextBox ID="txtComm_Goods2" runat="server" />
<asp:TextBox ID="txtComm_Goods3" runat="server" />
<asp:TextBox ID="txtComm_Goods4" runat="server" />
<asp:TextBox ID="txtComm_Goods5" runat="server" />
<asp:TextBox ID="txtComm_Goods6" runat="server" />
<asp:TextBox ID="txtComm_Goods7" runat="server" />
<asp:TextBox ID="txtComm_Goods8" runat="server" />
<asp:TextBox ID="txtComm_Goods9" runat="server" />
<asp:TextBox ID="txtComm_Goods10" runat="server" />
<asp:TextBox ID="txt_acc_mnt_1" runat="server" />
<asp:TextBox ID="txt_acc_mnt_2" runat="server" />
<asp:TextBox ID="txt_acc_mnt_3" runat="server" />
<asp:TextBox ID="txt_acc_mnt_4" runat="server" />
<asp:TextBox ID="txt_acc_mnt_5" runat="server" />
<asp:TextBox ID="txt_acc_mnt_6" runat="server" />
<asp:TextBox ID="txt_acc_mnt_7" runat="server" />
<asp:TextBox ID="txt_acc_mnt_8" runat="server" />
<asp:TextBox ID="txt_acc_mnt_9" runat="server" />
<asp:TextBox ID="txt_acc_mnt_10" runat="server" />
<asp:TextBox ID="txtPurchaseDt" runat="server" />
<asp:TextBox ID="txtSaleDt" runat="server" />
<asp:TextBox ID="txtlate_am" runat="server" />
<asp:TextBox ID="txtlate_chall" runat="server" />
<asp:TextBox ID="txtlate_Date" runat="server" />
<asp:TextBox ID="txtlate_Branch" runat="server" />
<asp:TextBox ID="txtReg_am" runat="server" />
<asp:TextBox ID="txtReg_chall" runat="server" />
<asp:TextBox ID="txtReg_date" runat="server" />
<asp:TextBox ID="txtReg_Branch" runat="server" />
<asp:Button ID="btn_AnnexB" runat="server" Text="Annexure B" OnClick="btn_AnnexB_Click1" />
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="TbPnl1" runat="server" HeaderText="TbPnl1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl2" runat="server" HeaderText="TbPnl2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
<asp:Button ID="Button1" runat="server" Text="Add address" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Add address" OnClick="Button2_Click" />
<asp:Button ID="Button3" runat="server" Text="Add address" OnClick="Button3_Click" />
<asp:Button ID="btnAnnexA" runat="server" Text="Annexure A" OnClick="btnAnnexA_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btn_Bank" runat="server" Text="Bank details" OnClick="btn_Bank_Click" />
</asp:Panel>
</form></body></html>
