<%@ Page Language="C#" Inherits="RenlarelDMS_frmEmail" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<a id="lnkcapture" runat="server"></a>
<a id="lnksearch" runat="server"></a>
<a id="lnkUnApprove" OnServerClick="lnkUnApprove_ServerClick" runat="server"></a>
<a id="lnkorganizer" OnServerClick="lnkorganizer_ServerClick" runat="server"></a>
<asp:Label ID="Label4" runat="server" />
<a id="lnkEWS" OnServerClick="lnkEWS_ServerClick" runat="server"></a>
<a id="lnkExit" runat="server"></a>
<a id="lnkhome" OnServerClick="lnkhome_ServerClick" runat="server"></a>
<asp:Label ID="LblFrom" runat="server" />
<asp:TextBox ID="TxtFrom" runat="server" />
<div id="info1" runat="server"></div>
<asp:Label ID="Label1" runat="server" />
<asp:TextBox ID="TxtSubject" runat="server" />
<div id="info2" runat="server"></div>
<asp:Label ID="Label2" runat="server" />
<asp:TextBox ID="TxtEvent" runat="server" />
<div id="info3" runat="server"></div>
<asp:Label ID="Label3" runat="server" />
<asp:TextBox ID="TxtPlace" runat="server" />
<div id="info4" runat="server"></div>
<asp:Label ID="Label5" runat="server" />
<asp:DropDownList ID="DDLfolder" runat="server" />
<div id="info5" runat="server"></div>
<a id="lnkSave" runat="server"></a>
<a id="lnkread" runat="server"></a>
<a id="lnkunread" runat="server"></a>
<a id="lnkdelete" runat="server"></a>
<a id="lnkforward" runat="server"></a>
<a id="lnkreply" runat="server"></a>
<a id="lnkNewMsg" runat="server"></a>
<asp:Panel ID="PnlHeading" runat="server" />
<asp:GridView ID="Grd_DocDetail" runat="server" />
<asp:Panel ID="Pnlgrid" runat="server" />
<iframe id="iframeViewDoc" runat="server"></iframe>
<div id="divpreview" runat="server"></div>
<asp:UpdatePanel ID="upd2" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</form></body></html>
