<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForm_CST_14" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:TextBox ID="TxtAuthority" runat="server" />
<asp:TextBox ID="TxtName" runat="server" />
<asp:TextBox ID="Txt_Date1" runat="server" />
<asp:TextBox ID="Txt_Name1" runat="server" />
<asp:TextBox ID="Txtdtorder" runat="server" />
<asp:TextBox ID="Txtdtservice" runat="server" />
<asp:TextBox ID="txtAppealNo" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtamountSecurity" runat="server" />
<asp:TextBox ID="txtdtamount" runat="server" />
<asp:TextBox ID="txtground" runat="server" />
<asp:TextBox ID="txtof" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click" />
</form></body></html>
