<%@ Page Language="C#" Inherits="ChallanRegister_PostChallanGSTAjax" %>
