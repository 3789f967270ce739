<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmGroupBillNew" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="BtnPreview" runat="server" Text="Preview" />
<asp:Button ID="Btnprint" runat="server" Text="Print" />
<asp:DropDownList ID="DDLstAssYear" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server" />
<asp:HiddenField ID="HdnCGSTRate" runat="server" />
<asp:HiddenField ID="HdnCompanyState" runat="server" />
<asp:HiddenField ID="HdnEdcessRate" runat="server" />
<asp:HiddenField ID="HdnHECsRate" runat="server" />
<asp:HiddenField ID="HdnIGSTRate" runat="server" />
<asp:HiddenField ID="HdnKKcessRate" runat="server" />
<asp:HiddenField ID="HdnSGSTRate" runat="server" />
<asp:HiddenField ID="HdnSTaxRate" runat="server" />
<asp:HiddenField ID="HdnSWcessRate" runat="server" />
<asp:HiddenField ID="HdnSave" runat="server" />
<asp:HiddenField ID="HdnStaxApply" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:GridView ID="Lst" runat="server" />
<asp:GridView ID="LstScode" runat="server" />
<asp:TextBox ID="TxtBillDate" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:Button ID="btnshowprevbill" runat="server" Text="Show previous bills" />
<asp:HiddenField ID="hdnshowprevbill" runat="server" />
</form></body></html>
