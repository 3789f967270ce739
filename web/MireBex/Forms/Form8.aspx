<%@ Page Language="C#" Inherits="MireBex_Forms_Form8" %>
<html><head runat="server"><title></title>
<script type="text/javascript" src="../../CompuForms/Forms/SaveField.js"></script>
<script type="text/javascript">
// The page's script (its code-behind starts it): each field is saved as it changes, under its element's name.
function RunLoadForm8(EntryID, PartyCode) { SaveFieldsOnChange('Form8.aspx', {}); }
</script>
</head><body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div id="dvErrorPane" runat="server"></div>
<asp:Button ID="BtnExit" runat="server" Text="Exit" />
<asp:TextBox ID="NameOfAssessee" runat="server" />
<asp:DropDownList ID="Relation" runat="server"><asp:ListItem Text="" /><asp:ListItem>son</asp:ListItem><asp:ListItem>daughter</asp:ListItem><asp:ListItem>wife</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="FatherHusbandName" runat="server" />
<asp:TextBox ID="Capacity" runat="server" />
<asp:DropDownList ID="IsAre" runat="server"><asp:ListItem Text="" /><asp:ListItem>is</asp:ListItem><asp:ListItem>are</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="CaseType" runat="server"><asp:ListItem Text="" /><asp:ListItem>appeal</asp:ListItem><asp:ListItem>reference</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="NameOfParty" runat="server" />
<asp:DropDownList ID="CourtType" runat="server"><asp:ListItem Text="" /><asp:ListItem>High Court</asp:ListItem><asp:ListItem>Supreme Court</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="AssessmentYear" runat="server" />
<asp:DropDownList ID="OrigIsAre" runat="server"><asp:ListItem Text="" /><asp:ListItem>is</asp:ListItem><asp:ListItem>are</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="OrigCaseType" runat="server"><asp:ListItem Text="" /><asp:ListItem>appeal</asp:ListItem><asp:ListItem>proceeding</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="OrigNameOfParty" runat="server" />
<asp:TextBox ID="OrigAssessmentYear" runat="server" />
<asp:TextBox ID="AuthDesignation" runat="server" />
<asp:DropDownList ID="IAssessee" runat="server"><asp:ListItem Text="" /><asp:ListItem>I, the assessee</asp:ListItem><asp:ListItem>We, the assessees</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="Pan" runat="server" />
<asp:Button ID="BtnSelectAddress" runat="server" Text="Select address" />
<asp:TextBox ID="flatNo" runat="server" />
<asp:TextBox ID="buildingName" runat="server" />
<asp:TextBox ID="streetName" runat="server" />
<asp:TextBox ID="locality" runat="server" />
<asp:TextBox ID="city" runat="server" />
<asp:DropDownList ID="state" runat="server" />
<asp:TextBox ID="pinCode" runat="server" />
<asp:Label ID="NmOfAssessee" runat="server" />
<asp:TextBox ID="verCapacity" runat="server" />
<asp:TextBox ID="verDay" runat="server" />
<asp:TextBox ID="verMonth" runat="server" />
<asp:TextBox ID="place" runat="server" />
<asp:Label ID="lblFile1" runat="server" />
<asp:Label ID="lblFile2" runat="server" />
<asp:Label ID="lblFile3" runat="server" />
<asp:HiddenField ID="hdnNew" runat="server" />
</form></body></html>
