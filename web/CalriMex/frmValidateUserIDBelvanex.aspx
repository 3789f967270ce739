<%@ Page Language="C#" Inherits="CalriMex_frmValidateUserIDBelvanex" %>
