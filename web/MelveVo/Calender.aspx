<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="MelveVo_Calender" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<asp:ScriptManager ID="ScManager" runat="server" />
<asp:HiddenField ID="HdnDAY" runat="server" />
<asp:HiddenField ID="HdnOldDAY" runat="server" />
<asp:HiddenField ID="HdnRowIndex" runat="server" />
<asp:DropDownList ID="CboMonth" OnSelectedIndexChanged="CboMonth_SelectedIndexChanged" AutoPostBack="true" runat="server"><asp:ListItem Value="1">Jan</asp:ListItem><asp:ListItem Value="2">Feb</asp:ListItem><asp:ListItem Value="3">Mar</asp:ListItem><asp:ListItem Value="4">Apr</asp:ListItem><asp:ListItem Value="5">May</asp:ListItem><asp:ListItem Value="6">Jun</asp:ListItem><asp:ListItem Value="7">Jul</asp:ListItem><asp:ListItem Value="8">Aug</asp:ListItem><asp:ListItem Value="9">Sep</asp:ListItem><asp:ListItem Value="10">Oct</asp:ListItem><asp:ListItem Value="11">Nov</asp:ListItem><asp:ListItem Value="12">Dec</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="CboYear" OnSelectedIndexChanged="CboYear_SelectedIndexChanged" AutoPostBack="true" runat="server" />
<table id="TblCalender" runat="server"><tr id="TrDayHead" runat="server"><td>SUN</td><td>MON</td><td>TUE</td><td>WED</td><td>THU</td><td>FRI</td><td>SAT</td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr>
<tr><td></td><td></td><td></td><td></td><td></td><td></td><td></td></tr></table>
<asp:CheckBox ID="ChkAll" Checked="true" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkMeetings" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkCall" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkBirthday" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkAnniversary" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkWorktodo" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkReminder" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:CheckBox ID="ChkFestival" OnCheckedChanged="ChkCheckedChanged" AutoPostBack="true" runat="server" />
<asp:Panel ID="PaneView" runat="server" />
<asp:Button ID="BttnDeleteEvent" Text="Delete" runat="server" />
<asp:Button ID="BttnEditEvent" Text="Edit" runat="server" />
<asp:Button ID="BttnAddEvent" Text="Add" runat="server" />
<asp:RadioButtonList ID="rdoDWM" OnSelectedIndexChanged="rdoDWM_SelectedIndexChanged" AutoPostBack="true" runat="server"><asp:ListItem Value="D">Day</asp:ListItem><asp:ListItem Value="W">Week</asp:ListItem><asp:ListItem Value="M" Selected="true">Month</asp:ListItem></asp:RadioButtonList>
<img id="imgBack" runat="server" />
<a id="lnkBack" OnServerClick="lnkBack_Click" runat="server">Previous</a>
<img id="imgNext" runat="server" />
<a id="lnkNext" OnServerClick="lnkNext_Click" runat="server">Next</a>
<asp:UpdateProgress ID="upgr" runat="server"><ProgressTemplate></ProgressTemplate></asp:UpdateProgress>
<asp:LinkButton ID="lnkRefresh" OnClick="lnkRefresh_Click" Text="Refresh" runat="server" />
<table><asp:Repeater ID="rptEventList" runat="server"><ItemTemplate><tr id="Tr" runat="server" cColor='<%# Eval("cColor") %>' EventId='<%# Eval("AutoId") %>'><td><%# Container.ItemIndex + 1 %></td><td><%# Eval("EventName") %></td><td><%# Eval("EventDateTime") %></td><td><%# Eval("AlertDateTime") %></td><td></td><td></td><td><%# Eval("RepeatOn") %></td><td><%# Eval("ActualAddedDate") %></td></tr></ItemTemplate></asp:Repeater></table>
<asp:Panel ID="PaneGrdEvent" runat="server" />
<asp:UpdatePanel ID="UpPanel1" runat="server"><ContentTemplate></ContentTemplate></asp:UpdatePanel>
</asp:Content>
