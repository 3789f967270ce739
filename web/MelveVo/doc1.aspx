<%@ Page Language="C#" Inherits="CompuDMS_doc1" %>
