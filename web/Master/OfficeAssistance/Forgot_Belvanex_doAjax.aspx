<%@ Page Language="C#" Inherits="Master_OfficeAssistance_Forgot_Belvanex_doAjax" %>
