<%@ Page Language="C#" Inherits="ChallanRegister_ConsoOnlineActivities" %>
<html>
<head runat="server"><title></title></head>
<body>
<script type="text/javascript" src="../Master/script/CheckAX.js"></script>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnEditBELVANEX" runat="server" Text="Edit password" OnClick="BtnEditBELVANEX_Click" />
<asp:Button ID="BtnEditProfile" runat="server" Text="Edit profile" OnClick="BtnEditProfile_Click" />
<asp:Button ID="BtnEditUID" runat="server" Text="Edit user ID" OnClick="BtnEditUID_Click" />
<asp:Button ID="BtnLogin" runat="server" Text="Login" />
<asp:Button ID="BtnTanReg" runat="server" Text="TAN registration" />
<asp:Button ID="BtnUpdtPrfl" runat="server" Text="Update profile" />
<asp:GridView ID="GrdOnline" runat="server" OnRowDataBound="GrdOnline_RowDataBound" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="Payee_PAN" HeaderText="Seller's PAN" />
<asp:BoundField DataField="UAck" HeaderText="Ack. No." />
<asp:BoundField DataField="RequestNo" HeaderText="Request No." />
<asp:BoundField DataField="RequestDate" HeaderText="Request Date" />
<asp:BoundField DataField="FileType" HeaderText="File" />
<asp:BoundField DataField="Status" HeaderText="Status" />
<asp:TemplateField><ItemTemplate>
<asp:CheckBox ID="chk" runat="server" Checked='<%# Convert.ToBoolean(Eval("isSubmitted")) %>' />
<asp:Button ID="BtnRequest" runat="server" Text="Request" />
<asp:Button ID="BtnDwnLd" runat="server" Text="Download" />
<asp:Button ID="BtnGen16B" runat="server" Text="Form 16B" />
<asp:Button ID="Btn16BMail" runat="server" Text="Mail" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:GridView ID="GrdOnline1" runat="server" OnRowDataBound="GrdOnline1_RowDataBound" AutoGenerateColumns="false">
<Columns>
<asp:BoundField DataField="Payee_PAN" HeaderText="Seller's PAN" />
<asp:BoundField DataField="UAck" HeaderText="Ack. No." />
<asp:BoundField DataField="RequestNo" HeaderText="Request No." />
<asp:BoundField DataField="RequestDate" HeaderText="Request Date" />
<asp:BoundField DataField="FileType" HeaderText="File" />
<asp:BoundField DataField="Status" HeaderText="Status" />
<asp:TemplateField><ItemTemplate>
<asp:CheckBox ID="chk" runat="server" Checked='<%# Convert.ToBoolean(Eval("isSubmitted")) %>' />
<asp:Button ID="BtnRequest" runat="server" Text="Request" />
<asp:Button ID="BtnDwnLd" runat="server" Text="Download" />
<asp:Button ID="BtnGen16B" runat="server" Text="Form 16B" />
<asp:Button ID="Btn16BMail" runat="server" Text="Mail" />
</ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnBELVANEX" runat="server" />
<asp:HiddenField ID="HdnCodeNo" runat="server" />
<asp:HiddenField ID="HdnDOB" runat="server" />
<asp:HiddenField ID="HdnIsPWDeDit" runat="server" />
<asp:HiddenField ID="HdnIsPWDeDitUID" runat="server" />
<asp:DropDownList ID="ddlYears" runat="server" OnSelectedIndexChanged="ddlYears_SelectedIndexChanged" />
<asp:HiddenField ID="hdnCheckAX" runat="server" />
<asp:Label ID="lblCompany" runat="server" />
<asp:Label ID="lblTan" runat="server" />
<asp:Label ID="lblTanEdit" runat="server" />
<asp:Label ID="lblTraceStatus" runat="server" />
<asp:TextBox ID="txtBELVANEX" runat="server" />
<asp:TextBox ID="txtBELVANEX1" runat="server" />
<asp:TextBox ID="txtUsrID" runat="server" />
<asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
<asp:Button ID="lnkBtnRefresh" runat="server" Text="Refresh" OnClick="lnkBtnRefresh_Click" />
</form>
</body>
</html>
