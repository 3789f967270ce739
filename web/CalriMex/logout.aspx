<%@ Page Language="C#" Inherits="CalriMex_logout" %>
