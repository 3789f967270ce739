<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Rvat_09" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="DropDownList1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="rblIWe" runat="server" OnSelectedIndexChanged="rblIWe_SelectedIndexChanged" AutoPostBack="true" />
<asp:RadioButtonList ID="rblIWe1" runat="server" />
<asp:RadioButtonList ID="rblIWe2" runat="server" />
<asp:RadioButtonList ID="rblIwe6" runat="server" />
<asp:RadioButtonList ID="rblMyour" runat="server" />
<asp:RadioButtonList ID="rblMyour1" runat="server" />
<asp:RadioButtonList ID="rblMyour2" runat="server" />
<asp:RadioButtonList ID="rblMyour3" runat="server" />
<asp:RadioButtonList ID="rblSignStatus" runat="server" />
<asp:RadioButtonList ID="rbliwe3" runat="server" />
<asp:RadioButtonList ID="rbliwe4" runat="server" />
<asp:RadioButtonList ID="rblmeus1" runat="server" />
<asp:RadioButtonList ID="rbloptIwe5" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtBearingNo" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtCircle" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtDealerName1" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:TextBox ID="txtEmail1" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtFornno" runat="server" />
<asp:TextBox ID="txtGIRno" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtReceived" runat="server" />
<asp:TextBox ID="txtRs" runat="server" />
<asp:TextBox ID="txtSign" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<asp:TextBox ID="txtStyleBusiness" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel1" runat="server" />
<asp:TextBox ID="txtformto" runat="server" />
<asp:TextBox ID="txtvrn" runat="server" />
<asp:TextBox ID="txtvrnwith" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
