<%@ Page Language="C#" Inherits="Master_OfficeAssistance_OnlineCash_Ajax" %>
