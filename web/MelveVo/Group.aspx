<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_Group" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="Scr" runat="server" />
<table id="TblGroup" runat="server"><tr><td></td></tr></table>
<asp:RadioButtonList ID="rdoOption" runat="server" />
<asp:HiddenField ID="hdnGroupId" runat="server" />
<asp:UpdateProgress ID="upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:LinkButton ID="Lnk" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:Panel ID="PaneGridHead" runat="server" />
<asp:Repeater ID="rptGroupMembers" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:UpdatePanel ID="Upnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
