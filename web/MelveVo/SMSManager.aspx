<%@ Page Language="C#" Inherits="RenlarelDMS_SMSManager" %>
<html><body><script type="text/javascript">
// An alert number's field saved as it is left (the page's own AjaxId call); an error comes back as DMSERR#.
function UpdateField(name, type, value) {
    var x = new XMLHttpRequest();
    x.open("GET", "SMSManager.aspx?AjaxId=1&FieldName=" + name + "&FieldType=" + type + "&FieldValue=" + encodeURIComponent(value), false);
    x.send();
    var answer = x.responseText.split("<")[0];
    if (answer.indexOf("DMSERR#") == 0) alert(answer.substring(7));
}
// A mobile number (or the sender ID, its box given) of ten digits; an alert number's box may be left empty.
function IsValidMobileNumber(value, mayBeEmpty) {
    if (value.value !== undefined) value = value.value;
    if ((mayBeEmpty && value == "") || /^[0-9]{10}$/.test(value)) return true;
    alert("Please enter a mobile number of 10 digits.");
    return false;
}
// The terms of the sender ID (1) or of the SMS packs accepted.
function CheckTC(kind) { return confirm("Do you accept the terms and conditions of the " + (kind == 1 ? "sender ID" : "SMS pack") + "?"); }
// The sender ID asked for is not the one registered.
function IsAlreadyRegistered() {
    var registered = document.getElementById("BttnRegisterSenderID").getAttribute("RegisteredSenderId");
    if (registered == document.getElementById("TxtSenderId").value) { alert("The sender ID " + registered + " is already registered."); return false; }
    return true;
}
// The SMS pack picked (its row's PackInfo) kept for the payment; the others unpicked.
function CheckSelection() {
    var picked = window.event.currentTarget;
    document.querySelectorAll("#GrdRechargeOption input[type=radio]").forEach(function (r) { r.checked = picked.contains(r); });
    document.getElementById("HdnPaymentInfo").value = picked.getAttribute("PackInfo");
}
function PurchasePackage() { return confirm("Go on to the payment of the SMS pack picked?"); }
</script>
<form id="form1" runat="server">
<div id="dvRechargeOption" runat="server"></div>
<asp:Button ID="BttnRechargeNow" OnClientClick="location.replace('SMSManager.aspx?OptionId=1'); return false;" runat="server" Text="Recharge now" />
<div id="dvRechargeHistory" runat="server"></div>
<asp:Button ID="BttnRechargeHistory" OnClientClick="location.replace('SMSManager.aspx?OptionId=2'); return false;" runat="server" Text="Recharge history" />
<asp:TextBox ID="TblSenderId" runat="server" />
<asp:Button ID="BttnSenderId" OnClientClick="location.replace('SMSManager.aspx?OptionId=3'); return false;" runat="server" Text="Sender ID" />
<asp:Label ID="Label4" runat="server" />
<asp:Image ID="ImgLogo" runat="server" />
<asp:TextBox ID="TblMobileInfo" runat="server" />
<asp:TextBox ID="TblMobileNumbers" runat="server" />
<asp:TextBox ID="TblSMSPack" runat="server" />
<asp:Button ID="BttnRegisterSenderID" OnClick="RegisterSenderID" Visible="false" runat="server" Text="Register Sender ID" />
<asp:TextBox ID="TxtSenderId" runat="server" />
<table><tr><td id="TdInfo" runat="server"></td></tr></table>
<table><tr><td id="TdSenderIdRegInfo" runat="server"></td></tr></table>
<asp:TextBox ID="TxtConfirmationCode" runat="server" />
<table><tr id="TrCodeReq" Visible="false" runat="server"><td><asp:LinkButton ID="LnkCodeRequest" OnClick="SendCode" runat="server" Text="Request code again" /></td></tr></table>
<table><tr><td id="TdConfirmCode" runat="server"></td></tr></table>
<table><tr><td id="TdSenderId" runat="server"></td></tr></table>
<asp:Button ID="BttnDeRegisterSenderID" OnClick="DeRegisterSenderID" Visible="false" runat="server" Text="Deregister sender ID" />
<asp:Button ID="BttnConfirmRegister" OnClick="ConfirmRegister" Visible="false" runat="server" Text="Confirm registration" />
<asp:Button ID="BttnConfirmDeRegister" OnClick="ConfirmDeRegister" Visible="false" runat="server" Text="Confirm deregistration" />
<table><tr id="trPaymentSIDBy" runat="server"><td></td></tr></table>
<table><tr id="trTC" runat="server"><td></td></tr></table>
<table><tr id="trPayment" runat="server"><td></td></tr></table>
<asp:TextBox ID="TxtMobileNo1Prefix" runat="server" />
<asp:TextBox ID="TxtMobileNo1" runat="server" />
<asp:CheckBox ID="ChkMobile1" runat="server" />
<asp:TextBox ID="TxtMobileNo2Prefix" runat="server" />
<asp:TextBox ID="TxtMobileNo2" runat="server" />
<asp:CheckBox ID="ChkMobile2" runat="server" />
<asp:TextBox ID="TxtMobileNo3Prefix" runat="server" />
<asp:TextBox ID="TxtMobileNo3" runat="server" />
<asp:CheckBox ID="ChkMobile3" runat="server" />
<asp:GridView ID="GrdHistory" runat="server" />
<span id="spnSMSBalance" runat="server"></span>
<table><tr><td id="TdReqStatus" runat="server"></td></tr></table>
<asp:LinkButton ID="lnkExit" runat="server" Text="Exit" />
<asp:LinkButton ID="lnksearch" runat="server" Text="Search" />
<div id="FindinAll" runat="server"></div>
<div id="FindinDoc" runat="server"></div>
<a id="A1" runat="server">Capture</a>
<a id="A4" runat="server"></a>
<a id="A7" runat="server">Setup</a>
<a id="A3" runat="server"></a>
<a id="A5" runat="server"></a>
<asp:LinkButton ID="lnkusersetting" runat="server" Text="User settings" />
<a id="A9" onserverclick="MakePayment" runat="server">Pay now</a>
<a id="A8" runat="server"></a>
<asp:LinkButton ID="lnkmastsetting" runat="server" Text="Master settings" />
<asp:LinkButton ID="lnkDataUtility" runat="server" Text="Data utility" />
<asp:LinkButton ID="lnkHelp" runat="server" Text="Help" />
<asp:LinkButton ID="lnkLogoff" runat="server" Text="Log off" />
<asp:LinkButton ID="lnkContacts" runat="server" Text="Contacts" />
<asp:LinkButton ID="lnkhome" runat="server" Text="Home" />
<asp:TextBox ID="TxtTC_SenderId" runat="server" />
<asp:TextBox ID="TxtTC_SMS" runat="server" />
<a id="A10" runat="server"></a>
<a id="A11" runat="server"></a>
<asp:Label ID="lblWlCm" runat="server" />
<asp:LinkButton ID="LnkBtnLogOut" OnClick="LnkBtnLogOut_Click" runat="server" Text="Log out" />
<asp:GridView ID="GrdRechargeOption" runat="server"><Columns><asp:TemplateField><ItemTemplate><asp:RadioButton ID="RdoSelect" runat="server" /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<span id="spnServiceTax" runat="server"></span>
<span id="spnEdCess" runat="server"></span>
<span id="spnHEdCess" runat="server"></span>
<asp:RadioButtonList ID="RdoPayment_SenderId" runat="server" />
<asp:RadioButtonList ID="RdoPayment_SMS" runat="server" />
<asp:HiddenField ID="HdnPaymentInfo" runat="server" />
</form></body></html>
