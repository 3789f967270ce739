<%@ Page Language="C#" Inherits="Master_OfficeAssistance_CPCDispatch" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ITR-V dispatch dates</title></head>
<body>
    <form id="form1" runat="server">
        Ass. Year <asp:DropDownList ID="DropDownList1" runat="server" />
        Filed in <asp:DropDownList ID="DropDownList2" runat="server">
            <asp:ListItem Value="0" Text="All" /><asp:ListItem Value="7" Text="Last 7 days" /><asp:ListItem Value="30" Text="Last 30 days" />
            <asp:ListItem Value="120" Text="Last 120 days" />
        </asp:DropDownList>
        From <asp:TextBox ID="txtRDateFrom" runat="server" /> To <asp:TextBox ID="txtRDateTo" runat="server" />
        CPC date from <asp:TextBox ID="txtCPCDate" runat="server" />
        <asp:RadioButtonList ID="RadioButtonList1" runat="server">
            <asp:ListItem Value="CodeNo" Text="Code" /><asp:ListItem Value="name" Text="Name" /><asp:ListItem Value="filingdate" Text="Filing date" />
        </asp:RadioButtonList>
        <asp:Button ID="BtnShow" runat="server" Text="Show" OnClick="BtnShow_Click" />
        <asp:GridView ID="GrvCPDt" runat="server" AutoGenerateColumns="False" OnRowDataBound="GrvCPDt_RowDataBound">
            <Columns>
                <asp:BoundField DataField="autoreturnid" HeaderText="Id" />
                <asp:BoundField DataField="CodeNo" HeaderText="Code" />
                <asp:BoundField DataField="name" HeaderText="Name" />
                <asp:BoundField DataField="yr" HeaderText="Ass. Year" />
                <asp:BoundField DataField="filingdate" HeaderText="Filing Date" DataFormatString="{0:dd/MM/yyyy}" />
                <asp:BoundField DataField="SNo" HeaderText="Ack. No." />
                <asp:TemplateField HeaderText="Received">
                    <ItemTemplate>
                        <asp:CheckBox ID="ChkRecd" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="CPC Date">
                    <ItemTemplate>
                        <asp:TextBox ID="txtCPC" runat="server" Text='<%# Eval("CPCDate", "{0:dd-MMM-yyyy}") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
