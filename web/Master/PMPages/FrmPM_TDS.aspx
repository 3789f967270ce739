<%@ Page Language="C#" Inherits="Master_PMPages_FrmPM_TDS" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>FrmPM_TDS</title>
<script type="text/javascript">
    // Save's check before it posts (btnExit's onclick), in its plainest form: the save goes on
    function Message(branch) { return true; }
</script></head>
<body>
    <form id="form1" runat="server">
        <asp:TextBox ID="txtTan" runat="server" />
        <asp:TextBox ID="txtName" runat="server" />
        <asp:ImageButton ID="ImageButton1" runat="server" />
        <asp:TextBox ID="txtPAN" runat="server" />
        <asp:ImageButton ID="ImageButton2" runat="server" />
        <asp:TextBox ID="txtCode" runat="server" />
        <asp:HiddenField ID="HdnStatus" runat="server" />
        <asp:TextBox ID="txtMName" runat="server" />
        <asp:TextBox ID="txtLName" runat="server" />
        <asp:TextBox ID="txtfPrefix" runat="server" />
        <asp:TextBox ID="txtffname" runat="server" />
        <asp:TextBox ID="txtfmname" runat="server" />
        <asp:TextBox ID="txtflname" runat="server" />
        <asp:Label ID="lblfname" runat="server" />
        <asp:TextBox ID="txtFirmPrefix" runat="server" />
        <asp:TextBox ID="txtFirmName" runat="server" />
        <asp:Label ID="lblFirm" runat="server" />
        <asp:CheckBox ID="chkBssNm" runat="server" />
        <asp:Button ID="btnBranch" runat="server" Text="Select branch" />
        <asp:HiddenField ID="hdn" runat="server" />
        <asp:TextBox ID="txtBranch" runat="server" />
        <asp:HiddenField ID="hdnPin" runat="server" />
        <asp:Button ID="btnSearch" runat="server" Text="Search" OnClick="btnSearch_Click" />
        <asp:Button ID="btnExit" runat="server" OnClick="btnExit_Click" Text="Save" />
        <asp:CheckBox ID="chkCopy" runat="server" />
        <zv:AutoTextBox ID="txtState" runat="server" />
        <asp:Button ID="BtnCIT" runat="server" Text="CIT" OnClick="BtnCIT_Click" />
        <asp:HiddenField ID="hdnState" runat="server" />
        <asp:HiddenField ID="HdnCITState" runat="server" />
        <asp:Button ID="btnAo" runat="server" Text="AO" />
        <asp:TextBox ID="txtAOCode" runat="server" />
        <zv:AutoTextBox ID="txtDedType" runat="server" />
        <asp:TextBox ID="txtCIT_TDS_City" runat="server" />
        <zv:AutoCompleteList ID="LstCIT_City" runat="server" DataTextField="City" DataValueField="City" />
        <zv:AutoTextBox ID="txtCIT_TDS_Addrs" runat="server" />
        <zv:AutoCompleteList ID="LstCITAdd" runat="server" DataTextField="Address" DataValueField="Address" />
        <zv:AutoTextBox ID="txtCIT_TDS_Pin" runat="server" />
        <zv:AutoCompleteList ID="LstCIT_Pin" runat="server" DataTextField="Pin" DataValueField="Pin" />
        <zv:AutoCompleteList ID="lst" runat="server" DataTextField="StateName" DataValueField="StateCode" />
        <zv:AutoCompleteList ID="LstDedType" runat="server" DataTextField="Particular" DataValueField="DedCode" />
        <zv:AutoCompleteList ID="LstMinistryName" runat="server" DataTextField="Particular" DataValueField="MisntCode" />
        <zv:AutoCompleteList ID="LstF24GMinistry" runat="server" DataTextField="Particular" DataValueField="MisntCode" />
        <zv:AutoCompleteList ID="LstF24GSubMinistry" runat="server" DataTextField="Particular" DataValueField="MisntCode" />
        <asp:HiddenField ID="hdnid" runat="server" />
        <asp:TextBox ID="txtSignPAN" runat="server" />
        <asp:TextBox ID="txtSignDOB" runat="server" />
        <asp:TextBox ID="txtSignName" runat="server" />
        <asp:TextBox ID="txtSignHouseNo" runat="server" />
        <asp:TextBox ID="txtSignBuilding" runat="server" />
        <asp:TextBox ID="txtSinStreet" runat="server" />
        <asp:TextBox ID="txtSignArea" runat="server" />
        <asp:TextBox ID="txtSignCity" runat="server" />
        <zv:AutoTextBox ID="txtSignState" runat="server" />
        <asp:TextBox ID="txtSignPin" runat="server" />
        <asp:TextBox ID="txtSignSTD" runat="server" />
        <asp:TextBox ID="txtSignPhone" runat="server" />
        <asp:TextBox ID="txtSignMobileNo" runat="server" />
        <asp:TextBox ID="txtSignEmail" runat="server" />
        <asp:TextBox ID="txtFlatNo" runat="server" />
        <asp:TextBox ID="txtHouseNo" runat="server" />
        <asp:TextBox ID="txtBluiding" runat="server" />
        <asp:TextBox ID="txtStreet" runat="server" />
        <asp:TextBox ID="txtArea" runat="server" />
        <asp:TextBox ID="txtCity" runat="server" />
        <asp:TextBox ID="txtPinCode" runat="server" />
        <asp:TextBox ID="txtSTD" runat="server" />
        <asp:TextBox ID="txtPhone" runat="server" />
        <asp:TextBox ID="txtEmail" runat="server" />
        <asp:TextBox ID="txtPrefix" runat="server" />
        <asp:TextBox ID="txtTaluka" runat="server" />
        <asp:TextBox ID="txtDistrict" runat="server" />
        <asp:TextBox ID="txtPhone1" runat="server" />
        <asp:TextBox ID="txtEmail1" runat="server" />
        <asp:HiddenField ID="hdnSignState" runat="server" />
        <asp:HiddenField ID="HdnDedTyp" runat="server" />
        <zv:AutoTextBox ID="txtMinistryName" runat="server" />
        <asp:HiddenField ID="HdnMinstry" runat="server" />
        <zv:AutoTextBox ID="txtF24GMinistry" runat="server" />
        <asp:HiddenField ID="HdnF24GMinistry" runat="server" />
        <zv:AutoTextBox ID="txtF24GSubMinistry" runat="server" />
        <asp:HiddenField ID="HdnF24GSubMinistry" runat="server" />
        <asp:TextBox ID="txtTCS" runat="server" />
        <asp:TextBox ID="txtWard" runat="server" />
        <asp:TextBox ID="txtReturnFiling" runat="server" />
        <asp:CheckBox ID="chkAddChange" runat="server" />
        <asp:TextBox ID="txtSignFatherName" runat="server" />
        <asp:TextBox ID="txtSignPlace" runat="server" />
        <asp:TextBox ID="txtSignEmail1" runat="server" />
        <asp:TextBox ID="txtSignPhone1" runat="server" />
        <asp:TextBox ID="txtSignDes" runat="server" />
        <asp:CheckBox ID="CheckBox1" runat="server" />
        <asp:RadioButtonList ID="RdBtnIsEmp" runat="server"><asp:ListItem Value="1">Yes</asp:ListItem><asp:ListItem Value="0">No</asp:ListItem></asp:RadioButtonList>
        <asp:TextBox ID="txtF24GOthrMinistry" runat="server" />
        <asp:TextBox ID="txtMinistryOthr" runat="server" />
        <asp:TextBox ID="txtPAOCode" runat="server" />
        <asp:TextBox ID="txtDDoCode" runat="server" />
        <asp:TextBox ID="txtPAORegNo" runat="server" />
        <asp:TextBox ID="txtDDoRegNo" runat="server" />
        <asp:CheckBox ID="ChkTaxblAmt" runat="server" />
        <asp:TextBox ID="txtAinIdNo" runat="server" />
        <asp:TextBox ID="txtAINRegNo" runat="server" />
        <asp:FileUpload ID="FlUpSign" runat="server" />
        <asp:HiddenField ID="hdnDistrict" runat="server" />
        <asp:Button ID="BtnRmvImg" runat="server" Text="Remove image" />
        <asp:Button ID="btnAddmore" runat="server" OnClick="btnAddmore_Click" Text="Add party" />
    </form>
</body>
</html>
