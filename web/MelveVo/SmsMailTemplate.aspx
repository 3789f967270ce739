<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_SmsMailTemplate" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="FCK" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="ScrMgr" runat="server" />
<asp:Button ID="BttnSMSTemplate" runat="server" />
<asp:Button ID="BttnMailTemplate" runat="server" />
<asp:TextBox ID="TxtTemplateName" runat="server" />
<asp:TextBox ID="TxtTemplateDesc" runat="server" />
<asp:DropDownList ID="CboEventType" runat="server" />
<asp:UpdateProgress ID="Upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:TextBox ID="TxtMessageBody" runat="server" />
<FCK:FCKeditor ID="FCKeditor1" runat="server" />
<select id="cboDataField" runat="server"></select>
<input type="button" id="BttnInsertField" runat="server" />
<asp:DropDownList ID="CboViewFor" OnSelectedIndexChanged="CboViewFor_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<asp:Button ID="BttnAdd" OnClick="BttnAdd_Click" runat="server" />
<asp:Button ID="BttnSave" OnClick="BttnSave_Click" runat="server" />
<asp:Button ID="BttnEdit" OnClick="BttnEdit_Click" runat="server" />
<asp:Button ID="BttnUpdate" OnClick="BttnUpdate_Click" runat="server" />
<asp:Button ID="BttnSaveAs" OnClick="BttnSaveAs_Click" runat="server" />
<asp:Button ID="BttnRemove" OnClick="BttnRemove_Click" runat="server" />
<asp:Button ID="BttnCancel" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:HiddenField ID="HdnAutoId" runat="server" />
<asp:Repeater ID="rptTemplateList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:UpdatePanel ID="Upnl" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
<div id="Contant" runat="server"></div>
</asp:Content>
