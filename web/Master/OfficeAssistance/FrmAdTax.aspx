<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmAdTax" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>FrmAdTax</title></head>
<body>
<script type="text/javascript" src="../script/CheckAX.js"></script>
    <form id="form1" runat="server">
        <input type="hidden" id="hdnCheckAX" runat="server" />
        <input type="hidden" id="HdnStrRTF" runat="server" />
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Label ID="lblsoft" runat="server" />
        <asp:Button ID="Button4" runat="server" OnClick="Button4_Click" />
        <asp:Label ID="LblAY1" runat="server" />
        <asp:Label ID="LblAY2" runat="server" />
        <asp:Label ID="LblsCaption" runat="server" />
        <asp:RadioButtonList ID="Chkfiftycr1" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:RadioButtonList ID="Chkfiftycr" runat="server" />
        <asp:Panel ID="Pnlcomplaycla" runat="server" />
        <asp:RadioButtonList ID="RdoSchemeType" runat="server" />
        <asp:Panel ID="PnladtaxNewscheme" runat="server" />
        <asp:Label ID="lblsalary" runat="server" />
        <asp:TextBox ID="Textamount1" runat="server" />
        <asp:TextBox ID="TxtAD1" runat="server" />
        <asp:Label ID="lblHouse" runat="server" />
        <asp:TextBox ID="Textamount2" runat="server" />
        <asp:TextBox ID="TxtAD2" runat="server" />
        <asp:Label ID="Label5" runat="server" />
        <asp:TextBox ID="TxtTad16" runat="server" />
        <asp:TextBox ID="TxtTOTSUM1" runat="server" />
        <asp:TextBox ID="TxtBL1" runat="server" />
        <asp:Button ID="BtnChallan1" runat="server" />
        <asp:TextBox ID="Textamount3" runat="server" />
        <asp:TextBox ID="TxtAD3" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:TextBox ID="TxtTad17" runat="server" />
        <asp:TextBox ID="TxtTOTSUM2" runat="server" />
        <asp:TextBox ID="TxtBL2" runat="server" />
        <asp:Button ID="BtnChallan2" runat="server" />
        <asp:TextBox ID="Textamount4" runat="server" />
        <asp:TextBox ID="TxtAD4" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:TextBox ID="TxtTad18" runat="server" />
        <asp:TextBox ID="TxtTOTSUM3" runat="server" />
        <asp:TextBox ID="TxtBL3" runat="server" />
        <asp:Button ID="BtnChallan3" runat="server" />
        <asp:TextBox ID="Textamount5" runat="server" />
        <asp:TextBox ID="TxtAD5" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:TextBox ID="TxtTad19" runat="server" />
        <asp:TextBox ID="TxtTOTSUM4" runat="server" />
        <asp:TextBox ID="TxtBL4" runat="server" />
        <asp:Button ID="BtnChallan4" runat="server" />
        <asp:Label ID="LblSTNew" runat="server" />
        <asp:TextBox ID="TxtST_NewPY" runat="server" />
        <asp:TextBox ID="TxtST_New" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:TextBox ID="Textamount20" runat="server" />
        <asp:TextBox ID="TxtAD16" runat="server" />
        <asp:TextBox ID="Textamount6" runat="server" />
        <asp:TextBox ID="TxtAD6" runat="server" />
        <asp:TextBox ID="TxtFDate" runat="server" />
        <asp:Label ID="LblLTNew" runat="server" />
        <asp:TextBox ID="TxtLT_NewPY" runat="server" />
        <asp:TextBox ID="TxtLT_New" runat="server" />
        <asp:TextBox ID="TxtPAN" runat="server" />
        <asp:TextBox ID="Textamount7" runat="server" />
        <asp:TextBox ID="TxtAD7" runat="server" />
        <asp:TextBox ID="Textamount8" runat="server" />
        <asp:TextBox ID="TxtAD8" runat="server" />
        <asp:Label ID="LblAss" runat="server" />
        <asp:Label ID="lbldedution" runat="server" />
        <asp:TextBox ID="Textamount9" runat="server" />
        <asp:TextBox ID="TxtAD9" runat="server" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:TextBox ID="TxtNewdedPy" runat="server" />
        <asp:TextBox ID="TxtNewded" runat="server" />
        <table><tr id="trNewded" runat="server"><td></td></tr></table>
        <asp:TextBox ID="Textamount10" runat="server" />
        <asp:TextBox ID="TxtAD10" runat="server" />
        <asp:Label ID="LblAgri" runat="server" />
        <asp:TextBox ID="TxtAmountAGI" runat="server" />
        <asp:TextBox ID="TxtAGI" runat="server" />
        <asp:TextBox ID="Textamount11" runat="server" />
        <asp:TextBox ID="TxtAD11" runat="server" />
        <asp:TextBox ID="Textamount12" runat="server" />
        <asp:TextBox ID="TxtAD12" runat="server" />
        <asp:TextBox ID="Textamount14" runat="server" />
        <asp:TextBox ID="TxtAD14" runat="server" />
        <asp:TextBox ID="Textamount15" runat="server" />
        <asp:TextBox ID="TxtAD15" runat="server" />
        <asp:TextBox ID="Textamount30" runat="server" />
        <asp:TextBox ID="TxtAD18" runat="server" />
        <asp:Button ID="ImgBtnImp" runat="server" />
        <asp:Button ID="BtnChallan" runat="server" />
        <asp:Button ID="BtnAdtaxEntry" runat="server" OnClick="BtnAdtaxEntry_Click" />
        <asp:Button ID="Button3" runat="server" OnClick="Button3_Click" />
        <asp:ImageButton ID="Image1" runat="server" OnClick="Image1_Click" />
    </form>
</body>
</html>
