<%@ Page Language="C#" Inherits="ChallanRegister_DefaultChallanRegister" %>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnBank" runat="server" Text="Bank" OnClientClick="window.location.href='../Master/CommonBankMaster/BankList.aspx'; return false;" />
<asp:Button ID="BtnBranch" runat="server" Text="Branch" OnClientClick="window.location.href='../Master/CommonBankMaster/BankBSRList.aspx'; return false;" />
<asp:Button ID="BtnClearing" runat="server" Text="Clearing" OnClientClick="window.location.href='ClearingEntry.aspx'; return false;" />
<asp:Button ID="BtnDeletion" runat="server" Text="Deletion" OnClientClick="window.location.href='ChallanDeletion.aspx'; return false;" />
<asp:Button ID="BtnDispatch" runat="server" Text="Dispatch" OnClientClick="window.location.href='DispatchEntry_New.aspx'; return false;" />
<asp:Button ID="BtnEditDate" runat="server" Text="Edit date" OnClientClick="window.location.href='ChallanDateEdit.aspx'; return false;" />
<asp:Button ID="BtnFbt" runat="server" Text="FBT" OnClick="BtnFbt_Click" />
<asp:Button ID="BtnPending" runat="server" Text="Pending" />
<asp:Button ID="BtnSearch" runat="server" Text="Search" OnClientClick="window.location.href='PendingChallan.aspx?Register=1'; return false;" />
<asp:Button ID="BtnSer" runat="server" Text="Service Tax" OnClick="BtnSer_Click" />
<asp:Button ID="BtnTax" runat="server" Text="Income Tax" OnClick="BtnTax_Click" />
<asp:Button ID="BtnTds" runat="server" Text="TDS" OnClick="BtnTds_Click" />
<asp:Button ID="BtnVat" runat="server" Text="VAT" OnClick="BtnVat_Click" />
<asp:Button ID="Button12" runat="server" Text="Exit" />
<asp:Image ID="ChPhoto" runat="server" />
<asp:DropDownList ID="DdlAssYear" runat="server" />
<asp:Label ID="LblSoft" runat="server" />
<asp:Label ID="LblYear" runat="server" />
<table id="TblFbt" runat="server"><tr><td><asp:Button ID="Button5" runat="server" Text="ITNS 283" CommandName="283" OnClick="SelectForm" /></td></tr></table>
<table id="TblGst" runat="server"><tr><td><asp:Button ID="Button9" runat="server" Text="GST PMT-6" CommandName="PMT6" OnClick="SelectForm" /></td></tr></table>
<table id="TblSer" runat="server"><tr><td><asp:Button ID="Button6" runat="server" Text="TR-6 / GAR 7" CommandName="TR6" OnClick="SelectForm" /></td></tr></table>
<table id="TblTDS" runat="server"><tr><td><asp:Button ID="Button4" runat="server" Text="ITNS 281" CommandName="281" OnClick="SelectForm" /></td></tr></table>
<table id="TblTax" runat="server"><tr><td><asp:Button ID="Button1" runat="server" Text="ITNS 280" CommandName="280" OnClick="SelectForm" /></td><td><asp:Button ID="Button2" runat="server" Text="ITNS 282" CommandName="282" OnClick="SelectForm" /></td><td><asp:Button ID="Button3" runat="server" Text="Form 26QB" CommandName="26Q" OnClick="SelectForm" /></td></tr></table>
<table id="TblVat" runat="server"><tr><td><asp:Button ID="Button7" runat="server" Text="VAT challan" CommandName="RJVAT1" OnClick="SelectForm" /></td></tr></table>
<asp:Button ID="btnGST" runat="server" Text="GST" OnClick="BtnGst_Click" />
</form>
</body>
</html>
