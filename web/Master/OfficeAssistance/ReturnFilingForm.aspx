<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ReturnFilingFormNw" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Return Filing</title><script type="text/javascript" src="ReturnFilingForm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblSw" runat="server" /> <asp:Label ID="LblSwName" runat="server" /> <asp:Label ID="LblParty" runat="server" />
        <asp:HiddenField ID="HdnSoftId" runat="server" /><asp:HiddenField ID="HdnRetId" runat="server" />
        <asp:HiddenField ID="HdnReturnFilingMode" runat="server" /><asp:HiddenField ID="HdnRevisedMode" runat="server" />
        <asp:HiddenField ID="HdnMin" runat="server" /><asp:HiddenField ID="HdnMax" runat="server" /><asp:HiddenField ID="hdnTanNo" runat="server" />
        <table id="TblFormV" runat="server">
            <tr><td><asp:Label ID="LblAssYear" runat="server" Text="Assessment Year" /></td>
                <td><asp:DropDownList ID="DdlAssYear" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DdlAssYear_SelectedIndexChanged" /></td></tr>
            <tr id="trFormNo" runat="server"><td>Form</td><td><asp:RadioButtonList ID="RblForm" runat="server" RepeatDirection="Horizontal" AutoPostBack="True" OnSelectedIndexChanged="RblForm_SelectedIndexChanged" /></td></tr>
            <tr id="trPeriod" runat="server"><td>Period</td><td><asp:RadioButtonList ID="RblPeriod" runat="server" RepeatDirection="Horizontal" AutoPostBack="True" OnSelectedIndexChanged="RblPeriod_SelectedIndexChanged" /></td></tr>
            <tr id="trRtFileMode" runat="server"><td>Mode of Filing</td><td><asp:RadioButtonList ID="RblFilingMode" runat="server" RepeatDirection="Horizontal" /></td></tr>
            <tr id="trReturnType" runat="server"><td>Return Type</td><td><asp:DropDownList ID="ddlReturnType" runat="server">
                <asp:ListItem Value="0">Original</asp:ListItem><asp:ListItem Value="1">Belated</asp:ListItem>
                <asp:ListItem Value="2">Revised</asp:ListItem><asp:ListItem Value="3">Updated</asp:ListItem></asp:DropDownList></td></tr>
            <tr><td>Filing Date</td><td><asp:TextBox ID="txtFilingDate" runat="server" /></td></tr>
            <tr><td><asp:Label ID="lblAckNo" runat="server" Text="Acknowledgement No :" /></td><td><asp:TextBox ID="txtAckNo" runat="server" /></td></tr>
            <tr id="trUnderSection" runat="server"><td>Filed u/s</td><td><asp:DropDownList ID="DdlUnderSection" runat="server">
                <asp:ListItem>139(1)</asp:ListItem><asp:ListItem>139(4)</asp:ListItem><asp:ListItem>139(5)</asp:ListItem>
                <asp:ListItem>139(8A)</asp:ListItem><asp:ListItem>142(1)</asp:ListItem><asp:ListItem>148</asp:ListItem><asp:ListItem>153A</asp:ListItem></asp:DropDownList></td></tr>
            <tr id="trVerify"><td>Verification Date</td><td><asp:TextBox ID="txtVDate" runat="server" /> No. <asp:TextBox ID="txtVSNo" runat="server" /></td></tr>
            <tr><td>CPC Dispatch Date</td><td><asp:TextBox ID="txtCPCDispatchDate" runat="server" /></td></tr>
            <tr id="trAssOrdDate" runat="server"><td>Assessment Order Date</td><td><asp:TextBox ID="txtAssOrdDate" runat="server" /></td></tr>
            <tr id="trAssIncome" runat="server"><td>Assessed Income</td><td><asp:TextBox ID="txtAssIncome" runat="server" /></td></tr>
            <tr id="trAmtRefund" runat="server"><td>Refund Received</td><td><asp:TextBox ID="txtAmtRefund" runat="server" /></td></tr>
            <tr id="trOrderPassed" runat="server"><td><asp:Label ID="Label1" runat="server" /></td><td><asp:TextBox ID="txtOrderPassed" runat="server" /></td></tr>
        </table>
        <asp:Label ID="LblRetStatus" runat="server" /> <asp:Label ID="LblMsg" runat="server" />
        <asp:Button ID="BtnSave" runat="server" Text="Save" OnClick="BtnSave_Click" />
        <asp:Button ID="BtnCancelEdit" runat="server" Text="Cancel Edit" style="display:none" />
        <asp:Button ID="BtnDelete" runat="server" Text="Delete" OnClick="BtnDelete_Click" />
        <asp:Button ID="BtnCancelRevise" runat="server" Text="Cancel Last Revised" OnClick="BtnCancelRevise_Click" />
        <asp:Button ID="BtnImpSite" runat="server" Text="Import from Site" />
        <asp:Button ID="BtnRemarkEntry" runat="server" Text="Remark" />
        <asp:Button ID="btnRefund" runat="server" Text="Refund" />
        <asp:Button ID="btnAutoFill" runat="server" Text="Auto Fill" Visible="False" />
        <asp:Button ID="BtnCancel" runat="server" Text="Exit" OnClick="BtnCancel_Click" />
        <asp:CheckBox ID="CheckBox2" runat="server" Text="All forms" AutoPostBack="True" OnCheckedChanged="CheckBox2_CheckedChanged" />
        <asp:GridView ID="GvDetail" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvDetail_RowDataBound" OnSelectedIndexChanging="GvDetail_SelectedIndexChanging">
            <Columns>
                <asp:ButtonField ButtonType="Button" CommandName="Select" Text="Edit" />
                <asp:BoundField DataField="Quarter" HeaderText="Period" />
                <asp:BoundField DataField="FilingMode" HeaderText="Mode" />
                <asp:BoundField DataField="FilingDate" HeaderText="Filing Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="SNo" HeaderText="Ack. No." />
                <asp:BoundField DataField="VerifyDate" HeaderText="Verification Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="VerifySNo" HeaderText="Verification No." />
                <asp:BoundField DataField="FilledUnderSection" HeaderText="u/s" />
                <asp:BoundField DataField="FormNo" HeaderText="Form" />
                <asp:BoundField DataField="AssOrderDate" HeaderText="Ass. Order Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="AssIncome" HeaderText="Assessed Income" />
                <asp:BoundField DataField="AmtRefundRecd" HeaderText="Refund Received" />
                <asp:BoundField DataField="OrderPassedSection" HeaderText="u/s Order Passed" />
                <asp:BoundField DataField="ReturnNo" HeaderText="Return" />
                <asp:BoundField DataField="autoReturnId" HeaderText="Id" />
                <asp:BoundField DataField="QuarterNo" HeaderText="Period No." />
                <asp:BoundField DataField="ReturnNo" HeaderText="Return No." />
                <asp:BoundField DataField="CPCDate" HeaderText="CPC Dispatch" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="VPath" HeaderText="Acknowledgement" />
            </Columns>
        </asp:GridView>
        <asp:CheckBox ID="CheckBox1" runat="server" Text="All years" AutoPostBack="True" OnCheckedChanged="CheckBox1_CheckedChanged" />
        <asp:GridView ID="GvAllDetail" runat="server" AutoGenerateColumns="False" OnRowDataBound="GvAllDetail_RowDataBound">
            <Columns>
                <asp:BoundField DataField="Yr" HeaderText="Year" />
                <asp:BoundField DataField="Quarter" HeaderText="Period" />
                <asp:BoundField DataField="FilingMode" HeaderText="Mode" />
                <asp:BoundField DataField="FilingDate" HeaderText="Filing Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="SNo" HeaderText="Ack. No." />
                <asp:BoundField DataField="VerifyDate" HeaderText="Verification Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="VerifySNo" HeaderText="Verification No." />
                <asp:BoundField DataField="FilledUnderSection" HeaderText="u/s" />
                <asp:BoundField DataField="FormNo" HeaderText="Form" />
                <asp:BoundField DataField="AssOrderDate" HeaderText="Ass. Order Date" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="AssIncome" HeaderText="Assessed Income" />
                <asp:BoundField DataField="AmtRefundRecd" HeaderText="Refund Received" />
                <asp:BoundField DataField="OrderPassedSection" HeaderText="u/s Order Passed" />
                <asp:BoundField DataField="ReturnNo" HeaderText="Return" />
                <asp:BoundField DataField="autoReturnId" HeaderText="Id" />
                <asp:BoundField DataField="QuarterNo" HeaderText="Period No." />
                <asp:BoundField DataField="ReturnNo" HeaderText="Return No." />
                <asp:BoundField DataField="CPCDate" HeaderText="CPC Dispatch" DataFormatString="{0:dd-MMM-yyyy}" />
                <asp:BoundField DataField="VPath" HeaderText="Acknowledgement" />
            </Columns>
        </asp:GridView>
    </form>
</body>
</html>
