<%@ Page Language="C#" AutoEventWireup="true" Culture="en-GB" Inherits="IxriRio_FrmBillSearch" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:HiddenField ID="ActiveXVersion" runat="server" />
<asp:DropDownList ID="DDLstAssYear" runat="server" OnSelectedIndexChanged="DDLstAssYear_SelectedIndexChanged" AutoPostBack="true"><asp:ListItem>2025-2026</asp:ListItem><asp:ListItem>2024-2025</asp:ListItem><asp:ListItem>2023-2024</asp:ListItem><asp:ListItem>2022-2023</asp:ListItem><asp:ListItem>2021-2022</asp:ListItem><asp:ListItem>2020-2021</asp:ListItem><asp:ListItem>2019-2020</asp:ListItem><asp:ListItem>2018-2019</asp:ListItem><asp:ListItem>2017-2018</asp:ListItem></asp:DropDownList>
<asp:GridView ID="GrdBillList" runat="server" AutoGenerateColumns="false" OnRowDataBound="GrdBillList_RowDataBound"><Columns>
<asp:BoundField DataField="Bill_No" HeaderText="Bill no." /><asp:BoundField DataField="Bill_Date" HeaderText="Date" DataFormatString="{0:dd/MM/yyyy}" />
<asp:BoundField DataField="Grand_Total" HeaderText="Amount" />
<asp:TemplateField><ItemTemplate><asp:HiddenField ID="HddBill_id" runat="server" Value='<%# Eval("bill_id") %>' /></ItemTemplate></asp:TemplateField>
</Columns></asp:GridView>
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="IsActiveX" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:RadioButton ID="RdbAllYear" runat="server" GroupName="Year" Checked="true" OnCheckedChanged="RdbAllYear_CheckedChanged" AutoPostBack="true" />
<asp:RadioButton ID="RdbSelectedYear" runat="server" GroupName="Year" OnCheckedChanged="RdbSelectedYear_CheckedChanged" AutoPostBack="true" />
<asp:TextBox ID="TxtCodeNo" runat="server" />
<asp:Button ID="BtnfillData" runat="server" Text="Show party" OnClick="BtnfillData_Click" />
<asp:Button ID="BtnOk" runat="server" Text="OK" OnClick="BtnOk_Click" />
<asp:Button ID="BtnSelectParty" runat="server" Text="Select party" OnClick="BtnSelectParty_Click" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="btnprint" runat="server" Text="Print" OnClick="btnprint_Click" />
</form></body></html>
