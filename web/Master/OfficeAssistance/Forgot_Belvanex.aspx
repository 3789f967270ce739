<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Forgot_Belvanex" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Forgot Password</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="ddlAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlAssYear_SelectedIndexChanged">
            <asp:ListItem Value="0">Select</asp:ListItem><asp:ListItem>2012</asp:ListItem><asp:ListItem>2013</asp:ListItem><asp:ListItem>2014</asp:ListItem><asp:ListItem>2015</asp:ListItem><asp:ListItem>2016</asp:ListItem><asp:ListItem>2017</asp:ListItem><asp:ListItem>2018</asp:ListItem><asp:ListItem>2019</asp:ListItem><asp:ListItem>2020</asp:ListItem><asp:ListItem>2021</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2024</asp:ListItem><asp:ListItem>2025</asp:ListItem><asp:ListItem>2026</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButtonList ID="rblAll" runat="server" AutoPostBack="true" OnSelectedIndexChanged="rblAll_SelectedIndexChanged">
            <asp:ListItem Value="1" Selected="True">All</asp:ListItem>
            <asp:ListItem Value="2">Password of less than 8 characters</asp:ListItem>
        </asp:RadioButtonList>
        <asp:RadioButtonList ID="RadioButtonList1" runat="server" AutoPostBack="true" OnSelectedIndexChanged="RadioButtonList1_SelectedIndexChanged">
            <asp:ListItem Value="CodeNo">Code</asp:ListItem>
            <asp:ListItem Value="PAN">PAN</asp:ListItem>
            <asp:ListItem Value="Name" Selected="True">Name</asp:ListItem>
        </asp:RadioButtonList>
        <div id="dvA" runat="server"><asp:LinkButton ID="lnkA" runat="server" Text="A" CommandArgument="A" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkB" runat="server" Text="B" CommandArgument="B" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkC" runat="server" Text="C" CommandArgument="C" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkD" runat="server" Text="D" CommandArgument="D" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkE" runat="server" Text="E" CommandArgument="E" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkF" runat="server" Text="F" CommandArgument="F" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkG" runat="server" Text="G" CommandArgument="G" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkH" runat="server" Text="H" CommandArgument="H" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkI" runat="server" Text="I" CommandArgument="I" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkJ" runat="server" Text="J" CommandArgument="J" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkK" runat="server" Text="K" CommandArgument="K" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkL" runat="server" Text="L" CommandArgument="L" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkM" runat="server" Text="M" CommandArgument="M" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkN" runat="server" Text="N" CommandArgument="N" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkO" runat="server" Text="O" CommandArgument="O" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkP" runat="server" Text="P" CommandArgument="P" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkQ" runat="server" Text="Q" CommandArgument="Q" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkR" runat="server" Text="R" CommandArgument="R" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkS" runat="server" Text="S" CommandArgument="S" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkT" runat="server" Text="T" CommandArgument="T" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkU" runat="server" Text="U" CommandArgument="U" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkV" runat="server" Text="V" CommandArgument="V" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkW" runat="server" Text="W" CommandArgument="W" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkX" runat="server" Text="X" CommandArgument="X" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkY" runat="server" Text="Y" CommandArgument="Y" OnClick="lnkA_Click" /> <asp:LinkButton ID="lnkZ" runat="server" Text="Z" CommandArgument="Z" OnClick="lnkA_Click" /> </div>
        <asp:TextBox ID="txtFilter" runat="server" />
        <asp:TextBox ID="txtNewPass" runat="server" />
        <asp:HiddenField ID="hdnFormula" runat="server" />
        <asp:HiddenField ID="hdnPass" runat="server" />
        <asp:HiddenField ID="hdnPassSetup" runat="server" />
        <asp:HiddenField ID="HdnRowIndex" runat="server" />
        <asp:LinkButton ID="LinkButton1" runat="server" Text="Code" CommandArgument="CodeNo" OnClick="LinkButton1_Click" />
        <asp:LinkButton ID="LinkButton5" runat="server" Text="Formula" />
        <asp:Panel ID="pnlHead" runat="server" />
        <asp:Panel ID="PnlGrid" runat="server">
            <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:CheckBox ID="chk" runat="server" /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="CodeNo" HeaderText="Code" />
                    <asp:BoundField DataField="PAN" HeaderText="PAN" />
                    <asp:BoundField DataField="Name" HeaderText="Name" />
                    <asp:BoundField DataField="belvanex1" HeaderText="Password" />
                </Columns>
            </asp:GridView>
        </asp:Panel>
        <asp:Button ID="BtnForgotBelvanex" runat="server" Text="Forgot Password" OnClick="BtnForgotBelvanex_Click" />
        <asp:Button ID="Button1" runat="server" Text="Refresh" OnClick="Button1_Click" />
        <asp:Button ID="Button3" runat="server" Text="Exit" OnClick="Button3_Click" />
    </form>
</body>
</html>
