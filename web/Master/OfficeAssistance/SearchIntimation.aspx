<%@ Page Language="C#" Inherits="Master_OfficeAssistance_SearchIntimation" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Search Intimation</title>
<script type="text/javascript" src="../script/jquery-1.9.1.min.js"></script><script type="text/javascript" src="../script/CheckAX.js"></script>
<script type="text/javascript" src="../script/OfficeEditor.js"></script><script type="text/javascript" src="ReturnFilingForm.js"></script><script type="text/javascript" src="Intimation.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:Panel ID="PnlHeader" runat="server">
            <asp:LinkButton ID="LnkCodeno" runat="server" Text="Code" OnClick="LnkCodeno_Click" />
            <asp:LinkButton ID="LnkName" runat="server" Text="Name" OnClick="LnkName_Click" />
            <asp:LinkButton ID="LnkPan" runat="server" Text="PAN" OnClick="LnkPan_Click" />
            <asp:LinkButton ID="LnkImpdate" runat="server" Text="Imported" OnClick="LnkImpdate_Click" />
            <asp:LinkButton ID="LnkTaxRefund" runat="server" Text="Claimed" OnClick="LnkTaxRefund_Click" />
            <asp:LinkButton ID="LnktaxRefundAllow" runat="server" Text="Allowed" OnClick="LnktaxRefundAllow_Click" />
            <asp:LinkButton ID="LnkDiff" runat="server" Text="Difference" OnClick="LnkDiff_Click" />
            <asp:LinkButton ID="LnkCheckDt" runat="server" Text="Date" OnClick="LnkCheckDt_Click" />
            <asp:LinkButton ID="LnkItr" runat="server" Text="ITR" OnClick="LnkItr_Click" />
            <asp:LinkButton ID="LnkYear" runat="server" Text="Year" OnClick="LnkYear_Click" />
            <asp:LinkButton ID="LnkAction" runat="server" Text="Action" OnClick="LnkAction_Click" />
        </asp:Panel>
        <asp:Panel ID="pnl1" runat="server">
            <asp:GridView ID="GvDetail" runat="server" AutoGenerateColumns="false" OnRowDataBound="GvDetail_RowDataBound" OnRowCommand="GvDetail_RowCommand">
                <Columns>
                    <asp:BoundField DataField="ClientId" HeaderText="Code" />
                    <asp:BoundField DataField="Name" HeaderText="Name" />
                    <asp:ButtonField DataTextField="PanNo" HeaderText="PAN" CommandName="Select" />
                    <asp:BoundField DataField="ImpDate" HeaderText="Imported" />
                    <asp:BoundField DataField="TaxClaimed" HeaderText="Claimed" />
                    <asp:BoundField DataField="TaxAllowed" HeaderText="Allowed" />
                    <asp:BoundField DataField="Diff" HeaderText="Difference" />
                    <asp:BoundField DataField="IntimationDate" HeaderText="Date" />
                    <asp:BoundField DataField="Itr" HeaderText="ITR" />
                    <asp:BoundField DataField="AssYear" HeaderText="Year" />
                    <asp:BoundField DataField="CPCRefNo" HeaderText="CPC Ref. No." />
                    <asp:BoundField DataField="RowId" HeaderText="Id" />
                    <asp:TemplateField HeaderText="Action"><ItemTemplate> <asp:DropDownList ID="DdlAction" runat="server">
                        <asp:ListItem Value="0">Pending</asp:ListItem><asp:ListItem Value="1">Accepted</asp:ListItem>
                        <asp:ListItem Value="2">Rectification</asp:ListItem><asp:ListItem Value="3">Closed</asp:ListItem></asp:DropDownList></ItemTemplate></asp:TemplateField>
                    <asp:BoundField DataField="ActionDate" HeaderText="Action Date" DataFormatString="{0:dd/MM/yyyy}" />
                    <asp:BoundField DataField="Remark" HeaderText="Remark" />
                    <asp:BoundField DataField="Demand" HeaderText="Demand" />
                    <asp:TemplateField HeaderText="Further Action"><ItemTemplate> <asp:DropDownList ID="DdlFurther" runat="server">
                        <asp:ListItem Value="0">None</asp:ListItem><asp:ListItem Value="1">Pay Demand</asp:ListItem>
                        <asp:ListItem Value="2">Rectification</asp:ListItem><asp:ListItem Value="3">Appeal</asp:ListItem></asp:DropDownList></ItemTemplate></asp:TemplateField>
                </Columns>
            </asp:GridView>
        </asp:Panel>
        <asp:HiddenField ID="HdnSortCol" runat="server" /><asp:HiddenField ID="HdnSelectedRow" runat="server" /><asp:HiddenField ID="HdnPage" runat="server" />
        <asp:HiddenField ID="hdnbtstr" runat="server" /><asp:HiddenField ID="hdnmid" runat="server" /><asp:HiddenField ID="hdnmessid" runat="server" />
        <asp:HiddenField ID="HdnRowid" runat="server" /><asp:HiddenField ID="HdnCodeno" runat="server" /><asp:HiddenField ID="Hdnyear" runat="server" />
        <asp:Button ID="BtnComputation" runat="server" Text="Computation" OnClick="BtnComputation_Click" />
        <asp:Button ID="BtnMail" runat="server" Text="Mail" OnClick="BtnMail_Click" />
        <asp:Button ID="Btn26AS" runat="server" Text="26AS" OnClick="Btn26AS_Click" />
        <asp:LinkButton ID="lnkCloseWindow" runat="server" Text="Close" />
    </form>
</body>
</html>
