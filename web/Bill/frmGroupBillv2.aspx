<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_FrmGroupBillv2" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="BtnMail" runat="server" Text="Mail" OnClick="BtnMail_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" OnClick="BtnPreview_Click" />
<asp:Button ID="Btnprint" runat="server" Text="Print" />
<asp:DropDownList ID="DDLstAssYear" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" DataTextField="CostCenter" DataValueField="CostCenterId" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem></asp:DropDownList>
<asp:GridView ID="GrdGrpBill" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdGrpBill_RowDataBound"><Columns>
<asp:TemplateField HeaderText="No."><ItemTemplate>
<asp:Label ID="LblSNo" runat="server" Text='<%# Eval("SNo") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Code"><ItemTemplate>
<asp:Label ID="LtrCodeNo" runat="server" Text='<%# Eval("CodeNo") %>' />
<asp:HiddenField ID="HdnCodeNo" runat="server" Value='<%# Eval("CodeNo") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Party"><ItemTemplate>
<asp:Label ID="LblPartyName" runat="server" Text='<%# Eval("PartyName") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="GSTIN"><ItemTemplate>
<asp:TextBox ID="Txtgstin" runat="server" Text='<%# Eval("GstinNo") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Place of supply"><ItemTemplate>
<asp:DropDownList ID="ddlplaceofsupply" runat="server" AppendDataBoundItems="true" DataSource='<%# ((System.Data.DataSet)GrdGrpBill.DataSource).Tables[1] %>' DataTextField="StateName" DataValueField="StateName"><asp:ListItem Value="" /></asp:DropDownList></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Bill no."><ItemTemplate>
<asp:TextBox ID="TxtBillNo" runat="server" Enabled="false" Text='<%# Eval("Bill_No") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Particulars"><ItemTemplate>
<asp:TextBox ID="TxtParticular" runat="server" Text='<%# Eval("Particular") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Service code"><ItemTemplate>
<asp:TextBox ID="txtservicecode" runat="server" Text='<%# Eval("servicecode") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Amount"><ItemTemplate>
<asp:TextBox ID="TxtAmount" runat="server" Text='<%# Eval("Amount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="GST"><ItemTemplate>
<asp:CheckBox ID="ChkSTax" runat="server" Checked='<%# Convert.ToInt32(Eval("Stax_RateApply")) == 1 %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="CGST"><ItemTemplate>
<asp:TextBox ID="TxtCGST" runat="server" Text='<%# Eval("CGST_Amount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="SGST"><ItemTemplate>
<asp:TextBox ID="TxtSGST" runat="server" Text='<%# Eval("SGST_Amount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="IGST"><ItemTemplate>
<asp:TextBox ID="TxtIGST" runat="server" Text='<%# Eval("IGST_Amount") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Total"><ItemTemplate>
<asp:TextBox ID="TxtGrand_Total" runat="server" Text='<%# Eval("Grand_Total") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Return date"><ItemTemplate>
<asp:Label ID="LtrRetDate" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Income"><ItemTemplate>
<asp:Label ID="LtrRetIncome" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Previous income"><ItemTemplate>
<asp:Label ID="LtrRetPIncome" runat="server" /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Print"><ItemTemplate>
<asp:CheckBox ID="ChkPrint" runat="server" />
<asp:HiddenField ID="HdnBillId" runat="server" Value='<%# Eval("Bill_id") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Mail"><ItemTemplate>
<asp:CheckBox ID="ChkMail" runat="server" />
<asp:HiddenField ID="HdnMailId" runat="server" Value='<%# Eval("EmailId") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="HdnCGSTRate" runat="server" />
<asp:HiddenField ID="HdnCompanyState" runat="server" />
<asp:HiddenField ID="HdnEdcessRate" runat="server" />
<asp:HiddenField ID="HdnFromFillData" runat="server" />
<asp:HiddenField ID="HdnHECsRate" runat="server" />
<asp:HiddenField ID="HdnIGSTRate" runat="server" />
<asp:HiddenField ID="HdnKKcessRate" runat="server" />
<asp:HiddenField ID="HdnSGSTRate" runat="server" />
<asp:HiddenField ID="HdnSTaxRate" runat="server" />
<asp:HiddenField ID="HdnSWcessRate" runat="server" />
<asp:HiddenField ID="HdnSave" runat="server" />
<asp:HiddenField ID="HdnStaxApply" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:GridView ID="Lst" runat="server" />
<asp:GridView ID="LstScode" runat="server" />
<asp:TextBox ID="TxtBillDate" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:Button ID="btnshowprevbill" runat="server" Text="Show previous bills" />
<asp:HiddenField ID="hdnprint" runat="server" />
<asp:HiddenField ID="hdnshowprevbill" runat="server" />
<asp:HiddenField ID="sError" runat="server" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
</form></body></html>
