<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_Form6_PartH_I" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<cc1:co_grid ID="Grid_Reg" runat="server" />
<cc1:co_grid ID="Grid_Property" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
</form></body></html>
