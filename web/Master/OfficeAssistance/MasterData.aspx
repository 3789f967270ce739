<%@ Page Language="C#" Inherits="Master_OfficeAssistance_MasterData" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>MasterData</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:Button ID="BtnAdd" runat="server" Text="Add" />
        <asp:Button ID="BtnModify" runat="server" Text="Modify" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" />
        <asp:HiddenField ID="HdnAutoId" runat="server" />
        <asp:DropDownList ID="DdlassYear" runat="server" />
        <asp:DropDownList ID="DdlPendingBefore" runat="server" />
        <asp:TextBox ID="txtPending" runat="server" />
        <asp:TextBox ID="txtFillingDate" runat="server" />
        <ajax:MaskedEditExtender ID="MaskedEditExtender3" runat="server" TargetControlID="txtFillingDate" />
        <ajax:MaskedEditExtender ID="MaskedEditExtender4" runat="server" TargetControlID="txtFillingDate" />
        <asp:TextBox ID="txtHearingDate" runat="server" />
        <asp:TextBox ID="txtRemarks" runat="server" />
        <asp:Button ID="BtnOk" runat="server" Text="OK" />
        <asp:GridView ID="GVHearing" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:TextBox ID="txtOrderDate" runat="server" />
        <ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" TargetControlID="txtOrderDate" />
        <asp:TextBox ID="txtEffectDate" runat="server" />
        <ajax:MaskedEditExtender ID="MaskedEditExtender2" runat="server" TargetControlID="txtEffectDate" />
        <asp:Button ID="BtnEntrySave" runat="server" Text="Save" />
        <asp:Button ID="BtnEntryCancel" runat="server" Text="Cancel" />
        <asp:Panel ID="PnlEntry" runat="server" />
    </form>
</body>
</html>
