<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="Bill_frmDateRange" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
// Cancel's close_window() (the page opened in a window of its own, not as the SMS or mail list's step): the page's own Cancel
// posted (btncancel_Click: no period, Datecancel "1", so the page that opened this window prints nothing; the Reports page
// its answer redirects to left unread), the opener told (its cancelled, which the report page's period() reads), then the
// window closed.
function close_window() {
    var f = document.forms[0], d = new FormData(f), x = new XMLHttpRequest();
    d.append('btncancel', document.getElementById('btncancel').value);
    x.open('POST', f.action, false);
    x.send(new URLSearchParams(d));
    if (window.opener) opener.cancelled = 1;
    window.close();
    return false;
}
</script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="Label3" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="TxtDateFrom" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="txtDateTo" runat="server" />
<asp:RadioButtonList ID="RadioSelect" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Sales</asp:ListItem><asp:ListItem Value="2">Receipts</asp:ListItem><asp:ListItem Value="3">Credit notes</asp:ListItem><asp:ListItem Value="4">Debit notes</asp:ListItem></asp:RadioButtonList>
<asp:Panel ID="Panel3" runat="server" />
<asp:HiddenField ID="QryStr" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:DropDownList ID="cmbcer" runat="server"><asp:ListItem Value="0">Certificate received</asp:ListItem><asp:ListItem Value="1" Selected="True">Certificate pending</asp:ListItem></asp:DropDownList>
<asp:Button ID="btnok" runat="server" Text="OK" OnClick="btnok_Click" />
<asp:Button ID="btncancel" runat="server" Text="Cancel" OnClick="btncancel_Click" />
<asp:Panel ID="Panel1" runat="server" />
<asp:UpdatePanel ID="up" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form></body></html>
