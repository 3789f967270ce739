<%@ Page Language="C#" Inherits="ChallanRegister_ChallanEntryGSTAjax" %>
