<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form26ASRecon_form26Ajax" Culture="en-GB" %>
