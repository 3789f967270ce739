<%@ Page Language="C#" Inherits="Master_ImportMasters_FrmSrvUserDefServices" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmSrvUserDefServices</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:BoundField DataField="CategoryName" HeaderText="Service (old data)" />
                <asp:TemplateField HeaderText="Service"><ItemTemplate>
                    <asp:DropDownList ID="ddlServ" runat="server" DataSourceID="SqlDataSource1" DataTextField="CategoryName" DataValueField="CategoryId" />
                    <asp:HiddenField ID="DDL" runat="server" Value='<%# Eval("MergeId") %>' />
                    <asp:HiddenField ID="HdnRowid" runat="server" Value='<%# Eval("CategoryId") %>' />
                </ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="HdnRowNo" runat="server" />
        <asp:SqlDataSource ID="SqlDataSource1" runat="server" ProviderName="System.Data.SqlClient" SelectCommand="SELECT CategoryId, CategoryName FROM tbl_srv_CategoryMaster ORDER BY CategoryName" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
