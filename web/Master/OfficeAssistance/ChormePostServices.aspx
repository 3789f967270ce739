<%@ Page Language="C#" Inherits="ChormePostServices" %>
