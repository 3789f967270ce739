<%@ Page Language="C#" Inherits="ModifyAddress" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zt" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Addresses</title>
    <script type="text/javascript">
        // the address chosen as the default (its value: id~type~address) shown beside the list
        function chn(listId, labelId) {
            document.getElementById(labelId).textContent = (document.getElementById(listId).value.split('~')[2] || '');
        }
    </script>
</head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:GridView ID="grdAddress" runat="server" AutoGenerateColumns="false" OnRowDataBound="grdAddress_RowDataBound" OnSelectedIndexChanged="grdAddress_SelectedIndexChanged">
            <Columns>
                <asp:ButtonField CommandName="Select" DataTextField="addressid" />
                <asp:BoundField DataField="AddressOf" HeaderText="Address of" />
                <asp:BoundField DataField="flatno" HeaderText="Flat No." />
                <asp:BoundField DataField="bunm" HeaderText="Building" />
                <asp:BoundField DataField="street" HeaderText="Street" />
                <asp:BoundField DataField="area" HeaderText="Area" />
                <asp:BoundField DataField="city" HeaderText="City" />
                <asp:BoundField DataField="pin" HeaderText="PIN" />
            </Columns>
        </asp:GridView>
        Default address: <asp:DropDownList ID="DDlDefaultAddress" runat="server" /> <asp:Label ID="LblAdd" runat="server" />
        <asp:Panel ID="Panel1" runat="server" Enabled="false">
            <asp:RadioButtonList ID="Rdbadresstype" runat="server" AutoPostBack="true" OnSelectedIndexChanged="Rdbadresstype_SelectedIndexChanged">
                <asp:ListItem Value="1">Residence</asp:ListItem>
                <asp:ListItem Value="2">Office</asp:ListItem>
            </asp:RadioButtonList>
            Title <asp:TextBox ID="txtAddTitle" runat="server" />
        </asp:Panel>
        <asp:Panel ID="PnlWhether" runat="server" Enabled="false">
            Same as residence: <asp:RadioButton ID="RdbYes" runat="server" GroupName="SameReadd" Text="Yes" /><asp:RadioButton ID="RdbNo" runat="server" GroupName="SameReadd" Text="No" Checked="true" />
        </asp:Panel>
        <asp:Panel ID="PnlAddress" runat="server" Enabled="false">
            Flat <asp:TextBox ID="TxtFlatNO" runat="server" /> Building <asp:TextBox ID="TxtBuildingName" runat="server" /> No. <asp:TextBox ID="TxtBuildingNo" runat="server" />
            Street <zt:AutoTextBox ID="txtStreet" runat="server" /> Area <zt:AutoTextBox ID="txtArea" runat="server" />
            Post office <asp:TextBox ID="TxtPostOffice" runat="server" /> City <zt:AutoTextBox ID="txtCity" runat="server" />
            Taluka <asp:TextBox ID="TxtTaluka" runat="server" /> District <zt:AutoTextBox ID="txtDistrict" runat="server" /> PIN <asp:TextBox ID="TxtPin" runat="server" />
            State <asp:DropDownList ID="DrpDwnStateList" runat="server"><asp:ListItem Value="0">Select</asp:ListItem></asp:DropDownList>
            Country <asp:DropDownList ID="ddlCountry" runat="server" /> <asp:TextBox ID="TxtCountry" runat="server" Text="India" />
            <zt:AutoCompleteList ID="AutoCompleteList1" runat="server" /><zt:AutoCompleteList ID="AutoCompleteList2" runat="server" />
            <zt:AutoCompleteList ID="AutoCompleteList3" runat="server" /><zt:AutoCompleteList ID="AutoCompleteList4" runat="server" />
        </asp:Panel>
        <asp:Panel ID="Panel2" runat="server" Enabled="false">
            STD <asp:TextBox ID="TxtStdCode" runat="server" /> Phone <asp:TextBox ID="TxtPhone1" runat="server" /> <asp:TextBox ID="TxtPhone2" runat="server" />
            Mobile <asp:TextBox ID="Txtmobile" runat="server" /> Fax <asp:TextBox ID="TxtFax" runat="server" />
            Mail <asp:TextBox ID="TxtMailid1" runat="server" /> <asp:TextBox ID="Txtmailid2" runat="server" /> Web <asp:TextBox ID="TxtWebaddress" runat="server" />
        </asp:Panel>
        <asp:Panel ID="Panel4" runat="server" Enabled="false">
            Police station <asp:TextBox ID="TxtPoliceName" runat="server" /> <asp:TextBox ID="TxtPoliceAddress" runat="server" />
            <asp:TextBox ID="TxtPoliceCity" runat="server" /> <asp:TextBox ID="TxtPolicestate" runat="server" />
            <asp:DropDownList ID="DdlPoliceState" runat="server"><asp:ListItem Value="">Select</asp:ListItem></asp:DropDownList>
            <asp:TextBox ID="TxtPolicePin" runat="server" />
        </asp:Panel>
        <asp:HiddenField ID="HddnField" runat="server" />
        <asp:HiddenField ID="HdnFldSaveExit" runat="server" Value="0" />
        <asp:Button ID="BtnAdd" runat="server" Text="Add" OnClick="BtnAdd_Click" />
        <asp:Button ID="BtnCorrect" runat="server" Text="Correct" Enabled="false" OnClick="BtnCorrect_Click" />
        <asp:Button ID="BtnChange" runat="server" Text="Change" Enabled="false" OnClick="BtnChange_Click" />
        <asp:Button ID="BtnSave" runat="server" Text="Save" Enabled="false" OnClick="BtnSave_Click" />
        <asp:Button ID="btnDelete" runat="server" Text="Delete" Enabled="false" OnClick="btnDelete_Click" />
        <asp:Button ID="BtnClear" runat="server" Text="Clear" OnClick="BtnClear_Click" />
        <asp:Button ID="BtnExit" runat="server" Text="Exit" OnClick="BtnExit_Click" />
    </form>
</body>
</html>
