<%@ Page Language="C#" Inherits="Master_OfficeAssistance_IntimationToDelete" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>IntimationToDelete</title><script type="text/javascript" src="../script/CheckAX.js"></script>
<script type="text/javascript" src="../script/OfficeEditor.js"></script><script type="text/javascript" src="Intimation.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Label ID="Label10" runat="server" />
        <asp:Label ID="Label9" runat="server" />
        <asp:Label ID="Label8" runat="server" />
        <asp:Label ID="Label7" runat="server" />
        <asp:Label ID="Label5" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:Label ID="Label6" runat="server" />
        <asp:Label ID="Label11" runat="server" />
        <asp:Panel ID="PnlHeader" runat="server" />
        <asp:GridView ID="GvDetail" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvDetail_RowDataBound" OnRowCommand="GvDetail_RowCommand">
            <Columns>
                <asp:BoundField DataField="ClientId" HeaderText="Code" /><asp:BoundField DataField="Name" HeaderText="Name" />
                <asp:ButtonField CommandName="Select" DataTextField="PanNo" HeaderText="PAN" />
                <asp:BoundField DataField="ImpDate" HeaderText="Imported" /><asp:BoundField DataField="TaxClaimed" HeaderText="Claimed" />
                <asp:BoundField DataField="TaxAllowed" HeaderText="Allowed" /><asp:BoundField DataField="Diff" HeaderText="Difference" />
                <asp:BoundField DataField="IntimationDate" HeaderText="Intimation" /><asp:BoundField DataField="Itr" HeaderText="ITR" />
                <asp:BoundField DataField="AssYear" HeaderText="A.Y." /><asp:BoundField DataField="CPCRefNo" HeaderText="CPC Ref." />
                <asp:BoundField DataField="RowId" HeaderText="Id" />
                <asp:TemplateField HeaderText="Archive">
                    <ItemTemplate>
                        <asp:CheckBox ID="ChkArchive" runat="server" />
                    </ItemTemplate>
                </asp:TemplateField>
            </Columns>
        </asp:GridView>
        <asp:Panel ID="pnl1" runat="server" />
        <table id="tbl2" runat="server"><tr><td></td></tr></table>
        <asp:Label ID="Label12" runat="server" />
        <asp:Label ID="Label13" runat="server" />
        <asp:Label ID="Label14" runat="server" />
        <asp:Label ID="Label15" runat="server" />
        <asp:Label ID="Label16" runat="server" />
        <asp:Label ID="Label17" runat="server" />
        <asp:Label ID="Label18" runat="server" />
        <asp:Label ID="Label19" runat="server" />
        <asp:Label ID="Label20" runat="server" />
        <asp:Label ID="Label21" runat="server" />
        <asp:Label ID="Label22" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:GridView ID="GvDetail2" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <input type="button" value="Apply as per setup" onclick="ApplySetup()" />
        <a id="lnkCloseWindow" runat="server" href="javascript:window.close();">Close</a>
        <asp:HiddenField ID="HdnScrollAmount" runat="server" />
        <asp:HiddenField ID="HdnScrollLeft" runat="server" />
        <asp:HiddenField ID="HdnSelectedRow" runat="server" />
        <asp:HiddenField ID="HdnStrRTF" runat="server" />
        <asp:HiddenField ID="hdnCheckAX" runat="server" />
        <asp:HiddenField ID="hdnbtstr" runat="server" />
        <asp:HiddenField ID="hdnmid" runat="server" />
        <asp:HiddenField ID="hdnmessid" runat="server" />
        <asp:HiddenField ID="HdnRowid" runat="server" />
        <asp:HiddenField ID="HdnCodeno" runat="server" />
        <asp:HiddenField ID="Hdnyear" runat="server" />
    </form>
</body>
</html>
