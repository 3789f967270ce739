<%@ Page Language="C#" AutoEventWireup="true" Inherits="ClientLetters_CLLoadWordFile" %>
