<%@ Page Language="C#" Inherits="CalriMexV2_clientajax" %>
