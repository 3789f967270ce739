<%@ Page Language="C#" %>
<%@ Register Assembly="DMSControls" Namespace="DMSControls" TagPrefix="dms" %>
<script runat="server">
    // 028's input controls as the DMS pages place them; the posted values are written to Out.
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack) Tm.Time = "10:30:00 AM";
        else Out.Text = "date=" + Dt.Text + " pan=" + Pan.Text + " time=" + Tm.Time;
    }
</script>
<html><head runat="server"><title>028</title></head><body><form id="form1" runat="server">
<dms:DateTextBox ID="Dt" runat="server" DateSeparator="Hyphen" />
<dms:PanTextBox ID="Pan" runat="server" />
<dms:DMSTime ID="Tm" runat="server" />
<dms:DateTextBox ID="DtM" runat="server" DateFormat="DDMMMYYYY" />
<dms:CoTextBox ID="Note" runat="server" TextMode="MultiLine" Text="first line" />
<p><asp:Literal ID="Out" runat="server" /></p>
</form></body></html>
