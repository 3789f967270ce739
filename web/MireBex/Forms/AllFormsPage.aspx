<%@ Page Language="C#" Inherits="MireBex_Forms_AllFormsPage" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:Button ID="BtnTaxImport" runat="server" Text="Import tax data" />
<asp:Button ID="BttnClose1" runat="server" Text="Close" />
<asp:HiddenField ID="Form_Remark" runat="server" />
<asp:HiddenField ID="Hdn_Entry_Id" runat="server" />
<asp:HiddenField ID="Hdn_FormId" runat="server" />
<asp:HiddenField ID="Hdn_FormNo" runat="server" />
<asp:HiddenField ID="Hdn_PageNo" runat="server" />
<asp:PlaceHolder ID="PHolder" runat="server" />
<asp:TextBox ID="TxtStringData1" runat="server" />
<div id="divTabs" runat="server"></div>
<span id="spTaxImp" runat="server"></span>
<span id="spnAYear" runat="server"></span>
<span id="spnFormDescription" runat="server"></span>
<span id="spnFormName" runat="server"></span>
<span id="spnPartyDetail" runat="server"></span>
</form></body></html>
