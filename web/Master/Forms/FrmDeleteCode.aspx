<%@ Page Language="C#" Inherits="Master_Forms_FrmDeleteCode" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmDeleteCode</title>
    <script type="text/javascript">
        // OK (BttnOk): a party's code, and a software with a year to take it out of, confirmed.
        function DeleteParty(txtCode, cboSoftware) {
            if (txtCode.value.replace(/\s/g, '') == '') { alert('Please Enter a Valid Client Code First.'); return false; }
            if (cboSoftware.value == '0' || document.getElementById('CboYear').value == '') { alert('Please Select a Software and its Year.'); return false; }
            return confirm('Delete ' + txtCode.value + ' from ' + cboSoftware.options[cboSoftware.selectedIndex].text + ' ' + document.getElementById('CboYear').value + '?');
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BttnOk" runat="server" Text="OK" OnClick="BttnOk_Click" />
        <asp:DropDownList ID="CboSoftware" runat="server" DataTextField="SoftwareName" DataValueField="SoftwareId" OnSelectedIndexChanged="CboSoftware_SelectedIndexChanged" AutoPostBack="true" />
        <asp:DropDownList ID="CboYear" runat="server" />
        <asp:Label ID="LblPartyName" runat="server" />
        <asp:TextBox ID="TxtCode" runat="server" />
        <asp:Button ID="BttnCancel" runat="server" Text="Cancel" OnClick="BttnCancel_Click" />
    </form>
</body>
</html>
