<%@ Page Language="C#" Inherits="RenlarelDMS_DocDownLoadSetting" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cg" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:HiddenField ID="HdnSoft" runat="server" />
<asp:GridView ID="GridCategory" OnRowDataBound="GridCategory_RowDataBound" AutoGenerateColumns="false" DataKeyNames="DocId" runat="server">
<Columns>
<asp:BoundField DataField="CategoryName" HeaderText="Document" />
<asp:TemplateField HeaderText="Show"><ItemTemplate><asp:CheckBox ID="CheckBox1" Checked='<%# Eval("ShowHide") %>' docid='<%# Eval("DocId") %>' runat="server" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:Label ID="lblheading" runat="server" />
<a id="lnkServe" onserverclick="lnkServe_ServerClick" runat="server">Service tax</a>
<a id="lnkTax" onserverclick="lnkTax_ServerClick" runat="server">Income tax</a>
<a id="lnkTds" onserverclick="lnkTds_ServerClick" runat="server">TDS</a>
<a id="lnkBal" onserverclick="lnkBal_ServerClick" runat="server">Balance sheet</a>
<a id="lnkOther" onserverclick="lnkOther_ServerClick" runat="server">Other</a>
<a id="lnkGST" onserverclick="lnkGST_ServerClick" runat="server">GST</a>
<asp:Label ID="Label3" runat="server" />
<cg:co_grid ID="Grd" runat="server" />
<asp:Label ID="LblSoftCount" runat="server" />
</form></body></html>
