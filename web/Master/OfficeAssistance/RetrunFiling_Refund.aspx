<%@ Page Language="C#" Inherits="Master_OfficeAssistance_RetrunFiling_Refund" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Refunds</title></head>
<body>
    <form id="form1" runat="server">
        Ass. Year <asp:DropDownList ID="ddlAssYear" runat="server" AutoPostBack="True" />
        <asp:GridView ID="gvManual" runat="server" OnRowCommand="gvManual_RowCommand" OnSelectedIndexChanging="gvManual_SelectedIndexChanging">
            <Columns>
                <asp:TemplateField>
                    <ItemTemplate><asp:Button ID="Button1" runat="server" Text="Delete" CommandArgument='<%# Eval("AutoId") %>' OnClick="Button1_Click" /></ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:GridView ID="gvEntry" runat="server" />
        <input type="hidden" id="hdnAuto" runat="server" />
        Refund year <asp:DropDownList ID="ddlRefundYear" runat="server" /> Mode <asp:DropDownList ID="ddlPayMode" runat="server" />
        Amount <asp:TextBox ID="txtRefundAmount" runat="server" /> Interest <asp:TextBox ID="txtInterest" runat="server" />
        Date <asp:TextBox ID="txtRefundDate" runat="server" /> Adjusted <asp:TextBox ID="txtAmountAdjust" runat="server" />
        Remark <asp:TextBox ID="txtRemark" runat="server" />
        <asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
    </form>
</body>
</html>
