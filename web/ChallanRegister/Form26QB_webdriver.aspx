<%@ Page Language="C#" Inherits="ChallanRegister_Form26QB_webdriver" %>
