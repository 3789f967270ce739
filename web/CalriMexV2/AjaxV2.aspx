<%@ Page Language="C#" Inherits="CalriMexV2_AjaxV2" %>
