<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="RenlarelDMS_FamilyDetail" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:LinkButton ID="LnkBack" runat="server" Text="Back" />
<asp:LinkButton ID="LnkAddMore" runat="server" Text="Add more" />
<asp:Button ID="BttnFamily" Text="Family" runat="server" />
<asp:Button ID="BttnAddress" Text="Address" runat="server" />
<asp:Button ID="BttnPInfo" Text="Personal Info" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="2">Name</asp:ListItem><asp:ListItem Value="1">Relation</asp:ListItem><asp:ListItem Value="3">Mobile</asp:ListItem><asp:ListItem Value="4">E-Mail</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:Panel ID="PaneGridHead" runat="server" />
<%-- hand-written: the members' rows the code colours (cells 5 and 8 the dates) --%>
<table id="tblContacts">
<asp:Repeater ID="rptFamilyMember" runat="server"><ItemTemplate><tr id="Tr" runat="server" ContactId='<%# Eval("ContactId") %>'><td><%# Eval("Sr") %></td><td><%# Eval("RelationName") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo1") %></td><td><%# Eval("EMailId1") %></td><td><%# Eval("BirthDate") %></td><td><%# Eval("SMS_Birth") %></td><td><%# Eval("Mail_Birth") %></td><td><%# Eval("AnniversaryDate") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:CheckBox ID="ChkSendToContact" Text="Send to the family head" runat="server" />
<asp:Button ID="BttnImport" Text="From Contacts" runat="server" />
<asp:Button ID="BttnAddNewRelation" Text="Add Member" runat="server" />
<asp:Button ID="BttnEdit" runat="server" Text="Edit" />
<asp:Button ID="BttnRemoveRelation" runat="server" Text="Remove relation" />
</asp:Content>
