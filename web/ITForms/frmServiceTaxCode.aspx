<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="ITForms_frmServiceTaxCode" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="btnAddress" runat="server" Text="Select address" />
<asp:Button ID="btnBack" runat="server" Text="Back" OnClick="btnBack_Click" />
<asp:Button ID="Button2" runat="server" Text="Print" OnClick="Button2_Click" />
<asp:CheckBox ID="chk" runat="server" />
<asp:DropDownList ID="chkDescription" runat="server" />
<asp:GridView ID="DGGrid" runat="server" AutoGenerateColumns="false"><Columns>
<asp:BoundField DataField="SrNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Name"><ItemTemplate><asp:TextBox ID="txtName" runat="server" Text='<%# Eval("Name") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Address"><ItemTemplate><asp:TextBox ID="txtAddressProvided" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="ServBeing"><ItemTemplate><asp:TextBox ID="txtServicebeing" runat="server" Text='<%# Eval("ServBeing") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="TelePhone"><ItemTemplate><asp:TextBox ID="txtTelNos" runat="server" Text='<%# Eval("TelePhone") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Fax"><ItemTemplate><asp:TextBox ID="txtFaxNo" runat="server" Text='<%# Eval("Fax") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Email"><ItemTemplate><asp:TextBox ID="txtEmail" runat="server" Text='<%# Eval("Email") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="hdnButton" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:ListBox ID="Lst" runat="server" />
<asp:TextBox ID="txtadd1" runat="server" />
<asp:TextBox ID="txtadd2" runat="server" />
<asp:TextBox ID="txtadd3" runat="server" />
<asp:TextBox ID="txtCityANDDistrict" runat="server" />
<asp:TextBox ID="txtCommissionRate" runat="server" />
<asp:TextBox ID="txtDate" runat="server" />
<asp:TextBox ID="txtDivision" runat="server" />
<asp:TextBox ID="txtDoorANDFlatANDBlock" runat="server" />
<asp:TextBox ID="txtEmailAddress" runat="server" />
<asp:TextBox ID="txtExistingCode" runat="server" />
<asp:TextBox ID="txtFax" runat="server" />
<asp:TextBox ID="txtLocationCode" runat="server" />
<asp:TextBox ID="txtMainPostOffice" runat="server" />
<asp:TextBox ID="txtNameofBuildingANDVillage" runat="server" />
<asp:TextBox ID="txtNameoftheApplicant" runat="server" />
<asp:TextBox ID="txtPermanentAccountnumber" runat="server" />
<asp:TextBox ID="txtPinCode" runat="server" />
<asp:TextBox ID="txtPlace" runat="server" />
<asp:TextBox ID="txtRegistrationNo" runat="server" />
<asp:TextBox ID="txtRoadANDStreetANDLocalityANDTown" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTelphone" runat="server" />
</form></body></html>
