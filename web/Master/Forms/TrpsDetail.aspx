<%@ Page Language="C#" Inherits="Master_Forms_TrpsDetail" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TRPs</title></head>
<body>
    <form id="form1" runat="server">
        <input type="hidden" id="HdnAssId" runat="server" />
        TRP Id <asp:TextBox ID="txtTRPID" runat="server" /> TRP Name <asp:TextBox ID="TxtTRPName" runat="server" />
        <asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" />
        <asp:Label ID="LblResult" runat="server" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="False" DataKeyNames="trpid" DataSourceID="SqlTrp"
            OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:CommandField ShowEditButton="True" ShowDeleteButton="True" />
                <asp:TemplateField HeaderText="TRP Name">
                    <ItemTemplate><asp:Label ID="Label1" runat="server" Text='<%# Eval("trpname") %>' /></ItemTemplate>
                    <EditItemTemplate>
                        <asp:TextBox ID="TextBox1" runat="server" Text='<%# Bind("trpname") %>' />
                    </EditItemTemplate>
                </asp:TemplateField>
                <asp:BoundField DataField="trpid" HeaderText="TRP Id" ReadOnly="True" />
            </Columns>
        </asp:GridView>
        <asp:SqlDataSource ID="SqlTrp" runat="server" SelectCommand="usp_mst_TRP" SelectCommandType="StoredProcedure"
            UpdateCommand="usp_mst_TRP" UpdateCommandType="StoredProcedure" DeleteCommand="usp_mst_TRP" DeleteCommandType="StoredProcedure">
            <SelectParameters>
                <asp:Parameter Name="Qtype" DefaultValue="1" />
                <asp:ControlParameter Name="AssId" ControlID="HdnAssId" PropertyName="Value" />
            </SelectParameters>
            <UpdateParameters>
                <asp:Parameter Name="Qtype" DefaultValue="3" />
                <asp:Parameter Name="trpid" /><asp:Parameter Name="trpname" />
                <asp:ControlParameter Name="AssId" ControlID="HdnAssId" PropertyName="Value" />
            </UpdateParameters>
            <DeleteParameters>
                <asp:Parameter Name="Qtype" DefaultValue="4" />
                <asp:Parameter Name="trpid" />
                <asp:ControlParameter Name="AssId" ControlID="HdnAssId" PropertyName="Value" />
            </DeleteParameters>
        </asp:SqlDataSource>
    </form>
</body>
</html>
