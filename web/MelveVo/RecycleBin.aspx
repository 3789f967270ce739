<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="RenlarelDMS_RecycleBin" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../RenlarelDMS/CaptureMaster.js"></script>
<a id="lnkDelete" onserverclick="lnkDelete_ServerClick" runat="server">Delete</a>
<asp:GridView ID="Grd_DocDetail" OnRowDataBound="Grd_DocDetail_RowDataBound" AutoGenerateColumns="false" runat="server"><Columns>
<asp:TemplateField><ItemTemplate><asp:CheckBox ID="ChkSelect" runat="server" /><asp:Image ID="ImgDoc" AlternateText="Document" runat="server" /><asp:Image ID="ImgAtt" AlternateText="Attachment" runat="server" /><asp:HiddenField ID="HdnDocID" Value='<%# Eval("Doc_id") %>' runat="server" /><asp:HiddenField ID="HdnDocPid" Value='<%# Eval("pid") %>' runat="server" /><asp:HiddenField ID="HdnDocType" Value='<%# Eval("Doc_Type") %>' runat="server" /><asp:HiddenField ID="HdnDocExt" Value='<%# Eval("Doc_Ext") %>' runat="server" /></ItemTemplate></asp:TemplateField>
<asp:BoundField DataField="Doc_Title" />
<asp:BoundField DataField="LevelDescription" />
<asp:BoundField DataField="Doc_CreateDt" />
<asp:BoundField DataField="Doc_DeleteDt" />
<asp:BoundField DataField="Doc_Size" />
</Columns></asp:GridView>
<a id="lnkRestore" onserverclick="lnkRestore_ServerClick" runat="server">Restore</a>
<asp:CheckBox ID="ChkSelAll" Text="Select All" runat="server" />
<asp:DropDownList ID="CboSortBy" runat="server"><asp:ListItem Value="1">Title</asp:ListItem><asp:ListItem Value="2">Document Type</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtSearch" runat="server" />
<span id="spnFoundResult" runat="server"></span>
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:Panel ID="PaneGrid" runat="server" />
<asp:HiddenField ID="HdnScrollAmount" runat="server" />
<asp:HiddenField ID="HdnScrollLeft" runat="server" />
</asp:Content>
