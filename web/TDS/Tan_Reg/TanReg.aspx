<%@ Page Language="C#" Inherits="TDS_Tan_Reg_TanReg" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>TanReg</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="ddlQuestion" runat="server" />
        <asp:Label ID="lblCode" runat="server" />
        <asp:Label ID="lblName" runat="server" />
        <asp:Label ID="lblTan" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:Label ID="lblResult" runat="server" />
        <asp:HiddenField ID="HiddenField1" runat="server" />
        <asp:Button ID="BtnLink" runat="server" Text="Link user ID" OnClick="BtnLink_Click" />
        <asp:Button ID="BtnTan_Reg" runat="server" Text="TAN registration" OnClick="BtnTan_Reg_Click" />
        <asp:Button ID="BtnReReg" runat="server" Text="Register again" OnClick="BtnReReg_Click" />
        <asp:Button ID="btnRequest" runat="server" Text="Request" OnClick="btnRequest_Click" />
        <asp:Button ID="btnSave" runat="server" OnClick="Button2_Click" Text="Save" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:TextBox ID="txtPass_new" runat="server" />
        <asp:Button ID="btnShow" runat="server" Text="Show" />
        <asp:HiddenField ID="hdnPass" runat="server" />
        <asp:TextBox ID="txtAnswer" runat="server" />
        <asp:TextBox ID="txtTanRegNo" runat="server" />
        <asp:Button ID="btnResetPass" runat="server" Text="Reset password" OnClick="btnResetPass_Click" />
        <asp:Button ID="btnForgotPass" runat="server" Text="Forgot password" OnClick="btnForgotPass_Click" />
        <asp:Button ID="btnCancel" runat="server" Text="Cancel" OnClick="btnCancel_Click" />
        <asp:Button ID="btnModify" runat="server" Text="Modify" OnClick="btnModify_Click" />
        <asp:Button ID="Button1" runat="server" OnClick="Button1_Click" Text="Back" />
        <asp:Button ID="Button2" runat="server" OnClick="Button2_Click" Text="Save" />
        <asp:Button ID="LinkButton1" runat="server" OnClick="LinkButton1_Click" Text="Edit party" />
    </form>
</body>
</html>
