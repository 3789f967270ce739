<%@ Page Language="C#" Inherits="CalriMex_UserManagement_SaveUserajax" %>
