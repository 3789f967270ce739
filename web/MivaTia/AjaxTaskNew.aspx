<%@ Page Language="C#" Inherits="MivaTia_AjaxTaskNew" %>
