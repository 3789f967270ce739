<%@ Page Language="C#" AutoEventWireup="true" Inherits="IxriRio_FrmCompany" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="Bill.js"></script></head><body><form id="form1" runat="server">
<asp:Button ID="BtnExit" runat="server" Text="Save" OnClick="BtnExit_Click" />
<asp:Button ID="BtnPAdd" runat="server" Text="Add line" OnClick="BtnPAdd_Click" />
<asp:Button ID="BtnLetterHead" runat="server" Text="Letter Head" OnClick="BtnLetterHead_Click" />
<asp:CheckBox ID="ChkLetterHead" runat="server" />
<asp:CheckBox ID="ChkPrint_CodeOrBill" runat="server" />
<asp:CheckBox ID="ChkPrint_DiscountRec" runat="server" />
<asp:CheckBox ID="ChkPrint_Outstinbill" runat="server" />
<asp:CheckBox ID="ChkPrint_PrintBank" runat="server" />
<asp:CheckBox ID="ChkPrint_Printpanparty" runat="server" />
<asp:CheckBox ID="ChkPrint_desc" runat="server" />
<asp:CheckBox ID="ChkSTax_Applicable" runat="server" />
<asp:CheckBox ID="ChkSTax_Rounded" runat="server" />
<asp:CheckBox ID="ChkkeepLastBankDetail" runat="server" />
<asp:CheckBox ID="ChkkeepLastCostCentre" runat="server" />
<asp:DropDownList ID="DDLstNoofCopies_Print" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="DDlDRCRformat" runat="server" />
<asp:DropDownList ID="DDlReceiptformat" runat="server" />
<asp:DropDownList ID="DDlbillformat" runat="server" />
<asp:DropDownList ID="DrpDwnState" runat="server" />
<asp:GridView ID="GridCostCenter" runat="server" AutoGenerateColumns="False" OnRowDataBound="Grid_RowDataBound">
<Columns>
<asp:BoundField DataField="SNo" HeaderText="S.No." />
<asp:TemplateField HeaderText="Cost Centre"><ItemTemplate>
<asp:TextBox ID="TxtCostCenter" runat="server" Text='<%# Eval("CostCenter") %>' /></ItemTemplate></asp:TemplateField>
<asp:TemplateField><ItemTemplate>
<asp:HiddenField ID="HdnFldCostID" runat="server" Value='<%# Eval("CostCenterID") %>' />
<asp:HiddenField ID="HdnFldRowNo" runat="server" Value='<%# Eval("SNo") %>' />
<asp:HiddenField ID="HdnFldDelete" runat="server" /></ItemTemplate></asp:TemplateField>
</Columns>
</asp:GridView>
<asp:HiddenField ID="HdnCompany_Id" runat="server" />
<asp:HiddenField ID="HdnNewRowInfo" runat="server" />
<asp:HiddenField ID="HdnRowNumber" runat="server" />
<asp:Label ID="LblHead" runat="server" />
<asp:RadioButtonList ID="RdbLstBill_Choice" runat="server"><asp:ListItem Selected="True">Monthly</asp:ListItem><asp:ListItem>Yearly</asp:ListItem><asp:ListItem>Manually</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RdbLstReceipt_Choice" runat="server"><asp:ListItem Selected="True">Monthly</asp:ListItem><asp:ListItem>Yearly</asp:ListItem><asp:ListItem>Manually</asp:ListItem></asp:RadioButtonList>
<asp:DropDownList ID="TxtAcc_Display_Year" runat="server" DataTextField="Year" />
<asp:DropDownList ID="TxtAccounting_Year" runat="server" DataTextField="Ass_Year" />
<asp:TextBox ID="TxtArea" runat="server" />
<asp:TextBox ID="TxtBankAcName" runat="server" />
<asp:TextBox ID="TxtBankAcName2" runat="server" />
<asp:TextBox ID="TxtBankAcNo" runat="server" />
<asp:TextBox ID="TxtBankAcNo2" runat="server" />
<asp:TextBox ID="TxtBankBranch" runat="server" />
<asp:TextBox ID="TxtBankBranch2" runat="server" />
<asp:TextBox ID="TxtBankIFSC" runat="server" />
<asp:TextBox ID="TxtBankIFSC2" runat="server" />
<asp:TextBox ID="TxtBankName" runat="server" />
<asp:TextBox ID="TxtBankName2" runat="server" />
<asp:TextBox ID="TxtBankUPI" runat="server" />
<asp:TextBox ID="TxtBill_Note1" runat="server" />
<asp:TextBox ID="TxtBill_Note2" runat="server" />
<asp:TextBox ID="TxtBuilding" runat="server" />
<asp:TextBox ID="TxtCGST_Rate" runat="server" />
<asp:TextBox ID="TxtCity" runat="server" />
<asp:TextBox ID="TxtDesignation" runat="server" />
<asp:TextBox ID="TxtEd_Cess" runat="server" />
<asp:TextBox ID="TxtEmail" runat="server" />
<asp:TextBox ID="TxtFax" runat="server" />
<asp:TextBox ID="TxtFirm_Type" runat="server" />
<asp:TextBox ID="TxtFlatNo" runat="server" />
<asp:TextBox ID="TxtHr_Ed_Cess" runat="server" />
<asp:TextBox ID="TxtIGST_Rate" runat="server" />
<asp:TextBox ID="TxtLocality" runat="server" />
<asp:TextBox ID="TxtMobile" runat="server" />
<asp:TextBox ID="TxtName" runat="server" />
<asp:TextBox ID="TxtPan" runat="server" />
<asp:TextBox ID="TxtPhone1" runat="server" />
<asp:TextBox ID="TxtPhone2" runat="server" />
<asp:TextBox ID="TxtPin" runat="server" />
<asp:TextBox ID="TxtReceipt_Note" runat="server" />
<asp:TextBox ID="TxtRoad" runat="server" />
<asp:TextBox ID="TxtSGST_Rate" runat="server" />
<asp:TextBox ID="TxtSW_Cess" runat="server" />
<asp:TextBox ID="TxtShortCompany_Name" runat="server" />
<asp:TextBox ID="TxtSigning_Person" runat="server" />
<asp:TextBox ID="TxtStax_Rate" runat="server" />
<asp:TextBox ID="TxtStax_Registration" runat="server" />
<asp:TextBox ID="Txtkk_Cess" runat="server" />
<asp:Button ID="btninput1" runat="server" Text="Input fields 1" OnClick="btninput1_Click" />
<asp:Button ID="btninput2" runat="server" Text="Input fields 2" OnClick="btninput2_Click" />
<asp:CheckBox ID="chkPrint_ledgerF2" runat="server" />
<asp:CheckBox ID="chkPrint_logo" runat="server" />
<asp:CheckBox ID="chkauto" runat="server" />
<asp:CheckBox ID="chkdesigsign" runat="server" OnCheckedChanged="chkdesigsign_CheckedChanged" AutoPostBack="true" />
<asp:CheckBox ID="chkinput1" runat="server" />
<asp:CheckBox ID="chkinput2" runat="server" />
<asp:CheckBox ID="chknewpages" runat="server" />
<asp:CheckBox ID="chkprintcost" runat="server" />
<asp:CheckBox ID="chkprintperiod" runat="server" />
<asp:CheckBox ID="chkshowpassword" runat="server" />
<asp:CheckBox ID="chkuseBusinesssname" runat="server" />
<span id="trletter" runat="server"></span>
<asp:TextBox ID="txtCreditPrefix" runat="server" />
<asp:TextBox ID="txtDebitPrefix" runat="server" />
<asp:TextBox ID="txtReceiptPrefix" runat="server" />
<asp:TextBox ID="txtbillPrefix" runat="server" />
<asp:TextBox ID="txtgstin" runat="server" />
<asp:TextBox ID="txtinputcaption1" runat="server" />
<asp:TextBox ID="txtinputcaption2" runat="server" />
<asp:TextBox ID="txtmailsubject" runat="server" />
<asp:TextBox ID="txtmsmeno" runat="server" />
<asp:TextBox ID="txtxpos" runat="server" />
<asp:TextBox ID="txtypos" runat="server" />
</form></body></html>
