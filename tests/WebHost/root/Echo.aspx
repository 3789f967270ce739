<%@ Page Language="C#" %>
<script runat="server">
    // Echoes what the host handed to ASP.NET: method, query, form, session and uploaded file.
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["go"] != null) Response.Redirect("~/Echo.aspx?x=moved");
        if (Request.QueryString["keep"] != null) Session["kept"] = Request.QueryString["keep"];
        string file = Request.Files.Count == 0 ? "" : Request.Files[0].FileName + ":" + new System.IO.StreamReader(Request.Files[0].InputStream).ReadToEnd();
        Out.Text = Server.HtmlEncode(Request.HttpMethod + " x=" + Request.QueryString["x"] + " v=" + Request.Form["v"] + " session=" + Session["kept"] + " file=" + file);
    }
</script>
<html><body><p><asp:Literal ID="Out" runat="server" /></p></body></html>
