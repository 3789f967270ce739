<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FormVAT02" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title><script type="text/javascript">
// Opened from VAT-05's section 18 (Button3's save there): the manager's entry id handed back to VAT-05 for its save.
function Close(id) { opener.document.getElementById('HdnVAT02').value = id; close(); }
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager2" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblSubHeading" runat="server" />
<asp:DropDownList ID="ddlSrNo" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlSrNo_SelectedIndexChanged"><asp:ListItem>1</asp:ListItem></asp:DropDownList>
<asp:Button ID="BtnAddSrNo" runat="server" Text="Add serial no." OnClick="BtnAddSrNo_Click" />
<asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
<asp:Button ID="BtnDelAll" runat="server" Text="Delete all" OnClick="BtnDelAll_Click" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:TextBox ID="txtVat" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtbusinmanagername" runat="server" />
<asp:Label ID="lblregdate" runat="server" />
<asp:TextBox ID="txtregdate" runat="server" />
<asp:Panel ID="PnlHide" runat="server">
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
<asp:TextBox ID="txtFlatNo" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<asp:Button ID="btnSame" runat="server" Text="Same as above" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Button ID="btnAdd1" runat="server" Text="Add address" OnClick="btnAdd1_Click" />
<asp:TextBox ID="txtFlatNo1" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<asp:TextBox ID="txtTel1" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtEmail1" runat="server" />
</asp:Panel>
<asp:TextBox ID="TxtDTauthdate" runat="server" />
<asp:RadioButtonList ID="Rdooptfileregis" runat="server"><asp:ListItem Value="0">filed</asp:ListItem><asp:ListItem Value="1">is registered</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="Rdooptiwe" runat="server"><asp:ListItem Value="0">I</asp:ListItem><asp:ListItem Value="1">We</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="Rdooptmeus" runat="server"><asp:ListItem Value="0">me</asp:ListItem><asp:ListItem Value="1">us</asp:ListItem></asp:RadioButtonList>
<asp:Button ID="Button2" runat="server" Text="Details" OnClick="Button2_Click" />
<asp:TextBox ID="TxtDTacceptdate" runat="server" />
<asp:TextBox ID="txtacceptname" runat="server" />
<asp:TextBox ID="txtacceptplace" runat="server" />
<asp:TextBox ID="txtacceptstatus" runat="server" />
<asp:Button ID="Button3" runat="server" Text="Save and exit" OnClick="Button3_Click" />
<asp:Button ID="Btncancel" runat="server" Text="Cancel" OnClick="Btncancel_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="Business Manager"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="Declaration"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
