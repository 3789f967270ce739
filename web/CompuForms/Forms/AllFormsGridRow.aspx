<%@ Page Language="C#" Inherits="CompuForms_Forms_AllFormsGridRow" %>
<html><head id="Head1" runat="server"><title></title></head><body>
<form id="form1" runat="server">
<input type="hidden" id="Hdn_Redirect" runat="server" />
<input type="hidden" id="Hdn_FormNo" runat="server" />
<input type="hidden" id="Hdn_FormId" runat="server" />
<input type="hidden" id="Hdn_Entry_Id" runat="server" />
<input type="hidden" id="Hdn_ParentID" runat="server" />
<input type="hidden" id="Hdn_RowIndex" runat="server" />
<input type="hidden" id="Hdn_GridRowPage" runat="server" />
<div id="dvErrorPane" runat="server"></div>
<span id="spnFormDescription" runat="server"></span>
<asp:TextBox ID="TxtStringData1" runat="server" />
<asp:Button ID="BttnClose1" runat="server" Text="Close" />
<div id="PHolder" runat="server"></div>
</form></body></html>
