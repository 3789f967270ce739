<%@ Page Language="C#" MasterPageFile="~/Master/OfficeAssistance/OnLineFormMaster.master" Inherits="Master_OfficeAssistance_OnlineTrans" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <input type="hidden" id="hdnSrNo" runat="server" /><input type="hidden" id="hdnAssYear" runat="server" />
    <input type="hidden" id="hdncodeno" runat="server" />
    Bank <asp:TextBox ID="txtbankName" runat="server" /> Account <asp:TextBox ID="txtAcNo" runat="server" />
    Amount <asp:TextBox ID="txtAmount" runat="server" />
    <asp:RadioButtonList ID="accFlag" runat="server">
        <asp:ListItem Value="Y" Text="Yes" /><asp:ListItem Value="N" Text="No" />
    </asp:RadioButtonList>
    <asp:Panel ID="pnlshow" runat="server">
        <asp:TextBox ID="cashDepositsConfirmed" runat="server" /><asp:TextBox ID="cashDepConfRemarks" runat="server" />
        <asp:TextBox ID="disclosedInc" runat="server" /><asp:TextBox ID="disclosedIncRemarks" runat="server" />
        <asp:TextBox ID="exemptTax" runat="server" /><asp:TextBox ID="exemptTaxRemarks" runat="server" />
        <asp:TextBox ID="cashUnderPMGKY" runat="server" /><asp:TextBox ID="cashUnderPmgkyRemarks" runat="server" />
        <asp:TextBox ID="cashFromUnexplnd" runat="server" />
    </asp:Panel>
    <cc1:co_grid ID="Grd" runat="server" /><asp:Button ID="btnExlImpB3" runat="server" Text="Import B3" OnClick="btnExlImpB3_Click" />
    <cc1:co_grid ID="Grd1" runat="server" /><asp:Button ID="btnExlImpB4" runat="server" Text="Import B4" OnClick="btnExlImpB4_Click" />
    <cc1:co_grid ID="GrdB5" runat="server" /><asp:Button ID="btnExlImpB5" runat="server" Text="Import B5" OnClick="btnExlImpB5_Click" />
    <cc1:co_grid ID="GrdB6" runat="server" /><asp:Button ID="btnExlImpB6" runat="server" Text="Import B6" OnClick="btnExlImpB6_Click" />
</asp:Content>
