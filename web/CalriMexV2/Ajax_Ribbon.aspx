<%@ Page Language="C#" Inherits="CIS.Web.CalriMexV2_Ajax_Ribbon" %>
