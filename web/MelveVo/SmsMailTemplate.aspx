<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_SmsMailTemplate" ValidateRequest="false" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript" src="../RenlarelDMS/ContactMaster.js"></script><script type="text/javascript" src="../RenlarelDMS/Templates.js"></script>
<asp:ScriptManager ID="ScrMgr" runat="server" />
<asp:Button ID="BttnSMSTemplate" Text="SMS Templates" runat="server" />
<asp:Button ID="BttnMailTemplate" Text="Mail Templates" runat="server" />
<a id="A10" onserverclick="A10_ServerClick" runat="server">Mail Setup</a>
<asp:TextBox ID="TxtTemplateName" runat="server" />
<asp:TextBox ID="TxtTemplateDesc" runat="server" />
<%-- hand-written: the event kinds of the lists and the template list's rows --%>
<asp:DropDownList ID="CboEventType" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Meeting</asp:ListItem><asp:ListItem Value="2">Call</asp:ListItem><asp:ListItem Value="3">Birthday</asp:ListItem><asp:ListItem Value="4">Anniversary</asp:ListItem><asp:ListItem Value="5">Work to-do</asp:ListItem><asp:ListItem Value="6">Reminder</asp:ListItem><asp:ListItem Value="7">Festival</asp:ListItem></asp:DropDownList>
<asp:UpdateProgress ID="Upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:TextBox ID="TxtMessageBody" runat="server" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<select id="cboDataField" runat="server"></select>
<input type="button" id="BttnInsertField" runat="server" />
<asp:DropDownList ID="CboViewFor" OnSelectedIndexChanged="CboViewFor_SelectedIndexChanged" AutoPostBack="true" runat="server"><asp:ListItem Value="0">All</asp:ListItem><asp:ListItem Value="1">Meeting</asp:ListItem><asp:ListItem Value="2">Call</asp:ListItem><asp:ListItem Value="3">Birthday</asp:ListItem><asp:ListItem Value="4">Anniversary</asp:ListItem><asp:ListItem Value="5">Work to-do</asp:ListItem><asp:ListItem Value="6">Reminder</asp:ListItem><asp:ListItem Value="7">Festival</asp:ListItem></asp:DropDownList>
<asp:Button ID="BttnAdd" Text="Add" OnClick="BttnAdd_Click" runat="server" />
<asp:Button ID="BttnSave" Text="Save" OnClick="BttnSave_Click" runat="server" />
<asp:Button ID="BttnEdit" Text="Edit" OnClick="BttnEdit_Click" runat="server" />
<asp:Button ID="BttnUpdate" Text="Update" OnClick="BttnUpdate_Click" runat="server" />
<asp:Button ID="BttnSaveAs" Text="Save As" OnClick="BttnSaveAs_Click" runat="server" />
<asp:Button ID="BttnRemove" Text="Remove" OnClick="BttnRemove_Click" runat="server" />
<asp:Button ID="BttnCancel" Text="Cancel" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:HiddenField ID="HdnAutoId" runat="server" />
<table id="tblTemplates"><asp:Repeater ID="rptTemplateList" runat="server"><ItemTemplate><tr id="Tr" runat="server"><td><%# Eval("TemplateName") %></td><td><%# Eval("EventName") %></td><td><%# Eval("TemplateDesc") %></td><td><%# Eval("MessageBody") %></td><td><%# Eval("AutoId") %></td></tr></ItemTemplate></asp:Repeater></table>
<asp:UpdatePanel ID="Upnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<div id="Contant" runat="server"></div>
</asp:Content>
