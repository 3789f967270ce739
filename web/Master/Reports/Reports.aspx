<%@ Page Language="C#" Inherits="Master_Reports_Reports" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Reports</title>
    <script type="text/javascript">
        // the report made by a link's post (its Preview_RTF, registered by displayReport) opens as the page loads
        window.onload = function () { if (window.Preview_RTF) Preview_RTF(); };
        // the All box ticks (or unticks) every software of the list
        function chkall(all, list) {
            var boxes = document.getElementById(list).getElementsByTagName('input');
            for (var i = 0; i < boxes.length; i++) if (!boxes[i].disabled) boxes[i].checked = document.getElementById(all).checked;
        }
        // Pending Return and Return Filed: the From and To dates, where typed, are to be dates (as the boxes read them: feParseDate)
        function check_vatReport() {
            for (var i = 1; i <= 2; i++) {
                var d = document.getElementById('TextBox' + i).value;
                if (d != '' && !feParseDate(d)) { alert('Enter the dates as dd/mm/yyyy'); return false; }
            }
            return true;
        }
    </script>
</head>
<body>
    <form id="form1" runat="server" onsubmit="this.HV1.value = this.TextBox1.value; this.HV2.value = this.TextBox2.value;">
        From <asp:TextBox ID="TextBox1" runat="server" /> To <asp:TextBox ID="TextBox2" runat="server" />
        <asp:HiddenField ID="HV1" runat="server" /><asp:HiddenField ID="HV2" runat="server" /><asp:HiddenField ID="HdnSortOrder" runat="server" />
        <asp:CheckBox ID="CheckBox1" runat="server" Text="All" />
        <asp:CheckBoxList ID="CheckBoxList1" runat="server">
            <asp:ListItem Value="tax">CompuTax</asp:ListItem><asp:ListItem Value="tds">CompuTds</asp:ListItem>
            <asp:ListItem Value="srv">CompuServe</asp:ListItem><asp:ListItem Value="fbt">CompuFbt</asp:ListItem>
            <asp:ListItem Value="bal">QuareVex</asp:ListItem><asp:ListItem Value="vat">CyleTec</asp:ListItem>
            <asp:ListItem Value="roc">ROC</asp:ListItem><asp:ListItem Value="cma">CMA</asp:ListItem>
            <asp:ListItem Value="chk">Check</asp:ListItem><asp:ListItem Value="gst">GST</asp:ListItem>
        </asp:CheckBoxList>
        <asp:LinkButton ID="LnkClientList" runat="server" Text="Client List" OnClick="LnkClientList_Click" />
        <asp:LinkButton ID="LnkPhoneDirectory" runat="server" Text="Phone Directory" OnClick="LnkPhoneDirectory_Click" />
        <asp:LinkButton ID="LnkAddList" runat="server" Text="Clients Added" OnClick="LnkAddList_Click" />
        <asp:LinkButton ID="LnkDeleteClientReport" runat="server" Text="Clients Deleted" OnClick="LnkDeleteClientReport_Click" />
        <asp:LinkButton ID="LnkAddChangeList" runat="server" Text="Address Changed" OnClick="LnkAddChangeList_Click" />
        <asp:LinkButton ID="LnkActDactList" runat="server" Text="Active / Deactive" OnClick="LnkActDactList_Click" />
        <asp:LinkButton ID="LnkDactList" runat="server" Text="Deactive" OnClick="LnkDactList_Click" />
        <asp:LinkButton ID="LnkBelvanexProtected" runat="server" Text="Password Protected" OnClick="LnkBelvanexProtected_Click" />
        <asp:LinkButton ID="LnkBelvanexUnprotected" runat="server" Text="Password Unprotected" OnClick="LnkBelvanexUnprotected_Click" />
        <asp:LinkButton ID="lnkbanklist" runat="server" Text="Bank List" OnClick="lnkbanklist_Click" />
        <asp:LinkButton ID="lnkpendingreturn" runat="server" Text="Pending Return" OnClick="lnkpendingreturn_Click" />
        <asp:LinkButton ID="lnkreturnfiled" runat="server" Text="Return Filed" OnClick="lnkreturnfiled_Click" />
        <asp:LinkButton ID="lnkreturnfiled35" runat="server" Text="Return Filed (35)" OnClick="lnkreturnfiled_Click" />
        <asp:LinkButton ID="LnkChrep" runat="server" Text="Challan List" OnClick="LnkChrep_Click" />
        <asp:LinkButton ID="lnkLogReportRemark" runat="server" Text="Remarks" OnClick="lnkLogReportRemark_Click" />
        <asp:LinkButton ID="LinkButton2" runat="server" Text="Registration" OnClick="LinkButton2_Click" />
        <asp:LinkButton ID="lnkFVURpt" runat="server" Text="FVU" OnClick="lnkFVURpt_Click" />
        <asp:LinkButton ID="lnkvatreport" runat="server" Text="VAT" OnClick="lnkvatreport_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
