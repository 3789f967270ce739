<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="RenlarelDMS_FamilyDetail" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:LinkButton ID="LnkBack" runat="server" />
<asp:LinkButton ID="LnkAddMore" runat="server" />
<asp:Button ID="BttnFamily" runat="server" />
<asp:Button ID="BttnAddress" runat="server" />
<asp:Button ID="BttnPInfo" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:Panel ID="PaneGridHead" runat="server" />
<asp:Repeater ID="rptFamilyMember" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:CheckBox ID="ChkSendToContact" runat="server" />
<asp:Button ID="BttnImport" runat="server" />
<asp:Button ID="BttnAddNewRelation" runat="server" />
<asp:Button ID="BttnEdit" runat="server" />
<asp:Button ID="BttnRemoveRelation" runat="server" />
</asp:Content>
