<%@ Page Language="C#" Inherits="CalriMex_UserManagement_EditGroup" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Group Rights</title>
    <script type="text/javascript" src="UserManagement.js"></script>
    <script type="text/javascript">
        // a feature allowed to the group or not (the page's QType=1); the box goes back when the save fails
        function setVlu(box, groupId, featureId) {
            if (box.type != 'checkbox') box = box.getElementsByTagName('input')[0]; // a list's item: its span
            var x = new XMLHttpRequest();
            x.open('GET', 'EditGroup.aspx?QType=1&GroupId=' + groupId + '&FeatureId=' + featureId + '&allow=' + box.checked + '&_=' + new Date().getTime(), false);
            x.send(null);
            if (x.responseText.charAt(0) != '1') { box.checked = !box.checked; alert('Not saved'); }
        }
        // the grid's boxes ticked or unticked as the heading's box, each saved
        function selAll(headId, gridId) {
            var all = document.getElementById(headId).checked, boxes = document.getElementById(gridId).getElementsByTagName('input');
            for (var i = 0; i < boxes.length; i++)
                if (boxes[i].type == 'checkbox' && !boxes[i].disabled && boxes[i].checked != all) boxes[i].click();
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblGroupName" runat="server" /> <asp:Label ID="lblStatus" runat="server" />
        <asp:DropDownList ID="ddlSoftwareMaster" runat="server" OnSelectedIndexChanged="ddlSoftwareMaster_SelectedIndexChanged" AutoPostBack="true" />
        <asp:Panel ID="Panel1" runat="server">
            <asp:CheckBoxList ID="ChkSw" runat="server" />
            <asp:CheckBox ID="chkData" runat="server" Text="Data" />
            <asp:GridView ID="GvRightsData" runat="server" AutoGenerateColumns="false">
                <Columns>
                    <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# ViewState["GroupId"] %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> <%# Convert.ToBoolean(Eval("IsApp")) ? "" : "disabled='disabled'" %> /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="FeatureName" />
                </Columns>
            </asp:GridView>
            <asp:CheckBox ID="chkEntry" runat="server" Text="Entry" />
            <asp:GridView ID="GvRightsEntry" runat="server" AutoGenerateColumns="false">
                <Columns>
                    <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# ViewState["GroupId"] %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> <%# Convert.ToBoolean(Eval("IsApp")) ? "" : "disabled='disabled'" %> /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="FeatureName" />
                </Columns>
            </asp:GridView>
            <asp:CheckBox ID="chkReport" runat="server" Text="Report" />
            <asp:GridView ID="GvRightsReports" runat="server" AutoGenerateColumns="false">
                <Columns>
                    <asp:TemplateField><ItemTemplate><input type="checkbox" onclick="setVlu(this,<%# ViewState["GroupId"] %>,<%# Eval("FeatureId") %>)" <%# Convert.ToInt32(Eval("isallow")) == 1 ? "checked='checked'" : "" %> <%# Convert.ToBoolean(Eval("IsApp")) ? "" : "disabled='disabled'" %> /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="FeatureName" />
                </Columns>
            </asp:GridView>
        </asp:Panel>
        <asp:Panel ID="PnlDms" runat="server">
            <asp:DropDownList ID="DdlSecurityLevel" runat="server" />
            <asp:CheckBoxList ID="chkDepts" runat="server" />
        </asp:Panel>
        <asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
    </form>
</body>
</html>
