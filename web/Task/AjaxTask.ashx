<%@ WebHandler Language="C#" Class="Task_AjaxTask" %>
