<%@ Page Language="C#" Inherits="Master_Forms_AOCodeList" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AO codes</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Show" OnClick="Button1_Click" />
        <asp:DropDownList ID="DropDownList1" runat="server" />
        <asp:DropDownList ID="DropDownList2" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:BoundField DataField="AreaCode" HeaderText="Code" /><asp:BoundField DataField="AOType" HeaderText="AO Type" />
                <asp:BoundField DataField="RangeCode" HeaderText="Range" /><asp:BoundField DataField="AONo" HeaderText="AO No." />
                <asp:BoundField DataField="Description" HeaderText="Description" /><asp:BoundField DataField="AddDescription" HeaderText="Additional Description" />
                <asp:BoundField DataField="City" HeaderText="City" /><asp:BoundField DataField="Building" HeaderText="Building" />
                <asp:BoundField DataField="LType" HeaderText="Type" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
