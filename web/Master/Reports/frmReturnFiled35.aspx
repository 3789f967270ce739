<%@ Page Language="C#" Inherits="Master_Reports_frmReturnFiled35" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Return Filed (35)</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="rdoyear" runat="server">
            <asp:ListItem>2024</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2021</asp:ListItem>
            <asp:ListItem>2020</asp:ListItem><asp:ListItem>2019</asp:ListItem><asp:ListItem>2018</asp:ListItem><asp:ListItem>2017</asp:ListItem>
            <asp:ListItem>2016</asp:ListItem><asp:ListItem>2015</asp:ListItem><asp:ListItem>2014</asp:ListItem><asp:ListItem>2013</asp:ListItem>
            <asp:ListItem>2012</asp:ListItem><asp:ListItem>2011</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButtonList ID="RdoLst1" runat="server" OnSelectedIndexChanged="RdoLst1_SelectedIndexChanged">
            <asp:ListItem Value="0" Selected="True">Code</asp:ListItem><asp:ListItem Value="1">Filing date</asp:ListItem>
            <asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="3">Names starting with</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlalpha" runat="server"><asp:TextBox ID="txtalpha" runat="server" /></asp:Panel>
        <asp:Button ID="btnpreview" runat="server" Text="Preview" OnClick="btnpreview_Click" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" OnClick="btnpreview_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
