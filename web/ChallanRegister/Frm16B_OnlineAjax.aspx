<%@ Page Language="C#" Inherits="ChallanRegister_Frm26QBAjax" %>
