<%@ Page Language="C#" %>
<script runat="server">
    // Stands for the login: the session's user, as the task pages find it after one.
    protected void Page_Load(object sender, EventArgs e) { Session["UserId"] = Request.QueryString["id"]; Response.Write("in"); }
</script>
