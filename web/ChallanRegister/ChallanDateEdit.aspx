<%@ Page Language="C#" Inherits="ChallanRegister_ChallanDateEdit" %>
<html>
<head runat="server"><title></title>
<script type="text/javascript" src="../Master/JsDateScript.js"></script>
<script type="text/javascript">
// A dispatch (which 1) or clearing (2) date changed in the grid is sent to the page itself (Chid, disdt or Chdt, trn, and
// trnOn the date the challan took in its software, which then follows); its answer "A#" keeps it, another names the error.
function saveDates(dispatchBox, dispatchKept, clearingBox, clearingKept, chid, which, transType) {
    var box = document.getElementById(which == '1' ? dispatchBox : clearingBox);
    var kept = document.getElementById(which == '1' ? dispatchKept : clearingKept);
    if (box.value == '' || box.value == kept.value) return; // no date to keep, or the same
    var x = new XMLHttpRequest();
    x.open('GET', 'ChallanDateEdit.aspx?Chid=' + document.getElementById(chid).value + (which == '1' ? '&disdt=' : '&Chdt=') + encodeURIComponent(box.value) +
        '&trn=' + (which == '1' ? 'Dispatch' : 'Clearing') + '&trnOn=' + transType, false);
    x.send();
    if (x.responseText.indexOf('A#') == 0) kept.value = box.value;
    else { alert(x.responseText.split('#')[0]); box.value = kept.value; }
}
</script></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblSwName" runat="server" />
<asp:RadioButtonList ID="RbtnSoftware" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RbtnSoftware_SelectedIndexChanged"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Tax</asp:ListItem><asp:ListItem Value="2">TDS</asp:ListItem><asp:ListItem Value="4">FBT</asp:ListItem><asp:ListItem Value="5">Service tax</asp:ListItem><asp:ListItem Value="6">VAT</asp:ListItem><asp:ListItem Value="16">GST</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="DdlAssYear" runat="server" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" />
<asp:UpdatePanel ID="UpdatePanel11" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Label ID="LblDeductorName" runat="server" />
<asp:HiddenField ID="HdnAllDr" runat="server" />
<asp:Button ID="BtnAllParties" runat="server" Text="All parties" />
<asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:GridView ID="GrvDispatch" runat="server" AutoGenerateColumns="False" OnRowDataBound="GrvDispatch_RowDataBound"><Columns>
<asp:BoundField DataField="DeductorCode" HeaderText="Code" />
<asp:BoundField DataField="DeductorName" HeaderText="Name" />
<asp:BoundField DataField="Total" HeaderText="Amount" />
<asp:TemplateField HeaderText="Dispatched on"><ItemTemplate>
<asp:TextBox ID="TxtDispatchDate" runat="server" Text='<%# Eval("DispatchDate", "{0:dd-MMM-yyyy}") %>' />
<asp:HiddenField ID="HdnDispatchDate" runat="server" Value='<%# Eval("DispatchDate", "{0:dd-MMM-yyyy}") %>' />
<asp:HiddenField ID="HdnChid" runat="server" Value='<%# Eval("Chid") %>' />
</ItemTemplate></asp:TemplateField>
<asp:TemplateField HeaderText="Cleared on"><ItemTemplate>
<asp:TextBox ID="TxtClearingDate" runat="server" Text='<%# Eval("ClearingDate", "{0:dd-MMM-yyyy}") %>' />
<asp:HiddenField ID="HdnClearingDate" runat="server" Value='<%# Eval("ClearingDate", "{0:dd-MMM-yyyy}") %>' />
</ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:Panel ID="Panel1" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
</form>
</body>
</html>
