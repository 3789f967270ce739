<%@ Page Language="C#" Inherits="Master_Forms_SwYearSetting" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>SwYearSetting</title></head>
<body>
    <form id="form1" runat="server">
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField HeaderText="Software">
                    <ItemTemplate>
                        <asp:Label ID="lblSoftware" runat="server" Text='<%# Eval("SoftwareName") %>' />
                        <asp:HiddenField ID="hdnSoftwareId" runat="server" Value='<%# Eval("SoftwareId") %>' />
                    </ItemTemplate>
                </asp:TemplateField>
                <asp:TemplateField HeaderText="Year">
                    <ItemTemplate>
                        <asp:DropDownList ID="DropDownList1" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Button ID="Button1" runat="server" Text="Save" OnClick="Button1_Click" />
        <asp:Button ID="btnUpdateAll" runat="server" Text="Save for all users" CommandArgument="ALL" OnClick="Button1_Click" Visible="false" />
        <asp:Button ID="Button2" runat="server" Text="Exit" PostBackUrl="~/Master/Forms/utilityForm.aspx" OnClick="Button2_Click" />
    </form>
</body>
</html>
