<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/ContactMaster.master" Inherits="CompuDMS_AddressMaster" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
<script type="text/javascript">var AjaxId = 2; // UpdateField saves the contact's addresses</script>
<asp:DropDownList ID="CboState_1" runat="server" />
<asp:DropDownList ID="CboState_2" runat="server" />
<asp:DropDownList ID="CboState_3" runat="server" />
<asp:DropDownList ID="CboCountry_1" runat="server" />
<asp:DropDownList ID="CboCountry_2" runat="server" />
<asp:DropDownList ID="CboCountry_3" runat="server" />
<asp:HiddenField ID="HdnContactId" runat="server" />
<asp:TextBox ID="TxtFlatNo_1" runat="server" />
<asp:TextBox ID="TxtBuildingNo_1" runat="server" />
<asp:TextBox ID="TxtBuildingName_1" runat="server" />
<asp:TextBox ID="TxtStreet_1" runat="server" />
<asp:TextBox ID="TxtArea_1" runat="server" />
<asp:TextBox ID="TxtCity_1" runat="server" />
<asp:TextBox ID="TxtPinCode_1" runat="server" />
<asp:TextBox ID="TxtFlatNo_2" runat="server" />
<asp:TextBox ID="TxtBuildingNo_2" runat="server" />
<asp:TextBox ID="TxtBuildingName_2" runat="server" />
<asp:TextBox ID="TxtStreet_2" runat="server" />
<asp:TextBox ID="TxtArea_2" runat="server" />
<asp:TextBox ID="TxtCity_2" runat="server" />
<asp:TextBox ID="TxtPinCode_2" runat="server" />
<asp:TextBox ID="TxtBusinessName" runat="server" />
<asp:TextBox ID="TxtDesignation" runat="server" />
<asp:TextBox ID="TxtFlatNo_3" runat="server" />
<asp:TextBox ID="TxtBuildingNo_3" runat="server" />
<asp:TextBox ID="TxtBuildingName_3" runat="server" />
<asp:TextBox ID="TxtStreet_3" runat="server" />
<asp:TextBox ID="TxtArea_3" runat="server" />
<asp:TextBox ID="TxtCity_3" runat="server" />
<asp:TextBox ID="TxtPinCode_3" runat="server" />
<asp:TextBox ID="TxtState_1" runat="server" />
<asp:TextBox ID="TxtState_2" runat="server" />
<asp:TextBox ID="TxtState_3" runat="server" />
<asp:Button ID="BttnPInfo" runat="server" Text="Personal information" />
<asp:Button ID="BttnAddress" runat="server" Text="Address" />
<asp:Button ID="BttnFamily" runat="server" Text="Family" />
</asp:Content>
