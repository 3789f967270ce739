<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_FormVat26" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblSubHeading" runat="server" />
<asp:CheckBox ID="chk1" runat="server" />
<asp:CheckBox ID="chk2" runat="server" />
<asp:CheckBox ID="chk3" runat="server" />
<asp:CheckBox ID="chk4" runat="server" />
<asp:RadioButtonList ID="rbl1" runat="server"><asp:ListItem Selected="True">I</asp:ListItem><asp:ListItem>We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl10" runat="server"><asp:ListItem Selected="True">Has</asp:ListItem><asp:ListItem>Have</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl11" runat="server"><asp:ListItem Selected="True">relative</asp:ListItem><asp:ListItem>relatives</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl12" runat="server"><asp:ListItem Selected="True">I</asp:ListItem><asp:ListItem>We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl13" runat="server"><asp:ListItem Selected="True">Me</asp:ListItem><asp:ListItem>Us</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl14" runat="server"><asp:ListItem Selected="True">Chartered Accountant</asp:ListItem><asp:ListItem>Cost Accountant</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl2" runat="server"><asp:ListItem Selected="True">I</asp:ListItem><asp:ListItem>We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl3" runat="server"><asp:ListItem Selected="True">5(1)</asp:ListItem><asp:ListItem>5(3)</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl4" runat="server"><asp:ListItem Selected="True">Me</asp:ListItem><asp:ListItem>Us</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl5" runat="server"><asp:ListItem Selected="True">bill of lading</asp:ListItem><asp:ListItem>airway bill</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl6" runat="server"><asp:ListItem Selected="True">copy</asp:ListItem><asp:ListItem>copies</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl7" runat="server"><asp:ListItem Selected="True">My</asp:ListItem><asp:ListItem>Our</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl8" runat="server"><asp:ListItem Selected="True">my signature</asp:ListItem><asp:ListItem>our signatures</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="rbl9" runat="server"><asp:ListItem Selected="True">statement</asp:ListItem><asp:ListItem>statements</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtDtDate" runat="server" />
<asp:TextBox ID="txtDtFrom" runat="server" />
<asp:TextBox ID="txtDtTo" runat="server" />
<asp:TextBox ID="txtMemNo" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPlace" runat="server" />
<asp:TextBox ID="txtTin" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnExport" runat="server" Text="Export" OnClick="btnExport_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
