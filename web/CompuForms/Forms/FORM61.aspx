<%@ Page Language="C#" Inherits="CompuForms_Forms_FORM61" %>
<html><head runat="server"><title></title><script type="text/javascript" src="SaveField.js"></script></head><body>
<form id="form1" runat="server">
<input type="text" id="CorrectionReason" runat="server" />
<input type="text" id="NoOfReports" runat="server" />
<input type="text" id="OrgStatementId" runat="server" />
<input type="text" id="PricipalOffcrDtls_BuildingName" runat="server" />
<input type="text" id="PricipalOffcrDtls_CityOrTown" runat="server" />
<select id="PricipalOffcrDtls_CountryCode" runat="server"></select>
<input type="text" id="PricipalOffcrDtls_Designation" runat="server" />
<input type="text" id="PricipalOffcrDtls_Email" runat="server" />
<input type="text" id="PricipalOffcrDtls_Fax_PhoneNo" runat="server" />
<input type="text" id="PricipalOffcrDtls_Fax_STDcode" runat="server" />
<input type="text" id="PricipalOffcrDtls_HouseNo" runat="server" />
<input type="text" id="PricipalOffcrDtls_Locality" runat="server" />
<input type="text" id="PricipalOffcrDtls_MobileNo" runat="server" />
<input type="text" id="PricipalOffcrDtls_Name" runat="server" />
<input type="text" id="PricipalOffcrDtls_PhoneNo" runat="server" />
<input type="text" id="PricipalOffcrDtls_PostalCode" runat="server" />
<input type="text" id="PricipalOffcrDtls_STDcode" runat="server" />
<select id="PricipalOffcrDtls_State" runat="server"></select>
<input type="text" id="PricipalOffcrDtls_Street" runat="server" />
<input type="text" id="ReportingEntity_ITDREIN" runat="server" />
<input type="text" id="ReportingEntity_Name" runat="server" />
<input type="text" id="ReportingEntity_RegistrationNo" runat="server" />
<select id="ReportingPeriod" runat="server"></select>
<asp:TextBox ID="StatementDate" runat="server" />
<input type="text" id="StatementNumber" runat="server" />
<select id="StatementType" runat="server"></select>
<select id="cbo_Quarter" runat="server"></select>
<select id="cbo_returnType" runat="server"></select>
<asp:HiddenField ID="hdn_passWord" runat="server" />
<asp:Label ID="labelError" runat="server" />
<input type="text" id="txt_autoPan" runat="server" />
<input type="text" id="txt_userId" runat="server" />
<a href="FORM61PartB.aspx?EntryID=<%= entryId %>">Part B</a> <a href="XlImport.aspx?EntryID=<%= entryId %>">Import Part B from a sheet</a>
</form>
<script type="text/javascript">SaveFieldsOnChange('FORM61.aspx', { txt_userId: 'UserId', txt_autoPan: 'AuthPan', cbo_Quarter: 'Quarter', cbo_returnType: 'ReturnType' });</script>
</body></html>
