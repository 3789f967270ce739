<%@ Page Language="C#" %><%= Request.HttpMethod + " x=" + Request.QueryString["x"] + " " %>
