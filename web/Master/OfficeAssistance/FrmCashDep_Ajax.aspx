<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmCashDep_Ajax" %>
