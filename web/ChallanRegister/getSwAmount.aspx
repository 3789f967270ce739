<%@ Page Language="C#" Inherits="ChallanRegister_getSwAmount" %>
