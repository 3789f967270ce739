<%@ Page Language="C#" Inherits="Master_Reports_frmReturnFiled" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Return Filed</title><script type="text/javascript" src="ReturnReports.js"></script></head>
<body>
    <form id="form1" runat="server" data-action="18">
        <asp:DropDownList ID="rdoyear" runat="server"><asp:ListItem>2024</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2021</asp:ListItem></asp:DropDownList>
        <asp:RadioButtonList ID="RdoLst1" runat="server" OnSelectedIndexChanged="RdoLst1_SelectedIndexChanged">
            <asp:ListItem Value="0" Selected="True">Code</asp:ListItem><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Filing date</asp:ListItem>
            <asp:ListItem Value="3">Names starting with</asp:ListItem><asp:ListItem Value="4">Ward</asp:ListItem><asp:ListItem Value="5">Group</asp:ListItem>
            <asp:ListItem Value="6">Filed between</asp:ListItem><asp:ListItem Value="7">Acknowledgement</asp:ListItem><asp:ListItem Value="8">Codes</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlalpha" runat="server" />
        <asp:Panel ID="pnlcode" runat="server" />
        <asp:RadioButtonList ID="rdolistbet" runat="server"><asp:ListItem Value="0" Selected="True">Filing date</asp:ListItem><asp:ListItem Value="1">Entry date</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="TextBox1" runat="server" />
        <asp:TextBox ID="TextBox2" runat="server" />
        <asp:CheckBox ID="chkprintuserip" runat="server" Text="Print user and IP" />
        <asp:Button ID="btnpreview" runat="server" Text="Preview" />
        <asp:Button ID="btnexcelexport" runat="server" Text="Excel" />
        <asp:Button ID="btnsms" runat="server" Text="SMS" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
