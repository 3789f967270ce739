<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Intimation143" Culture="en-GB" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Intimation u/s 143(1)</title>
<script type="text/javascript" src="../script/jquery-1.9.1.min.js"></script><script type="text/javascript" src="../script/CheckAX.js"></script>
<script type="text/javascript" src="../script/OfficeEditor.js"></script><script type="text/javascript" src="ReturnFilingForm.js"></script><script type="text/javascript" src="Intimation.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="DdlAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged">
            <asp:ListItem Value="0" Selected="True">All</asp:ListItem><asp:ListItem>2024</asp:ListItem><asp:ListItem>2023</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2021</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="DDLItrTypes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DDLItrTypes_SelectedIndexChanged">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem>ITR-1</asp:ListItem><asp:ListItem>ITR-2</asp:ListItem><asp:ListItem>ITR-3</asp:ListItem><asp:ListItem>ITR-4</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="DDLAction" runat="server"><asp:ListItem Value="-1">All</asp:ListItem><asp:ListItem Value="0">None</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="Rdoopt" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged">
            <asp:ListItem>Code</asp:ListItem><asp:ListItem>Name</asp:ListItem><asp:ListItem>PAN</asp:ListItem><asp:ListItem>Date</asp:ListItem><asp:ListItem>Claim</asp:ListItem><asp:ListItem>Allow</asp:ListItem>
            <asp:ListItem>Diff.</asp:ListItem><asp:ListItem>Check Date</asp:ListItem><asp:ListItem>ITR</asp:ListItem><asp:ListItem>Action(Y/N)</asp:ListItem><asp:ListItem>Action Date</asp:ListItem><asp:ListItem>Remark</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="Rdoopt2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Rdoopt2_SelectedIndexChanged">
            <asp:ListItem>Code</asp:ListItem><asp:ListItem>Name</asp:ListItem><asp:ListItem>PAN</asp:ListItem><asp:ListItem>Date</asp:ListItem>
        </asp:DropDownList>
        <asp:Label ID="LblSortcol" runat="server" />
        <asp:TextBox ID="TxtSearch" runat="server" />
        <asp:Button ID="BtnSearchAll" runat="server" Text="Search" OnClick="BtnSearchAll_Click" />
        <asp:TextBox ID="TxtFrom" runat="server" />
        <asp:TextBox ID="TxtTo" runat="server" />
        <asp:RadioButtonList ID="RdoDate" runat="server"><asp:ListItem Value="1" Selected="True">Imported</asp:ListItem><asp:ListItem Value="2">Intimation</asp:ListItem></asp:RadioButtonList>
        <asp:Button ID="BtnRefresh" runat="server" Text="Refresh" OnClick="BtnRefresh_Click" />
        <asp:Button ID="BtnUnProcess" runat="server" Text="Unprocessed" OnClick="BtnUnProcess_Click" />
        <asp:Button ID="BtnComputation" runat="server" Text="Computation" OnClick="BtnComputation_Click" />
        <asp:Button ID="BtnRect" runat="server" Text="Rectification" OnClick="BtnRect_Click" />
        <asp:Button ID="BtnDeptL" runat="server" Text="Departmental Letter" OnClick="BtnDeptL_Click" />
        <asp:Button ID="BtnMail" runat="server" Text="Mail" OnClick="BtnMail_Click" />
        <asp:Button ID="Btn26AS" runat="server" Text="26AS" OnClick="Btn26AS_Click" />
        <asp:Button ID="BtnReport" runat="server" Text="Report" OnClick="BtnReport_Click" />
        <asp:Button ID="Button1" runat="server" Text="Unread, action not decided" OnClientClick="return GoToIntimationPage(1);" />
        <asp:Button ID="Button2" runat="server" Text="Action decided and taken" OnClientClick="return GoToIntimationPage(2);" />
        <asp:Button ID="Button3" runat="server" Text="Action response" OnClientClick="return GoToIntimationPage(3);" />
        <asp:Button ID="Button4" runat="server" Text="Archived" OnClientClick="return GoToIntimationPage(4);" />
        <asp:Button ID="Button5" runat="server" Text="To archive as per setup" OnClientClick="location.href='IntimationToDelete.aspx'; return false;" />
        <asp:Button ID="BtnCancel" runat="server" Text="Exit" OnClick="BtnCancel_Click" />
        <asp:HiddenField ID="HdnSelRow" runat="server" />
        <asp:HiddenField ID="HdnSelectedRow" runat="server" />
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="hdnbtstr" runat="server" />
        <asp:HiddenField ID="hdnmid" runat="server" />
        <asp:HiddenField ID="hdnmessid" runat="server" />
        <asp:HiddenField ID="HdnRowid" runat="server" />
        <asp:HiddenField ID="HdnCodeno" runat="server" />
        <asp:HiddenField ID="Hdnyear" runat="server" />
        <div id="dvDisable" runat="server"></div>
        <div id="DivProc" runat="server"><div id="Contant" runat="server"></div><asp:Label ID="Lblnm" runat="server" /><asp:Label ID="Lblstatus" runat="server" /><asp:LinkButton ID="lnkCloseWindow" runat="server" Text="Close" /></div>
        <div id="DivReminder"></div>
        <asp:Panel ID="PnlHeader" runat="server" />
        <asp:Panel ID="pnl1" runat="server">
            <asp:GridView ID="GvDetail" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvDetail_RowDataBound" OnRowCommand="GvDetail_RowCommand" OnPageIndexChanging="GvDetail_PageIndexChanging">
                <Columns>
                    <asp:BoundField DataField="ClientId" HeaderText="Code" />
                    <asp:BoundField DataField="Name" HeaderText="Name" />
                    <asp:ButtonField DataTextField="PanNo" HeaderText="PAN" CommandName="Select" />
                    <asp:BoundField DataField="ImpDate" HeaderText="Imported" />
                    <asp:BoundField DataField="TaxClaimed" HeaderText="Claimed" />
                    <asp:BoundField DataField="TaxAllowed" HeaderText="Allowed" />
                    <asp:BoundField DataField="Diff" HeaderText="Difference" />
                    <asp:BoundField DataField="IntimationDate" HeaderText="Intimation Date" />
                    <asp:BoundField DataField="Itr" HeaderText="Intimation" />
                    <asp:BoundField DataField="AssYear" HeaderText="Year" />
                    <asp:BoundField DataField="CPCRefNo" HeaderText="CPC Ref. No." />
                    <asp:BoundField DataField="RowId" HeaderText="Id" />
                    <asp:TemplateField HeaderText="Action">
                        <ItemTemplate> <asp:CheckBox ID="ChkAction" runat="server" Checked='<%# Convert.ToInt32(Eval("ActionCode")) != 0 %>' /></ItemTemplate>
                    </asp:TemplateField>
                    <asp:BoundField DataField="ActionDate" HeaderText="Action Date" DataFormatString="{0:dd/MM/yyyy}" />
                    <asp:BoundField DataField="Remark" HeaderText="Remark" />
                    <asp:BoundField DataField="Demand" HeaderText="Demand" />
                    <asp:TemplateField HeaderText="Archive">
                        <ItemTemplate> <asp:CheckBox ID="ChkArchive" runat="server" Checked='<%# Convert.ToInt32(Eval("Archive")) == 1 %>' /></ItemTemplate>
                    </asp:TemplateField>
                </Columns>
            </asp:GridView>
        </asp:Panel>
    </form>
</body>
</html>
