<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_FormVAT01_Detail" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:Button ID="BtnDelPhoto" runat="server" Text="Delete photo" OnClick="BtnDelPhoto_Click" />
<asp:Button ID="BtnSaveImage" runat="server" Text="Save image" OnClick="BtnSaveImage_Click" />
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:HiddenField ID="HdnAddId" runat="server" />
<asp:HiddenField ID="HdnAddId1" runat="server" />
<asp:Image ID="Image1" runat="server" />
<asp:Button ID="ImpAdd" runat="server" Text="Select address" />
<asp:Button ID="ImpAdd1" runat="server" Text="Select address" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<asp:ListBox ID="Lst1" runat="server" />
<asp:RadioButtonList ID="RblFHName" runat="server" />
<asp:RadioButtonList ID="RdoYN" runat="server" OnSelectedIndexChanged="RdoYN_SelectedIndexChanged" AutoPostBack="true" />
<asp:TextBox ID="TxtDOB" runat="server" />
<asp:Button ID="btnAdd" runat="server" Text="Add" OnClick="btnAdd_Click" />
<asp:Button ID="btnDelete" runat="server" Text="Delete" OnClick="btnDelete_Click" />
<asp:CheckBox ID="chkImSign" runat="server" OnCheckedChanged="chkImSign_CheckedChanged" AutoPostBack="true" />
<asp:DropDownList ID="ddlSrNo" runat="server" OnSelectedIndexChanged="ddlSrNo_SelectedIndexChanged" AutoPostBack="true" />
<asp:Label ID="lblP3" runat="server" />
<asp:Label ID="lblerr" runat="server" />
<asp:Label ID="lblotherBuss" runat="server" />
<asp:Label ID="lblp10" runat="server" />
<asp:Label ID="lblp11" runat="server" />
<asp:Label ID="lblp8" runat="server" />
<asp:Panel ID="pnlHidewtns" runat="server" />
<asp:Panel ID="pnlprsntaddr" runat="server" />
<asp:TextBox ID="txtAge" runat="server" />
<asp:TextBox ID="txtArea" runat="server" />
<asp:TextBox ID="txtArea1" runat="server" />
<asp:TextBox ID="txtBuilding" runat="server" />
<asp:TextBox ID="txtBuilding1" runat="server" />
<asp:TextBox ID="txtCity" runat="server" />
<asp:TextBox ID="txtCity1" runat="server" />
<asp:TextBox ID="txtFHName" runat="server" />
<asp:TextBox ID="txtFaxNo" runat="server" />
<asp:TextBox ID="txtFaxNo1" runat="server" />
<asp:TextBox ID="txtFlatNo" runat="server" />
<asp:TextBox ID="txtFlatNo1" runat="server" />
<asp:TextBox ID="txtInterest" runat="server" />
<asp:TextBox ID="txtLocality" runat="server" />
<asp:TextBox ID="txtLocality1" runat="server" />
<asp:TextBox ID="txtMail" runat="server" />
<asp:TextBox ID="txtMail1" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtPId" runat="server" />
<asp:TextBox ID="txtPan" runat="server" />
<asp:TextBox ID="txtPersonDetail" runat="server" />
<asp:TextBox ID="txtPin" runat="server" />
<asp:TextBox ID="txtPin1" runat="server" />
<asp:TextBox ID="txtState" runat="server" />
<asp:TextBox ID="txtState1" runat="server" />
<zv:AutoTextBox ID="txtStatus" runat="server" />
<asp:TextBox ID="txtTel" runat="server" />
<asp:TextBox ID="txtTel1" runat="server" />
<asp:TextBox ID="txtWitAddress" runat="server" />
<asp:TextBox ID="txtWitName" runat="server" />
<asp:Button ID="Button4" runat="server" Text="Save and exit" OnClick="Button4_Click" />
<asp:Button ID="Button5" runat="server" Text="Other business" OnClick="Button5_Click" />
<asp:Button ID="Button6" runat="server" Text="Closed business" OnClick="Button6_Click" />
<asp:Button ID="btnAddress" runat="server" Text="Add address" OnClick="btnAddress_Click" />
<asp:Button ID="btnSave" runat="server" Text="Save" OnClick="btnSave_Click" />
<asp:Button ID="pnlotherinfo" runat="server" Text="Other information" OnClick="pnlotherinfo_Click" />
<ajax:TabContainer ID="TabContainer1" runat="server">
</ajax:TabContainer>
</form></body></html>
