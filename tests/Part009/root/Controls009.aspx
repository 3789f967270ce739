<%@ Page Language="C#" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zt" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor.SearchControl" TagPrefix="zs" %>
<%@ Register Assembly="ZalvoTor" Namespace="CO_Controls.ListControl" TagPrefix="lc" %>
<script runat="server">
    // 009's controls as the pages place them: a party search list, an autocomplete box with its list, a numeric
    // up-down and a list control; the OK of the party list and the posted values are written to Out.
    protected void Page_Load(object sender, EventArgs e)
    {
        var parties = new System.Data.DataTable();
        parties.Columns.Add("Code"); parties.Columns.Add("Name");
        parties.Rows.Add("P002", "Mehta Traders"); parties.Rows.Add("P001", "Anand Stores");
        Parties.DataSource = parties;
        Parties.DefaultSortIndex = "1";
        Names.DataSource = parties; Names.DataTextField = "Name"; Names.DataValueField = "Code";
        if (!IsPostBack) { Acl.Items.Add(new ListItem("Anand Stores", "P001")); Acl.Items.Add(new ListItem("Mehta Traders", "P002")); }
        if (IsPostBack) Out.Text = "auto=" + Auto.SelectedValue + " names=" + Names.Value;
    }
    protected void Parties_OK(object sender, EventArgs e) { Out.Text += " picked=" + Parties.SelectedValue; }
</script>
<html><head runat="server"><title>009</title></head><body><form id="form1" runat="server">
<zs:UserListControl ID="Parties" runat="server" OnOK="Parties_OK" />
<zt:AutoTextBox ID="Auto" runat="server" AutoCompleteListId="Acl" /><zt:AutoCompleteList ID="Acl" runat="server" />
<zt:NumericUpDown ID="Num" runat="server" Max="10" Min="1" />
<lc:ListControl ID="Names" runat="server" />
<p><asp:Literal ID="Out" runat="server" /></p>
</form></body></html>
