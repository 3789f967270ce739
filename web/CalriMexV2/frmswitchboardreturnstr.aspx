<%@ Page Language="C#" AutoEventWireup="true" Inherits="CalriMexV2_frmswitchboardreturnstr" %>
