<%@ Application Language="C#" Inherits="COV2_Global" %>
