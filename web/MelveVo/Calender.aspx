<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_Calender" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="ScManager" runat="server" />
<asp:HiddenField ID="HdnDAY" runat="server" />
<asp:HiddenField ID="HdnOldDAY" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:DropDownList ID="CboMonth" OnSelectedIndexChanged="CboMonth_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<asp:DropDownList ID="CboYear" OnSelectedIndexChanged="CboYear_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<table><tr id="TrDayHead" runat="server"><td></td></tr></table>
<table id="TblCalender" runat="server"></table>
<asp:CheckBox ID="ChkAll" runat="server" />
<asp:CheckBox ID="ChkMeetings" runat="server" />
<asp:CheckBox ID="ChkCall" runat="server" />
<asp:CheckBox ID="ChkBirthday" runat="server" />
<asp:CheckBox ID="ChkAnniversary" runat="server" />
<asp:CheckBox ID="ChkWorktodo" runat="server" />
<asp:CheckBox ID="ChkReminder" runat="server" />
<asp:CheckBox ID="ChkFestival" runat="server" />
<asp:Panel ID="PaneView" runat="server" />
<asp:Button ID="BttnDeleteEvent" runat="server" />
<asp:Button ID="BttnEditEvent" runat="server" />
<asp:Button ID="BttnAddEvent" runat="server" />
<asp:RadioButtonList ID="rdoDWM" OnSelectedIndexChanged="rdoDWM_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<img id="imgBack" runat="server" />
<a id="lnkBack" OnClick="lnkBack_Click" runat="server"></a>
<img id="imgNext" runat="server" />
<a id="lnkNext" OnClick="lnkNext_Click" runat="server"></a>
<asp:UpdateProgress ID="upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:LinkButton ID="lnkRefresh" OnClick="lnkRefresh_Click" runat="server" />
<asp:Repeater ID="rptEventList" runat="server"><ItemTemplate></ItemTemplate></asp:Repeater>
<asp:Panel ID="PaneGrdEvent" runat="server" />
<asp:UpdatePanel ID="UpPanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
