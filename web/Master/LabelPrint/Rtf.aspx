<%@ Page Language="C#" Inherits="Master_RTF" %>
