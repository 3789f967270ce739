<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form34_Detail" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title><script type="text/javascript">
// A register's entry left: its closing balance, the opening one with the goods received and returned less those sold.
function GrdCalcu(td) {
    var cells = {}, amount = function (id) { return parseFloat(coText(cells[id]).replace(/,/g, '')) || 0; };
    coRowCells(coGridOf(td), td).forEach(function (c) { cells[coColId(c)] = c; });
    if (['Ope_Bal', 'Goods_Receive', 'sales', 'Sales_Return'].every(function (id) { return coText(cells[id]) == ''; })) return;
    cells.Closing_Bal.innerText = amount('Ope_Bal') + amount('Goods_Receive') - amount('sales') + amount('Sales_Return');
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<cc1:co_grid ID="Grid34_Detail" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Button ID="Button2" runat="server" Text="Back" OnClick="Button2_Click" />
</form></body></html>
