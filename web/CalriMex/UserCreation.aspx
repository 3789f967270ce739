<%@ Page Language="C#" Inherits="CalriMex_UserCreation" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>CalriMex_UserCreation</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="BtnLoginSystem" runat="server" Text="BtnLoginSystem" OnClick="BtnLoginSystem_Click" />
        <asp:CheckBox ID="ChkActive" runat="server" Text="ChkActive" />
        <asp:DropDownList ID="DdlAdmin" runat="server" />
        <asp:DropDownList ID="DdlCopy" runat="server" />
        <asp:DropDownList ID="DdlEditAdmin" runat="server" />
        <asp:GridView ID="GvUserEdit" runat="server" OnRowCommand="GvUserEdit_RowCommand" OnRowDataBound="GvUserEdit_RowDataBound" />
        <asp:HiddenField ID="hdnCopy" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="LblCopyUser" runat="server" />
        <asp:Label ID="LblLogin" runat="server" />
        <asp:Label ID="LblResetBelvanexID" runat="server" />
        <asp:Label ID="lblResetUserId" runat="server" />
        <asp:Label ID="LblUserId" runat="server" />
        <asp:Label ID="LblUsId" runat="server" />
        <asp:LinkButton ID="LnkNewUser" runat="server" Text="New user" OnClick="LnkNewUser_Click" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender1" runat="server" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender2" runat="server" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender3" runat="server" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender4" runat="server" />
        <table id="TABLE1" runat="server"><tr><td></td></tr></table>
        <table><tr id="tr1" runat="server"><td></td></tr></table>
        <table><tr id="tr2" runat="server"><td></td></tr></table>
        <table><tr id="tr3" runat="server"><td></td></tr></table>
        <table><tr id="tr4" runat="server"><td></td></tr></table>
        <asp:TextBox ID="txtBelvaNex" runat="server" />
        <asp:TextBox ID="txtEditName" runat="server" />
        <asp:TextBox ID="txtEdTm1" runat="server" />
        <asp:TextBox ID="txtExpDate" runat="server" />
        <asp:TextBox ID="txtExpDt1" runat="server" />
        <asp:TextBox ID="txtExpTime" runat="server" />
        <asp:TextBox ID="txtName" runat="server" />
        <asp:TextBox ID="txtUpdateBelvanex" runat="server" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
        <asp:Button ID="BtnUpdateCancel" runat="server" Text="Cancel" OnClick="BtnUpdateCancel_Click" />
        <asp:Button ID="BtnUpdate" runat="server" Text="Update" OnClick="BtnUpdate_Click" />
        <asp:Button ID="BtnUpdateBelvanex" runat="server" Text="Reset password" OnClick="BtnUpdateBelvanex_Click" />
        <asp:Button ID="BtnResetCancel" runat="server" Text="Cancel" OnClick="BtnResetCancel_Click" />
        <asp:Button ID="BtnSaveCancel" runat="server" Text="Cancel" OnClick="BtnSaveCancel_Click" />
        <asp:Button ID="LinkButton5" runat="server" Text="Permissions" OnClick="LinkButton5_Click" />
        <asp:Button ID="BtnCopyCancel" runat="server" Text="Cancel" OnClick="BtnCopyCancel_Click" />
        <asp:Button ID="BtnCopy" runat="server" Text="Copy rights" OnClick="BtnCopy_Click" />
    </form>
</body>
</html>
