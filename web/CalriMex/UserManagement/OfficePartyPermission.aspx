<%@ Page Language="C#" Inherits="CalriMex_UserManagement_OfficePartyPermission" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Office party permission</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="Label1" runat="server" />
        <asp:Button ID="btnExit" runat="server" Text="Exit" />
        <asp:GridView ID="gvList" runat="server" AutoGenerateColumns="false" OnRowCommand="gvList_RowCommand">
            <Columns>
                <asp:BoundField DataField="TripDesc" HeaderText="Trip" />
                <asp:BoundField DataField="DateSt" HeaderText="From" />
                <asp:BoundField DataField="DateNd" HeaderText="To" />
                <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkModify" runat="server" CommandName="M" Text="Modify" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField><ItemTemplate><asp:LinkButton ID="lnkDelete" runat="server" CommandName="D" CommandArgument='<%# Eval("entryid") %>' Text="Delete" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField><ItemTemplate>
                    <asp:Label ID="lblEntry" runat="server" Text='<%# Eval("entryid") %>' />
                    <asp:HiddenField ID="hdnEntry" runat="server" Value='<%# Eval("entryid") %>' />
                </ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="hdnEntryId" runat="server" />
        <asp:TextBox ID="txtDateNd" runat="server" />
        <asp:TextBox ID="txtDateSt" runat="server" />
        <asp:TextBox ID="txtTrip" runat="server" />
        <asp:Button ID="btnSubmit" runat="server" Text="Save" OnClick="btnSubmit_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
    </form>
</body>
</html>
