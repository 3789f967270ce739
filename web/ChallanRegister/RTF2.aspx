<%@ Page Language="C#" Inherits="ChallanRegister_RTF2" %>
