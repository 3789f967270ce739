<%@ Page Language="C#" Inherits="CompuForms_Forms_AjaxPage" %>
