<%@ Page Language="C#" AutoEventWireup="true" Inherits="Master_Forms_frmswitchboardreturnstr" %>
