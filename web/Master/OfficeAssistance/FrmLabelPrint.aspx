<%@ Page Language="C#" Inherits="Master_LabelPrint_FrmLabelPrint" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Master_LabelPrint_FrmLabelPrint</title>
<script type="text/javascript">
    // the saved selections offered for the kind of labels picked (1 parties, 3 groups)
    function checkvlu(rbl, btn) {
        var r = document.querySelector('#' + rbl + ' input:checked'), v = r ? r.value : '0';
        document.getElementById('TABLE1').style.display = v == '1' || v == '3' ? '' : 'none';
        document.getElementById('RadioButtonList1').style.display = v == '1' ? '' : 'none';
        document.getElementById('RadioButtonList2').style.display = v == '3' ? '' : 'none';
    }
    // the name of a new selection, read by BtnNewSelection
    function newSelection() {
        var n = prompt('Name of the new selection', '');
        document.getElementById('hdnInput').value = n || '';
        return !!n;
    }
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="Button3" runat="server" Text="Button3" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="HdnValue" runat="server" />
        <asp:HiddenField ID="hdnExcelData" runat="server" />
        <asp:RadioButtonList ID="RblClient" runat="server">
            <asp:ListItem Value="0" Selected="True">All parties</asp:ListItem><asp:ListItem Value="1">Selected parties</asp:ListItem>
            <asp:ListItem Value="2">All groups</asp:ListItem><asp:ListItem Value="3">Selected groups</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="Panel2" runat="server" />
        <asp:RadioButtonList ID="RblSort" runat="server">
            <asp:ListItem Value="0" Selected="True">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="Panel1" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList2" runat="server" />
        <asp:Panel ID="Panel4" runat="server" />
        <asp:Button ID="BtnSelectClient" runat="server" Text="Select parties" OnClick="BtnSelectClient_Click" />
        <asp:HiddenField ID="hdnInput" runat="server" />
        <asp:Button ID="BtnNewSelection" runat="server" Text="New selection" OnClientClick="return newSelection();" OnClick="BtnNewSelection_Click" />
        <asp:Button ID="BtnAutoSelect" runat="server" Text="BtnAutoSelect" />
        <table id="TABLE1" runat="server"><tr><td></td></tr></table>
        <asp:Button ID="BtnExcel" runat="server" Text="Excel" OnClick="BtnPrintLabel_Click" />
        <asp:Button ID="BtnPrintLabel" runat="server" Text="Print labels" OnClick="BtnPrintLabel_Click" />
        <asp:Button ID="BtnClientList" runat="server" Text="BtnClientList" />
    </form>
</body>
</html>
