<%@ Page Language="C#" Inherits="CalriMex_ajaxUpdateDB" %>
