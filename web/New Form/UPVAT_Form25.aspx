<%@ Page Language="C#" AutoEventWireup="true" Inherits="New_Form_UPVAT_Form25" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtStatus" runat="server" />
<asp:TextBox ID="Txt_Name_add" runat="server" />
<asp:TextBox ID="Txt_TIN" runat="server" />
<asp:TextBox ID="Txt_phon" runat="server" />
<asp:TextBox ID="Txt_wef" runat="server" />
<asp:TextBox ID="Txtqua_end" runat="server" />
<asp:Button ID="Btn_GridTotalAmt" runat="server" Text="Amount deducted" OnClick="Btn_GridTotalAmt_Click" />
<asp:Button ID="btn_AnnexureA" runat="server" Text="Annexure A" OnClick="btn_AnnexureA_Click" />
<asp:Button ID="btn_Annexure_B" runat="server" Text="Annexure B" OnClick="btn_Annexure_B_Click" />
<asp:Button ID="btn_exit" runat="server" Text="Exit" OnClick="btn_exit_Click" />
<asp:Button ID="btn_preview" runat="server" Text="Preview" OnClick="btn_preview_Click" />
</form></body></html>
