<%@ Page Language="C#" Inherits="Master_OfficeAssistance_ajaxPrintOutstanding" %>
