<%@ Page Language="C#" AutoEventWireup="true" Inherits="CyleTec_RVAT_RegistrationForms_FrmRvatCSTA" EnableEventValidation="false" ValidateRequest="false" %>
