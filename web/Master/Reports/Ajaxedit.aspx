<%@ Page Language="C#" Inherits="Master_Reports_Ajaxedit" %>
