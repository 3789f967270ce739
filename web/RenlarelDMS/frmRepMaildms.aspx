<%@ Page Language="C#" Inherits="RenlarelDMS_frmRepMaildms" %>
<html><head id="Head1" runat="server"></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="sc" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Button ID="BttnExit" runat="server" Text="Exit" />
<asp:CheckBox ID="chall" runat="server" />
<asp:Repeater ID="rptList" OnItemDataBound="rptList_ItemDataBound" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrid" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:RadioButton ID="RdoLst1" runat="server" />
<span id="spntotal" runat="server"></span>
<asp:RadioButton ID="RdoLst2" runat="server" />
<span id="spntotsel" runat="server"></span>
<asp:RadioButton ID="RdoLst3" runat="server" />
<span id="spntotunsel" runat="server"></span>
<asp:LinkButton ID="lnklastmail" runat="server" Text="Last mail" />
<asp:TextBox ID="txtsubject" runat="server" />
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label4" runat="server" />
<asp:Button ID="BtnStop" runat="server" Text="Stop" />
<asp:Button ID="Button1" runat="server" Text="Send mail" />
<asp:Button ID="btnreport" runat="server" Text="Report" />
<asp:Button ID="Bttnsendnow" runat="server" Text="Send now" />
<asp:UpdateProgress ID="UpdtPrg" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:UpdatePanel ID="Upnl1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<asp:HiddenField ID="Hdnselid" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:HiddenField ID="HdnTemp" runat="server" />
<asp:HiddenField ID="HdnAnnex" runat="server" />
<asp:HiddenField ID="HdnF5" runat="server" />
<asp:HiddenField ID="HdnStrRTF" runat="server" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
</form></body></html>
