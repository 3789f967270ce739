<%@ Page Language="C#" Inherits="Master_Forms_Ajex_SendMailcompose" %>
