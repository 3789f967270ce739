<%@ Page Language="C#" Inherits="Master_ImportMasters_ImportOthers_AjxImport" %>
