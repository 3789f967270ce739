<%@ Control Language="C#" Inherits="CompuDMS_WUCTopHeader" %>
