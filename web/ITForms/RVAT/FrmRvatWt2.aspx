<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_WorkContract_FrmRvatWt2" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoOpt_IWe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe1" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe2" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe3" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdoOpt_IWe4" runat="server"><asp:ListItem Value="0">my</asp:ListItem><asp:ListItem Value="1">our</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="TxtBankName" runat="server" />
<asp:TextBox ID="TxtChallanNo" runat="server" />
<asp:TextBox ID="TxtDTVarDate" runat="server" />
<asp:TextBox ID="TxtNotifiNo" runat="server" />
<asp:TextBox ID="TxtTreasury" runat="server" />
<asp:TextBox ID="TxtVarDate" runat="server" />
<asp:TextBox ID="Txt_DealerName" runat="server" />
<asp:TextBox ID="txtCircle" runat="server" />
<asp:TextBox ID="txtExemFeeAmt" runat="server" />
<asp:TextBox ID="txtNatureOfCont" runat="server" />
<asp:TextBox ID="txtPeriod" runat="server" />
<asp:TextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtStatus2" runat="server" />
<asp:TextBox ID="txtWef" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click1" />
</form></body></html>
