<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_Rvat_FormWT1online" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:TextBox ID="Txt_DealerName" runat="server" />
<asp:TextBox ID="txtDealer" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtEmail" runat="server" />
<table id="TABLE1" runat="server"><tr><td></td></tr></table>
<asp:TextBox ID="txtStatus2" runat="server" />
<asp:TextBox ID="dtPeriodFrom" runat="server" />
<asp:TextBox ID="dtPeriodTo" runat="server" />
<asp:TextBox ID="txtWOdt" runat="server" />
<asp:TextBox ID="txtWO" runat="server" />
<asp:RadioButtonList ID="rblWC" runat="server" />
<asp:TextBox ID="t1" runat="server" />
<asp:TextBox ID="t2" runat="server" />
<asp:DropDownList ID="ddl1" runat="server" />
<asp:TextBox ID="txtWOC" runat="server" />
<asp:TextBox ID="t3" runat="server" />
<asp:TextBox ID="t4" runat="server" />
<asp:TextBox ID="t5" runat="server" />
<asp:TextBox ID="t6" runat="server" />
<asp:TextBox ID="t7" runat="server" />
<asp:TextBox ID="t8" runat="server" />
<asp:TextBox ID="txtExemFeeAmt" runat="server" />
<asp:DropDownList ID="rbl2" runat="server" />
<asp:TextBox ID="TxtChallanNo" runat="server" />
<asp:TextBox ID="TxtVarDate" runat="server" />
<asp:TextBox ID="TxtBankName" runat="server" />
<asp:TextBox ID="TxtTreasury" runat="server" />
<asp:Panel ID="Panel1" runat="server" />
<asp:RadioButtonList ID="rbl1" runat="server" />
<asp:CheckBox ID="chk1" runat="server" />
<asp:FileUpload ID="FU_1" runat="server" />
<span id="sp2" runat="server"></span>
<asp:CheckBox ID="chk2" runat="server" />
<asp:FileUpload ID="FU_2" runat="server" />
<span id="sp3" runat="server"></span>
<asp:CheckBox ID="chk3" runat="server" />
<asp:FileUpload ID="FU_3" runat="server" />
<span id="sp4" runat="server"></span>
<asp:CheckBox ID="chk4" runat="server" />
<asp:FileUpload ID="FU_4" runat="server" />
<span id="sp5" runat="server"></span>
<asp:CheckBox ID="chk5" runat="server" />
<asp:Button ID="Button1" runat="server" Text="Save and permanent information" OnClick="Button1_Click" />
<asp:Button ID="Button2" runat="server" Text="Save and exit" OnClick="Button2_Click1" />
<asp:Panel ID="Panel4" runat="server" />
<table><tr><td id="Td2" runat="server"></td><td id="Td3" runat="server"></td><td id="Td4" runat="server"></td><td id="Td5" runat="server"></td><td id="Td6" runat="server"></td><td id="Td7" runat="server"></td><td id="Td8" runat="server"></td><td id="Td9" runat="server"></td><td id="Td10" runat="server"></td><td id="Td11" runat="server"></td><td id="Td12" runat="server"></td><td id="Td13" runat="server"></td><td id="Td14" runat="server"></td><td id="Td15" runat="server"></td><td id="Td16" runat="server"></td><td id="Td17" runat="server"></td><td id="Td18" runat="server"></td><td id="Td19" runat="server"></td><td id="Td20" runat="server"></td><td id="Td21" runat="server"></td></tr>
<tr id="Tr5" runat="server"><td></td></tr>
<tr id="Tr6" runat="server"><td></td></tr>
<tr id="tr0" runat="server"><td></td></tr>
<tr id="tr1" runat="server"><td></td></tr>
<tr id="tr2" runat="server"><td></td></tr>
<tr id="tr3" runat="server"><td></td></tr>
<tr id="tr4" runat="server"><td></td></tr>
</table>
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel4" runat="server" HeaderText="TabPanel4"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
