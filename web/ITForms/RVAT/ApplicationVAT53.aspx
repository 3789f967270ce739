<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_ApplicationForms_ApplicationVAT53" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnAddMore" runat="server" Text="Add more" OnClick="BtnAddMore_Click" />
<asp:HiddenField ID="Hdn" runat="server" />
<asp:HiddenField ID="HdnAdMor" runat="server" />
<asp:HiddenField ID="HdnCLID" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:RadioButtonList ID="RdoFhflag" runat="server" />
<asp:RadioButtonList ID="RdoIs_IncomeTax" runat="server" />
<asp:RadioButtonList ID="RdoIs_Retired" runat="server" />
<asp:RadioButtonList ID="RdoIs_SalesTax" runat="server" />
<asp:TextBox ID="TxtAge" runat="server" />
<asp:TextBox ID="TxtApplicant_Name" runat="server" />
<asp:TextBox ID="TxtBldgNo_Area" runat="server" />
<asp:TextBox ID="TxtDistrict" runat="server" />
<asp:TextBox ID="TxtEMail" runat="server" />
<asp:TextBox ID="TxtFather_Name" runat="server" />
<asp:TextBox ID="TxtFax" runat="server" />
<asp:TextBox ID="TxtPhone" runat="server" />
<asp:TextBox ID="TxtPinCode" runat="server" />
<asp:TextBox ID="TxtTown_City" runat="server" />
<asp:TextBox ID="TxtVarRvatDate" runat="server" />
<asp:TextBox ID="TxtVarRvatName" runat="server" />
<asp:TextBox ID="TxtVarRvatPlace" runat="server" />
<asp:GridView ID="grvP3" runat="server" AutoGenerateColumns="false" OnRowDataBound="grvP3_RowDataBound"><Columns>
<asp:TemplateField HeaderText="Examination passed"><ItemTemplate> <asp:TextBox ID="TxtExam" runat="server" Text='<%# Eval("ExamPassed") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="University/Board"><ItemTemplate> <asp:TextBox ID="TxtUniversity" runat="server" Text='<%# Eval("University") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Year"><ItemTemplate> <asp:TextBox ID="TxtYear" runat="server" Text='<%# Eval("nYear") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="ButtonAddRow" runat="server" Text="Add row" OnClick="ButtonAddRow_Click" />
<asp:Button ID="ButtonDeleteRow" runat="server" Text="Delete row" OnClick="ButtonDeleteRow_Click" />
</form></body></html>
