<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_MailConfig" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../RenlarelDMS/CaptureMaster.js"></script>
<asp:ScriptManager ID="Scr" runat="server" />
<span id="spnStatus" runat="server"></span>
<asp:UpdateProgress ID="Upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<div id="dvInfo" runat="server"></div>
<div id="dvUpInfo" runat="server"></div>
<asp:Label ID="LblEMail" runat="server" />
<asp:TextBox ID="TxtEMail" runat="server" />
<asp:Label ID="LblUserName" runat="server" />
<asp:TextBox ID="TxtUserName" Enabled="false" runat="server" />
<asp:Label ID="LblPassword" runat="server" />
<asp:TextBox ID="TxtPassword" Enabled="false" runat="server" />
<asp:Label ID="LblMailServer" runat="server" />
<asp:TextBox ID="TxtMailServer" Enabled="false" runat="server" />
<asp:Label ID="LblPort" runat="server" />
<asp:TextBox ID="TxtPort" Enabled="false" runat="server" />
<asp:Label ID="LblSSL" runat="server" />
<asp:CheckBox ID="ChkSSL" Enabled="false" runat="server" />
<asp:Button ID="BttnTestConn" OnClick="BttnTestConn_Click" OnClientClick="return TestSmtp();" Visible="false" runat="server" Text="Test connection" />
<asp:Button ID="BttnVerify" OnClick="BttnVerify_Click" Visible="false" runat="server" Text="Verify" />
<asp:Button ID="BttnChange" OnClick="ChangeConfig" runat="server" Text="Change" />
<asp:Button ID="BttnChangeSMTP" OnClick="ChangeSMTPConfig" runat="server" Text="Change SMTP" />
<asp:Button ID="BttnSave" OnClick="SaveConfig" Visible="false" runat="server" Text="Save" />
<asp:Button ID="BttnClear" OnClick="ClearConfig" runat="server" Text="Clear" />
<div id="dvDownInfo" runat="server"></div>
<asp:LinkButton ID="lnkSMTPSetup" OnClick="lnkSMTPSetup_Click" runat="server" Text="SMTP setup" />
<asp:LinkButton ID="lnkDefaultSetup" OnClick="lnkDefaultSetup_Click" runat="server" Text="Default setup" />
<div id="dvSMTPInfo" runat="server"></div>
<asp:UpdatePanel ID="Upnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<div id="Contant11" runat="server"></div>
</asp:Content>
