<%@ Page Language="C#" Inherits="Master_UDIN_Ajax_report" %>
