<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms.New_Form_UPVAT_Form14" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:DropDownList ID="ddl_StatusCode" runat="server" />
<asp:RadioButtonList ID="rdo_ConsBuss" runat="server"><asp:ListItem Value="1">Proprietorship</asp:ListItem><asp:ListItem Value="2">Partnership</asp:ListItem><asp:ListItem Value="3">HUF</asp:ListItem><asp:ListItem Value="4">Company</asp:ListItem><asp:ListItem Value="5">Society</asp:ListItem><asp:ListItem Value="6">State or central Govt. Corporation</asp:ListItem><asp:ListItem Value="7">Club</asp:ListItem><asp:ListItem Value="8">Association</asp:ListItem><asp:ListItem Value="9">Any other</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txt_AnyOther" runat="server" />
<asp:TextBox ID="txt_AppName" runat="server" />
<asp:TextBox ID="txt_Email" runat="server" />
<asp:TextBox ID="txt_F_H_Name" runat="server" />
<asp:TextBox ID="txt_Fax" runat="server" />
<asp:TextBox ID="txt_FixAdd" runat="server" />
<asp:TextBox ID="txt_HoAdd" runat="server" />
<asp:TextBox ID="txt_LateFeeAmt" runat="server" />
<asp:TextBox ID="txt_LateFeeBank" runat="server" />
<asp:TextBox ID="txt_LateFeeChallan" runat="server" />
<asp:TextBox ID="txt_LateFeeDate" runat="server" />
<asp:TextBox ID="txt_Mobile" runat="server" />
<asp:TextBox ID="txt_PresentAdd" runat="server" />
<asp:TextBox ID="txt_RegAmt" runat="server" />
<asp:TextBox ID="txt_RegBank" runat="server" />
<asp:TextBox ID="txt_RegChallan" runat="server" />
<asp:TextBox ID="txt_RegDate" runat="server" />
<asp:TextBox ID="txt_RoadActDeg" runat="server" />
<asp:TextBox ID="txt_RoadActReg" runat="server" />
<asp:TextBox ID="txt_ServiceTaxDeg" runat="server" />
<asp:TextBox ID="txt_ServiceTaxReg" runat="server" />
<asp:TextBox ID="txt_TradeName" runat="server" />
<asp:TextBox ID="txt_phone" runat="server" />
<asp:Button ID="btnAnnexureA" runat="server" Text="Annexure A" OnClick="btnAnnexureA_Click" />
<asp:Button ID="btnAnnexureC" runat="server" Text="Annexure C" OnClick="btnAnnexureC_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnPreview" runat="server" Text="Preview" OnClick="btnPreview_Click" />
<asp:Button ID="btn_AnnexB" runat="server" Text="Annexure B" OnClick="btn_AnnexB_Click" />
<asp:Button ID="btn_Point13" runat="server" Text="Point 13" OnClick="btn_Point13_Click" />
<asp:Button ID="btn_Point14" runat="server" Text="Point 14" OnClick="btn_Point14_Click" />
<asp:Button ID="btn_Point19" runat="server" Text="Point 19" OnClick="btn_Point19_Click" />
<asp:Button ID="btn_Point20" runat="server" Text="Point 20" OnClick="btn_Point20_Click" />
<asp:Button ID="btn_point15" runat="server" Text="Point 15" OnClick="btn_point15_Click" />
<asp:Button ID="btn_point16" runat="server" Text="Point 16" OnClick="btn_point16_Click" />
</form></body></html>
