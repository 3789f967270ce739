<%@ Page Language="C#" Inherits="CompuForms_Forms_FORM15CANew" %>
<html><head runat="server"><title></title></head><body>
<form id="form1" runat="server">
<asp:DropDownList ID="A_RemiteeCountry" runat="server" />
<asp:DropDownList ID="A_RemiteeCountryRmade" runat="server" />
<asp:DropDownList ID="A_RemitterCountry" runat="server" />
<asp:DropDownList ID="A_RemitterState" runat="server" />
<asp:DropDownList ID="BA_RemiteeCountry" runat="server" />
<asp:DropDownList ID="BA_RemiteeCountryRmade" runat="server" />
<asp:DropDownList ID="BA_RemittanceCountryRmade" runat="server" />
<asp:DropDownList ID="BA_RemitterCountry" runat="server" />
<asp:DropDownList ID="BA_RemitterState" runat="server" />
<asp:Button ID="BtnImportRecRemit" runat="server" />
<asp:Button ID="BtnImportRecRemitB" runat="server" />
<asp:Button ID="BtnImportRecRemitC" runat="server" />
<asp:Button ID="BtnImportRecRemitD" runat="server" />
<asp:DropDownList ID="CA_Acnt" runat="server" />
<asp:DropDownList ID="CA_AcntCountry" runat="server" />
<asp:DropDownList ID="CA_AcntState" runat="server" />
<asp:DropDownList ID="CA_RemitteeCountry" runat="server" />
<asp:DropDownList ID="CA_RemitteeCountryRmade" runat="server" />
<asp:DropDownList ID="CA_RemitterCountry" runat="server" />
<asp:DropDownList ID="CA_RemitterState" runat="server" />
<asp:DropDownList ID="CB_RemittanceCountryRmade" runat="server" />
<asp:DropDownList ID="DA_RemittanceCountryRmade" runat="server" />
<asp:DropDownList ID="DA_RemitteeCountry" runat="server" />
<asp:DropDownList ID="DA_RemitteeCountryRmade" runat="server" />
<asp:DropDownList ID="DA_RemitterCountry" runat="server" />
<asp:DropDownList ID="DA_RemitterState" runat="server" />
<asp:FileUpload ID="flUp15Cb" runat="server" />
<asp:HiddenField ID="hdnEntryID" runat="server" />
<asp:HiddenField ID="hdnIsImport15CB" runat="server" />
<asp:HiddenField ID="hdnNew" runat="server" />
<asp:HiddenField ID="hdnRemitanceSubPurposeCodeRBI" runat="server" />
<asp:HiddenField ID="hdnRemitterResidentialStatus" runat="server" />
<asp:HiddenField ID="hdnauthorisedDealerBranch" runat="server" />
</form></body></html>
