<%@ Page Language="C#" %>
<script runat="server">
    // Leaves a finished document in the session, as the print pages do before they open MivaTia/RTF.aspx.
    protected void Page_Load(object sender, EventArgs e)
    {
        Session["sFilename"] = Request.QueryString["name"];
        Session["sRtfVal"] = Request.QueryString["bytes"] != null ? (object)System.Text.Encoding.ASCII.GetBytes(Request.QueryString["text"]) : Request.QueryString["text"];
        Response.Write("set");
    }
</script>
