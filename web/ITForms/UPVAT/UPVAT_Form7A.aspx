<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_UPVAT_Form7A" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:CheckBox ID="chkApplicable" runat="server" OnCheckedChanged="chkApplicable_CheckedChanged" AutoPostBack="true" />
<asp:DropDownList ID="ddlAddress" runat="server" />
<asp:DropDownList ID="ddlAddress1" runat="server" />
<asp:DropDownList ID="ddlAddress2" runat="server" />
<asp:DropDownList ID="ddlAddress3" runat="server" />
<asp:DropDownList ID="ddlStatus" runat="server"><asp:ListItem>Proprietor</asp:ListItem><asp:ListItem>Partner</asp:ListItem><asp:ListItem>Principal</asp:ListItem><asp:ListItem>Officer</asp:ListItem><asp:ListItem>Agent</asp:ListItem><asp:ListItem>Manager</asp:ListItem><asp:ListItem>Director</asp:ListItem><asp:ListItem>Secretary</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="ddl_StatusCode1" runat="server" />
<asp:RadioButtonList ID="rdoLstConBuss" runat="server" />
<asp:TextBox ID="txtApplicable" runat="server" />
<asp:TextBox ID="txtDecPlace" runat="server" />
<asp:TextBox ID="txtRcNo" runat="server" />
<asp:TextBox ID="txtRegNo" runat="server" />
<asp:TextBox ID="txtTo" runat="server" />
<asp:TextBox ID="txt_Fname" runat="server" />
<asp:TextBox ID="txt_acc_mnt_1" runat="server" />
<asp:TextBox ID="txt_acc_mnt_10" runat="server" />
<asp:TextBox ID="txt_acc_mnt_2" runat="server" />
<asp:TextBox ID="txt_acc_mnt_3" runat="server" />
<asp:TextBox ID="txt_acc_mnt_4" runat="server" />
<asp:TextBox ID="txt_acc_mnt_5" runat="server" />
<asp:TextBox ID="txt_acc_mnt_6" runat="server" />
<asp:TextBox ID="txt_acc_mnt_7" runat="server" />
<asp:TextBox ID="txt_acc_mnt_8" runat="server" />
<asp:TextBox ID="txt_acc_mnt_9" runat="server" />
<asp:TextBox ID="txt_cod_gods_1" runat="server" />
<asp:TextBox ID="txt_cod_gods_10" runat="server" />
<asp:TextBox ID="txt_cod_gods_2" runat="server" />
<asp:TextBox ID="txt_cod_gods_3" runat="server" />
<asp:TextBox ID="txt_cod_gods_4" runat="server" />
<asp:TextBox ID="txt_cod_gods_5" runat="server" />
<asp:TextBox ID="txt_cod_gods_6" runat="server" />
<asp:TextBox ID="txt_cod_gods_7" runat="server" />
<asp:TextBox ID="txt_cod_gods_8" runat="server" />
<asp:TextBox ID="txt_cod_gods_9" runat="server" />
<asp:TextBox ID="txt_dat_cum_bus" runat="server" />
<asp:TextBox ID="txt_fax_no" runat="server" />
<asp:TextBox ID="txt_mail_id" runat="server" />
<asp:TextBox ID="txt_mob_no" runat="server" />
<asp:TextBox ID="txt_name" runat="server" />
<asp:TextBox ID="txt_phon_no" runat="server" />
<asp:TextBox ID="txt_regfee_amt" runat="server" />
<asp:TextBox ID="txt_regfee_bbNam" runat="server" />
<asp:TextBox ID="txt_regfee_chalnNo" runat="server" />
<asp:TextBox ID="txt_regfee_dat" runat="server" />
<asp:TextBox ID="txtdtFrom" runat="server" />
<asp:TextBox ID="txtdtTo" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btn_Bank" runat="server" Text="Bank details" OnClick="btn_Bank_Click" />
<ajax:TabContainer ID="Tabs" runat="server">
</ajax:TabContainer>
</form></body></html>
