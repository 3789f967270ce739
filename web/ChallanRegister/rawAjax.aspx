<%@ Page Language="C#" Inherits="ChallanRegister_rawAjax" %>
