<%@ Page Language="C#" Inherits="Master_Forms_AuditorsDetail" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Auditor</title></head>
<body>
    <form id="form1" runat="server">
        <asp:DropDownList ID="DdlCategory" runat="server"><asp:ListItem Value="1">Individual</asp:ListItem><asp:ListItem Value="2">Firm</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="DdlFirmType" runat="server"><asp:ListItem>Chartered Accountant</asp:ListItem><asp:ListItem>Cost Accountant</asp:ListItem><asp:ListItem>Company Secretary</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="DdlPrimMailBelong" runat="server"><asp:ListItem Value="S">Self</asp:ListItem><asp:ListItem Value="O">Other</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="DdlPrimMobBelong" runat="server"><asp:ListItem Value="S">Self</asp:ListItem><asp:ListItem Value="O">Other</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="DdlSecMailBelong" runat="server"><asp:ListItem Value="S">Self</asp:ListItem><asp:ListItem Value="O">Other</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="DdlSecMobBelong" runat="server"><asp:ListItem Value="S">Self</asp:ListItem><asp:ListItem Value="O">Other</asp:ListItem></asp:DropDownList>
        <asp:HiddenField ID="HdnAuditID" runat="server" Value="0" />
        <asp:DropDownList ID="RbtnAssStatus" runat="server"><asp:ListItem Value="0">Inactive</asp:ListItem><asp:ListItem Value="1">Active</asp:ListItem></asp:DropDownList>
        <asp:Button ID="btnImport" runat="server" Text="btnImport" />
        <asp:DropDownList ID="cboPriQue" runat="server" />
        <asp:DropDownList ID="cboSecQue" runat="server" />
        <asp:HiddenField ID="certificationChain" runat="server" />
        <asp:HiddenField ID="hdnPAN_belvanex" runat="server" />
        <asp:HiddenField ID="hdnPassword" runat="server" />
        <asp:HiddenField ID="hdnSignWith" runat="server" />
        <asp:HiddenField ID="hdnUDINBelvanex" runat="server" />
        <asp:TextBox ID="txtAddress" runat="server" />
        <asp:TextBox ID="txtAuditRegNo" runat="server" />
        <asp:TextBox ID="txtAuditorAadhaar" runat="server" />
        <asp:TextBox ID="txtAuditorPan" runat="server" />
        <asp:TextBox ID="txtBirthDate" runat="server" />
        <asp:TextBox ID="txtCOPEnrollmentDate" runat="server" />
        <asp:TextBox ID="txtCOPNo" runat="server" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:TextBox ID="txtCountry" runat="server" />
        <asp:TextBox ID="txtDesig" runat="server" />
        <asp:TextBox ID="txtEnrollmentDate" runat="server" />
        <asp:TextBox ID="txtFax" runat="server" />
        <asp:TextBox ID="txtFaxSTD" runat="server" />
        <asp:TextBox ID="txtLandLine" runat="server" />
        <asp:TextBox ID="txtLandLineSTD" runat="server" />
        <asp:TextBox ID="txtMail" runat="server" />
        <asp:TextBox ID="txtMailAlternate" runat="server" />
        <asp:TextBox ID="txtMembershipNo" runat="server" />
        <asp:TextBox ID="txtName" runat="server" />
        <asp:TextBox ID="txtPAN" runat="server" />
        <asp:TextBox ID="txtPAN_belvanex" runat="server" />
        <asp:TextBox ID="txtPassword" runat="server" />
        <asp:TextBox ID="txtPhone" runat="server" />
        <asp:TextBox ID="txtPhoneAlternate" runat="server" />
        <asp:TextBox ID="txtPin" runat="server" />
        <asp:TextBox ID="txtPlace" runat="server" />
        <asp:TextBox ID="txtPostOffice" runat="server" />
        <asp:TextBox ID="txtPriAns" runat="server" />
        <asp:TextBox ID="txtRoadStreet" runat="server" />
        <asp:TextBox ID="txtSecAns" runat="server" />
        <asp:TextBox ID="txtSignInfo" runat="server" />
        <asp:TextBox ID="txtSignInfo_LastName" runat="server" />
        <asp:TextBox ID="txtSignInfo_MiddleName" runat="server" />
        <lc:ListControl ID="txtState" runat="server" />
        <asp:TextBox ID="txtUDINBelvanex" runat="server" />
        <asp:TextBox ID="txtUDINid" runat="server" />
        <asp:TextBox ID="txtUserId" runat="server" />
        <asp:Button ID="BtnCancel" runat="server" Text="Cancel" OnClick="BtnCancel_Click" />
        <asp:Button ID="BtnOK" runat="server" Text="Save" OnClick="BtnOK_Click" />
        <asp:Button ID="btnTransfer" runat="server" Text="Save and go to DSC" OnClick="btnTransfer_Click" />
        <asp:Button ID="Button2" runat="server" Text="Save and register CA" OnClick="Button2_Click" />
        <asp:Button ID="Button3" runat="server" Text="Save and register professional" OnClick="Button3_Click" />
    </form>
</body>
</html>
