<%@ Control Language="C#" AutoEventWireup="true" Inherits="CalriMex.ElbeBexCtl" %>
