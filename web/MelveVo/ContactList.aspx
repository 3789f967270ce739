<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_ContactList" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<a href="AddContact.aspx">Add Contact</a>
<asp:LinkButton ID="lnkEditContact" Text="Edit" runat="server" />
<a href="#" onclick="return DeleteContact();">Delete</a>
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Mobile</asp:ListItem><asp:ListItem Value="3">E-Mail</asp:ListItem><asp:ListItem Value="5">City</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<%-- hand-written: the rows the list's script searches and the code colours (cell 4 the birth date) --%>
<table id="tblContacts">
<asp:Repeater ID="rptContactList" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><%# Eval("Sr") %></td><td><%# Eval("FullName") %></td><td><%# Eval("MobileNo") %></td><td><%# Eval("EMailId1") %></td><td><%# Eval("BirthDate") %></td><td><%# Eval("pCity") %></td><td><%# Eval("ContactId") %></td></tr></ItemTemplate></asp:Repeater>
</table>
</asp:Content>
