<%@ Page Language="C#" Inherits="Master_Reports_AjexReport" %>
