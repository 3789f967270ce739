<%@ WebHandler Language="C#" Class="Form38RowAjax" %>
