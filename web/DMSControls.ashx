<%@ WebHandler Language="C#" Class="DMSControls.Controller.CtrlHandler" %>
