<%@ Page Language="C#" AutoEventWireup="true" Inherits="DepartmentalLetter_noteAPI_NOTEAPIcall" %>
