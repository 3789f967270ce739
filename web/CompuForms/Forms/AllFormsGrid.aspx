<%@ Page Language="C#" Inherits="CompuForms_Forms_AllFormsGrid" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<input type="hidden" id="Hdn_AssYear" runat="server" />
<input type="hidden" id="Hdn_FormId" runat="server" />
<input type="hidden" id="Hdn_Entry_Id" runat="server" />
<input type="hidden" id="Hdn_Id" runat="server" />
<input type="hidden" id="Hdn_ColumnIds" runat="server" />
<input type="hidden" id="Hdn_ExitFun" runat="server" />
<input type="hidden" id="Hdn_LoadFun" runat="server" />
<asp:LinkButton ID="LnkBack" runat="server" />
<asp:LinkButton ID="LnkDeleteAll" runat="server" Text="Delete all" />
<span id="spnMain" runat="server"></span>
<asp:LinkButton ID="LnkImpData" runat="server" Text="Import data" />
<asp:LinkButton ID="LnkMisc" runat="server" />
<table><tr><td id="tdImp" runat="server"></td></tr></table>
<span id="spncomboCaption" runat="server"></span>
<asp:DropDownList ID="ddlcombo" runat="server" />
<button id="bttn_updateCombo" runat="server"></button>
<table><tr><td id="tdcombo" runat="server"></td></tr></table>
<cg:co_grid ID="Grd" runat="server" />
<asp:Label ID="Lblalert" runat="server" />
<asp:LinkButton ID="LnkExit" runat="server" />
<asp:Label ID="Lblimptaxdbchksc" runat="server" />
<asp:Label ID="Lblimptaxdbchkoc" runat="server" />
<div id="dv_Imp" runat="server"></div>
<span id="body1" runat="server"></span>
</form></body></html>
