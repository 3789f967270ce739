<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT60" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoDealerPerson" runat="server" />
<asp:RadioButtonList ID="RdoIssue" runat="server" />
<asp:RadioButtonList ID="RdoUS" runat="server" />
<asp:TextBox ID="TxtDTDeclarationDate" runat="server" />
<asp:TextBox ID="TxtDTDetection" runat="server" />
<asp:TextBox ID="TxtDTLastNotice" runat="server" />
<asp:TextBox ID="TxtDealerPerson" runat="server" />
<asp:TextBox ID="TxtDealerRegNo" runat="server" />
<asp:TextBox ID="TxtDeclarationPlace" runat="server" />
<asp:TextBox ID="TxtDesignationofIssuing" runat="server" />
<asp:TextBox ID="TxtDtSurvey" runat="server" />
<asp:TextBox ID="TxtNature" runat="server" />
<asp:TextBox ID="TxtPenalty61" runat="server" />
<asp:TextBox ID="TxtTO" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtprosecution67" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
</form></body></html>
