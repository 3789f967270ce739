<%@ Page Language="C#" Inherits="CalriMexV2_RTF" %>
