<%@ Page Language="C#" Inherits="Master_AO_Code_AjaxPageAO" %>
