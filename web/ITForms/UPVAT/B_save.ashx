<%@ WebHandler Language="C#" Class="B_save" %>
