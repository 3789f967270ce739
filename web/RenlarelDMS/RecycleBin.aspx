<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="RenlarelDMS_RecycleBin" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:LinkButton ID="lnkDelete" OnServerClick="lnkDelete_ServerClick" runat="server" />
<asp:GridView ID="Grd_DocDetail" OnRowDataBound="Grd_DocDetail_RowDataBound" runat="server" />
<asp:LinkButton ID="lnkRestore" OnServerClick="lnkRestore_ServerClick" runat="server" />
<asp:CheckBox ID="ChkSelAll" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server" />
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:Panel ID="PaneGrid" runat="server" />
<asp:HiddenField ID="HdnScrollAmount" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" runat="server" />
</asp:Content>
