<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Tan_Reg_Rpt" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TAN Registration Report</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" /><asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:Panel ID="Panel1" runat="server">
            Sort by <asp:DropDownList ID="ddlsort" runat="server"><asp:ListItem Value="1">Code</asp:ListItem><asp:ListItem Value="2">Name</asp:ListItem></asp:DropDownList>
            <asp:CheckBox ID="CheckBox1" runat="server" Text="Only parties with TAN" />
            <asp:Panel ID="Panel2" runat="server">
                <asp:LinkButton ID="LinkButton1" runat="server" CommandName="6" OnClick="LinkButton1_Click" Text="TAN Registration No. taken" />
                <asp:LinkButton ID="LinkButton5" runat="server" CommandName="7" OnClick="LinkButton1_Click" Text="TAN Registration No. not taken" />
            </asp:Panel>
            <asp:Panel ID="Panel3" runat="server">
                <asp:LinkButton ID="LinkButton2" runat="server" CommandName="8" OnClick="LinkButton1_Click" Text="User Id created" />
                <asp:LinkButton ID="LinkButton6" runat="server" CommandName="9" OnClick="LinkButton1_Click" Text="User Id not created" />
            </asp:Panel>
            <asp:Panel ID="Panel4" runat="server">
                <asp:LinkButton ID="LinkButton3" runat="server" CommandName="10" OnClick="LinkButton1_Click" Text="Password filled" />
                <asp:LinkButton ID="LinkButton7" runat="server" CommandName="11" OnClick="LinkButton1_Click" Text="Password not filled" />
            </asp:Panel>
            <asp:Panel ID="Panel5" runat="server">
                <asp:LinkButton ID="LinkButton4" runat="server" CommandName="12" OnClick="LinkButton1_Click" Text="Password finally changed" />
                <asp:LinkButton ID="LinkButton8" runat="server" CommandName="13" OnClick="LinkButton1_Click" Text="Password finally not changed" />
            </asp:Panel>
            <asp:Button ID="BttnExit" runat="server" Text="Exit" OnClick="BttnShow_Click" />
        </asp:Panel>
    </form>
</body>
</html>
