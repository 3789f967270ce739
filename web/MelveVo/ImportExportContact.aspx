<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ImportExportContact" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="ScManager" runat="server" />
<asp:RadioButtonList ID="RdoListType" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<asp:Repeater ID="rptGroups" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGroupList" runat="server" />
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:HiddenField ID="HdnSelGroupIds" runat="server" />
<asp:HiddenField ID="HdnSelContactIds" runat="server" />
<asp:HiddenField ID="HdnContactIds_Export" runat="server" />
<asp:Button ID="BttnExport" runat="server" />
<asp:RadioButtonList ID="rdoImportOption" runat="server" />
<asp:FileUpload ID="FUpload" runat="server" />
<asp:Button ID="BttnLoadContactList" OnClick="BttnLoadContactList_Click" runat="server" />
<table><tr id="trFileUpload" runat="server"><td></td></tr></table>
<asp:Repeater ID="rptContact" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<table id="tblImportList" runat="server"></table>
<asp:Repeater ID="rptContact_Excel" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<table id="tblImportList_Excel" runat="server"></table>
<asp:Repeater ID="rptGroupInfo" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<table id="tblImportGroup" runat="server"></table>
<asp:Button ID="BttnImportGroup" OnClick="BttnImportGroup_Click" runat="server" />
<asp:Button ID="BttnImport" runat="server" />
<asp:Button ID="BttnCancel" OnClick="BttnCancel_Click" runat="server" />
</asp:Content>
