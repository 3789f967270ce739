<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_Group" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="Scr" runat="server" />
<a href="../RenlarelDMS/GroupInfo.aspx">New Group</a>
<table id="TblGroup" runat="server"></table>
<asp:RadioButtonList ID="rdoOption" runat="server"><asp:ListItem Value="All" Selected="True">All contacts but the group's</asp:ListItem><asp:ListItem Value="None">Contacts of no group</asp:ListItem></asp:RadioButtonList>
<a href="#" onclick="return AddGroupMembers();">Add Members</a>
<asp:HiddenField ID="hdnGroupId" runat="server" />
<asp:UpdateProgress ID="upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="1">Name</asp:ListItem><asp:ListItem Value="2">Mobile</asp:ListItem><asp:ListItem Value="3">E-Mail</asp:ListItem><asp:ListItem Value="5">City</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:LinkButton ID="Lnk" OnClick="Lnk_Click" runat="server" Text="Members" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:Panel ID="PaneGridHead" runat="server" />
<%-- hand-written: the members' rows the code colours (cell 4 the birth date) --%>
<table id="tblContacts">
<asp:Repeater ID="rptGroupMembers" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><%# Eval("Sr") %></td><td><%# Eval("Name") %></td><td><%# Eval("Mobile") %></td><td><%# Eval("MailId") %></td><td><%# Eval("BirthDate") %></td><td><%# Eval("City") %></td><td><%# Eval("ContactId") %></td></tr></ItemTemplate></asp:Repeater>
</table>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:UpdatePanel ID="Upnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
