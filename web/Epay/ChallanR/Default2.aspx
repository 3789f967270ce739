<%@ Page Language="C#" Inherits="Epay_ChallanR_Default2" %>
