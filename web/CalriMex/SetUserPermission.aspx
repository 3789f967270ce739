<%@ Page Language="C#" Inherits="CalriMex_SetUserPermission" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User permission</title>
    <script type="text/javascript">
        // a feature allowed to the user or not (the page's QType=1, whose answer starts with 1 when saved); the box goes
        // back when the save fails
        function setVlu(box, userId, featureId) {
            if (box.type != 'checkbox') box = box.getElementsByTagName('input')[0]; // a list's item: its span
            var x = new XMLHttpRequest();
            x.open('GET', 'SetUserPermission.aspx?QType=1&UserId=' + userId + '&FeatureId=' + featureId + '&allow=' + box.checked + '&_=' + new Date().getTime(), false);
            x.send(null);
            if (x.responseText.charAt(0) != '1') { box.checked = !box.checked; alert('Not saved'); }
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:CheckBoxList ID="ChkSw" runat="server" />
        <asp:DropDownList ID="DdlCopy" runat="server" />
        <asp:DropDownList ID="DdlSw" runat="server" OnSelectedIndexChanged="DdlSw_SelectedIndexChanged" AutoPostBack="true" />
        <asp:GridView ID="GvRightsData" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# HdnUserId.Value %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="FeatureName" HeaderText="Data" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="GvRightsEntry" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# HdnUserId.Value %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="FeatureName" HeaderText="Entry" />
            </Columns>
        </asp:GridView>
        <asp:GridView ID="GvRightsReports" runat="server" AutoGenerateColumns="false">
            <Columns>
                <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# HdnUserId.Value %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> /></ItemTemplate></asp:TemplateField>
                <asp:BoundField DataField="FeatureName" HeaderText="Report" />
            </Columns>
        </asp:GridView>
        <asp:HiddenField ID="HdnUserId" runat="server" />
        <asp:Label ID="LblCopyUser" runat="server" />
        <asp:Label ID="LblUserName" runat="server" />
        <asp:HiddenField ID="hdnCopy" runat="server" />
        <ajax:ModalPopupExtender ID="ModalPopupExtender4" runat="server" />
        <asp:Button ID="BtnCopy" runat="server" Text="Copy rights" OnClick="BtnCopy_Click" />
        <asp:Button ID="BtnCopyCancel" runat="server" Text="Cancel" OnClick="BtnCopyCancel_Click" />
        <asp:Button ID="LinkButton6" runat="server" Text="Copy rights from a user" OnClick="LinkButton6_Click" />
    </form>
</body>
</html>
