<%@ Page Language="C#" MasterPageFile="~/RenlarelDMS/SetUpMaster.master" Inherits="MelveVo_SetupDefault" %>
<asp:Content ID="DmsContent" ContentPlaceHolderID="ContentPlaceHolder1" runat="server"></asp:Content>
