<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Intimation1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Intimation u/s 143(1)</title>
<script type="text/javascript" src="../script/jquery-1.9.1.min.js"></script><script type="text/javascript" src="../script/CheckAX.js"></script>
<script type="text/javascript" src="../script/OfficeEditor.js"></script><script type="text/javascript" src="ReturnFilingForm.js"></script><script type="text/javascript" src="Intimation.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:DropDownList ID="DdlAssYear" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem>2024</asp:ListItem><asp:ListItem Selected="True">2023</asp:ListItem><asp:ListItem>2022</asp:ListItem><asp:ListItem>2021</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="DDLItrTypes" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DDLItrTypes_SelectedIndexChanged">
            <asp:ListItem Value="0">All</asp:ListItem><asp:ListItem>ITR-1</asp:ListItem><asp:ListItem>ITR-2</asp:ListItem><asp:ListItem>ITR-3</asp:ListItem><asp:ListItem>ITR-4</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="Rdoopt" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Rdoopt_SelectedIndexChanged">
            <asp:ListItem>Code</asp:ListItem><asp:ListItem>Name</asp:ListItem><asp:ListItem>PAN</asp:ListItem><asp:ListItem>Date</asp:ListItem><asp:ListItem>Claim</asp:ListItem><asp:ListItem>Allow</asp:ListItem>
            <asp:ListItem>Diff.</asp:ListItem><asp:ListItem>Check Date</asp:ListItem><asp:ListItem>ITR</asp:ListItem><asp:ListItem>Action(Y/N)</asp:ListItem><asp:ListItem>Action Date</asp:ListItem><asp:ListItem>Remark</asp:ListItem>
        </asp:DropDownList>
        <asp:DropDownList ID="Rdoopt2" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Rdoopt2_SelectedIndexChanged">
            <asp:ListItem>Code</asp:ListItem><asp:ListItem>Name</asp:ListItem><asp:ListItem>PAN</asp:ListItem><asp:ListItem>Claimed</asp:ListItem><asp:ListItem>Action</asp:ListItem><asp:ListItem>Date</asp:ListItem>
        </asp:DropDownList>
        <asp:RadioButtonList ID="Rdooption" runat="server"><asp:ListItem Value="1" Selected="True">Intimation</asp:ListItem><asp:ListItem Value="2">Report</asp:ListItem></asp:RadioButtonList>
        <asp:Button ID="BtnCancel" runat="server" Text="Exit" />
        <asp:TextBox ID="TxtSearch" runat="server" />
        <asp:Button ID="BtnSearchAll" runat="server" Text="Search" OnClick="BtnSearchAll_Click" />
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnSelectedRow" runat="server" />
        <asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="HdnSelRow" runat="server" />
        <asp:Button ID="BtnRect" runat="server" Text="Rectification" OnClick="BtnRect_Click" />
        <asp:Button ID="BtnDeptL" runat="server" Text="Departmental Letter" OnClick="BtnDeptL_Click" />
        <asp:Button ID="Btn26AS" runat="server" Text="26AS" OnClick="Btn26AS_Click" />
        <asp:Button ID="BtnComputation" runat="server" Text="Computation" OnClick="BtnComputation_Click" />
        <asp:Button ID="BtnMail" runat="server" Text="Mail" OnClick="BtnMail_Click" />
        <asp:Button ID="BtnReport" runat="server" Text="Report" OnClick="BtnReport_Click" />
        <asp:HiddenField ID="hdnbtstr" runat="server" />
        <asp:HiddenField ID="hdnmid" runat="server" />
        <asp:HiddenField ID="hdnmessid" runat="server" />
        <asp:HiddenField ID="HdnRowid" runat="server" />
        <asp:HiddenField ID="HdnCodeno" runat="server" />
        <asp:HiddenField ID="Hdnyear" runat="server" />
        <div id="DivReminder" runat="server"></div>
        <div id="dvDisable" runat="server"></div>
        <asp:TextBox ID="TxtFrom" runat="server" />
        <asp:TextBox ID="TxtTo" runat="server" />
        <asp:RadioButtonList ID="RdoDate" runat="server"><asp:ListItem Value="1" Selected="True">Imported</asp:ListItem><asp:ListItem Value="2">Intimation</asp:ListItem></asp:RadioButtonList>
        <asp:DropDownList ID="DDLAction" runat="server"><asp:ListItem Value="-1">All</asp:ListItem><asp:ListItem Value="0">None</asp:ListItem><asp:ListItem Value="6">ITR V Resend</asp:ListItem><asp:ListItem Value="9">Archived</asp:ListItem></asp:DropDownList>
        <asp:UpdatePanel ID="Upnl1" runat="server">
            <ContentTemplate>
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
                                <ItemTemplate>
                                    <asp:DropDownList ID="DdlAction" runat="server" onchange='<%# "ActionTaken(this," + Eval("AssYear") + "," + Eval("RowId") + ",1)" %>'><asp:ListItem Value="0">None</asp:ListItem><asp:ListItem Value="1">Agreed</asp:ListItem><asp:ListItem Value="2">Rectification</asp:ListItem><asp:ListItem Value="3">Appeal</asp:ListItem></asp:DropDownList>
                                </ItemTemplate>
                            </asp:TemplateField>
                            <asp:BoundField DataField="ActionDate" HeaderText="Action Date" DataFormatString="{0:dd/MM/yyyy}" />
                            <asp:BoundField DataField="Remark" HeaderText="Remark" />
                            <asp:BoundField DataField="PartyPassword" HeaderText="Password" />
                        </Columns>
                    </asp:GridView>
                </asp:Panel>
            </ContentTemplate>
        </asp:UpdatePanel>
        <asp:UpdateProgress ID="UpdtPrg" runat="server" AssociatedUpdatePanelID="Upnl1"><ProgressTemplate>...</ProgressTemplate></asp:UpdateProgress>
    </form>
</body>
</html>
