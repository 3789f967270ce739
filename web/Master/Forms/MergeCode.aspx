<%@ Page Language="C#" Inherits="Master_Forms_MergeCode" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Merge Code</title></head>
<body>
    <form id="form1" runat="server">
        <asp:MultiView ID="MultiView1" runat="server" ActiveViewIndex="0">
            <asp:View ID="View1" runat="server">
                Merge code <asp:TextBox ID="txtCodeFr" runat="server" /> <span id="TD1" runat="server"></span>
                into code <asp:TextBox ID="txtCodeIn" runat="server" /> <span id="TD2" runat="server"></span>
                <asp:HiddenField ID="HiddenField1" runat="server" /><asp:HiddenField ID="HiddenField2" runat="server" />
                <asp:Button ID="BtnN1" runat="server" Text="Next" OnClick="BtnN1_Click" />
            </asp:View>
            <asp:View ID="View2" runat="server">
                <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
                    <Columns>
                        <asp:BoundField DataField="SoftwareId" HeaderText="Id" />
                        <asp:BoundField DataField="SoftwareName" HeaderText="Software" />
                        <asp:TemplateField HeaderText="Code">
                            <ItemTemplate>
                                <asp:RadioButtonList ID="RadioButtonList1" runat="server" RepeatDirection="Horizontal">
                                    <asp:ListItem Text="Delete data of the first code" Value="0" />
                                    <asp:ListItem Text="Delete data of the second code" Value="1" />
                                </asp:RadioButtonList>
                                <asp:HiddenField ID="Hd" runat="server" /><asp:Label ID="Lb" runat="server" />
                            </ItemTemplate>
                        </asp:TemplateField>
                    </Columns>
                </asp:GridView>
                <asp:Label ID="Label1" runat="server" />
                <asp:Button ID="BtnP1" runat="server" Text="Back" OnClick="BtnP1_Click" />
                <asp:Button ID="BtnN2" runat="server" Text="Merge" OnClick="BtnN2_Click" />
            </asp:View>
        </asp:MultiView>
        <asp:Label ID="lblError" runat="server" />
    </form>
</body>
</html>
