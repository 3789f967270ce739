<%@ Page Language="C#" AutoEventWireup="true" Inherits="Bill_FrmGroupBill" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:Button ID="BtnExit" runat="server" OnClick="BtnExit_Click" />
<asp:Button ID="BtnPreview" runat="server" OnClick="BtnPreview_Click" />
<asp:Button ID="BtnfillData" runat="server" OnClick="BtnfillData_Click" />
<asp:Button ID="Btnprint" runat="server" />
<asp:DropDownList ID="DDLstAssYear" runat="server" />
<asp:DropDownList ID="DDLstCostCenter" runat="server" />
<asp:DropDownList ID="DDLstNoofCopies" runat="server" />
<asp:GridView ID="GrdGrpBill" runat="server" OnRowDataBound="GrdGrpBill_RowDataBound" />
<asp:HiddenField ID="HdnEdcessRate" runat="server" />
<asp:HiddenField ID="HdnFromFillData" runat="server" />
<asp:HiddenField ID="HdnHECsRate" runat="server" />
<asp:HiddenField ID="HdnKKcessRate" runat="server" />
<asp:HiddenField ID="HdnSTaxRate" runat="server" />
<asp:HiddenField ID="HdnSWcessRate" runat="server" />
<asp:HiddenField ID="HdnSave" runat="server" />
<asp:HiddenField ID="HdnStaxApply" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblCostCenter" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:GridView ID="Lst" runat="server" />
<asp:TextBox ID="TxtBillDate" runat="server" />
<asp:TextBox ID="TxtGrpNo" runat="server" />
<asp:Button ID="btnshowprevbill" runat="server" />
<asp:HiddenField ID="hdnprint" runat="server" />
<asp:HiddenField ID="hdnshowprevbill" runat="server" />
</form></body></html>
