<%@ Page Language="C#" Inherits="ChallanRegister_ChallanImportBulk" %>
