<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportFromTaxXML" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Import from another software</title></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        Import from <asp:Label ID="lblImpType" runat="server" /><asp:Label ID="lblMyImpType" runat="server" />
        <div id="dvXmlMsg" runat="server" visible="false">Select the ITR XML (or a zip of them).</div>
        <asp:RadioButtonList ID="rdDataSourceFormat" runat="server" Visible="false" AutoPostBack="true" OnSelectedIndexChanged="rdDataSourceFormat_SelectedIndexChanged">
            <asp:ListItem Value="Folder" Selected="True">Folder</asp:ListItem><asp:ListItem Value="SQL">SQL Server</asp:ListItem><asp:ListItem Value="MYSQL">MySQL</asp:ListItem>
        </asp:RadioButtonList>
        <asp:Panel ID="pnlFolderBrowser" runat="server" Visible="false">
            <asp:TextBox ID="txtPath" runat="server" /><asp:Button ID="btnBrowse" runat="server" Text="..." />
            <asp:Label ID="lblFlName" runat="server" Text="File name" Visible="false" /><asp:TextBox ID="txtFlName" runat="server" Visible="false" />
            <asp:FileUpload ID="FlUpldr" runat="server" Visible="false" />
            <asp:Label ID="lblSelectYr" runat="server" Text="Year" Visible="false" /><asp:DropDownList ID="DrpDwnSelectYr" runat="server" Visible="false" />
            <asp:CheckBox ID="ChkIsItrTag" runat="server" Text="ITR tag" Visible="false" />
            <div id="dvSQLSetting" runat="server" visible="false"><asp:DropDownList ID="CmbDatabaseList" runat="server" /></div>
            <asp:Button ID="btnPost" runat="server" Text="OK" CommandArgument="1" OnClick="btnPost_Click" />
        </asp:Panel>
        <asp:Panel ID="pnlMySql" runat="server" Visible="false">
            <asp:DropDownList ID="ddlMySqlDB" runat="server" />
            <asp:Button ID="btnMySqlPost" runat="server" Text="OK" CommandArgument="2" OnClick="btnPost_Click" />
        </asp:Panel>
        <asp:Panel ID="PnlXLSImport" runat="server" Visible="false">
            <asp:Button ID="BtnDownLoadXLS" runat="server" Text="Download format" OnClick="BtnDownLoadXLS_Click" />
            <asp:FileUpload ID="flUploadXLS" runat="server" /><asp:Button ID="BtnImportXLS" runat="server" Text="Import" OnClick="BtnImportXLS_Click" />
        </asp:Panel>
        <asp:Label ID="lblResult" runat="server" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Button ID="Button1" runat="server" Text="Exit" OnClick="Button1_Click" />
    </form>
</body>
</html>
