<%@ Page Language="C#" Inherits="ImportBankNew" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zt" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>ImportBankNew</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="Button1" runat="server" Text="Button1" OnClick="Button1_Click" />
        <asp:Button ID="Button4" runat="server" Text="Button4" />
        <asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridView1_RowDataBound">
            <Columns>
                <asp:TemplateField><ItemTemplate> <asp:CheckBox ID="CheckBox1" runat="server" /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="BSR code"><ItemTemplate><asp:Label ID="lblbCode" runat="server" Text='<%# Eval("BSRCode") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Bank"><ItemTemplate><asp:Label ID="lblbbank" runat="server" Text='<%# Eval("bbank") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Branch"><ItemTemplate><asp:Label ID="Label13" runat="server" Text='<%# Eval("Branch") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="Address"><ItemTemplate><asp:Label ID="Label11" runat="server" Text='<%# Eval("Address") %>' /></ItemTemplate></asp:TemplateField>
                <asp:TemplateField HeaderText="City"><ItemTemplate><asp:Label ID="Label12" runat="server" Text='<%# Eval("city") %>' /></ItemTemplate></asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Panel ID="Panel1" runat="server" />
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:HiddenField ID="txtSelectedDeductee" runat="server" />
        <asp:RadioButton ID="RbtnPanNo" runat="server" OnCheckedChanged="RbtnPanNo_CheckedChanged" AutoPostBack="true" />
        <div id="TblServerSite" runat="server"></div>
        <div id="TblClientSide" runat="server"></div>
        <asp:Button ID="BtnOk" runat="server" Text="Import selected" OnClick="BtnOk_Click" />
        <asp:Button ID="btnGo" runat="server" Text="btnGo" />
        <asp:CheckBox ID="ChkSelectAll" runat="server" />
        <asp:Button ID="Button2" runat="server" Text="Back" />
        <zt:AutoCompleteList ID="ACLBank" runat="server" />
        <zt:AutoCompleteList ID="ACLCity" runat="server" />
        <zt:AutoTextBox ID="ATBBank" runat="server" />
        <zt:AutoTextBox ID="ATBCity" runat="server" />
        <asp:RadioButton ID="RbtnName" runat="server" OnCheckedChanged="RbtnName_CheckedChanged" AutoPostBack="true" />
        <asp:Button ID="Button3" runat="server" Text="OK" OnClick="Button3_Click" />
        <asp:DropDownList ID="DrpDwnBankName" runat="server" OnSelectedIndexChanged="DrpDwnBankName_SelectedIndexChanged" AutoPostBack="true" />
        <asp:DropDownList ID="DrpDwnCityList" runat="server" OnSelectedIndexChanged="DrpDwnCityList_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Button ID="Button5" runat="server" Text="Show" OnClick="Button5_Click" />
    </form>
</body>
</html>
