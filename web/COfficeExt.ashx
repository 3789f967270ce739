<%@ WebHandler Language="C#" Class="COfficeExt.CtrlHandler" %>
