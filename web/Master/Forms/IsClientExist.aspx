<%@ Page Language="C#" Inherits="Master_Forms_IsClientExist" %>
