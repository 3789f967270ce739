<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MPVAT_form3" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="ddlAdd" runat="server" />
<asp:DropDownList ID="ddlnameAdd1" runat="server" />
<asp:DropDownList ID="ddlnameAdd2" runat="server" />
<asp:DropDownList ID="ddlnameAdd3" runat="server" />
<asp:Label ID="lblAdd" runat="server" />
<asp:Label ID="lblNameAdd1" runat="server" />
<asp:Label ID="lblNameAdd2" runat="server" />
<asp:Label ID="lblNameAdd3" runat="server" />
<asp:TextBox ID="txt3wheeler" runat="server" />
<asp:TextBox ID="txt4wheeler" runat="server" />
<asp:TextBox ID="txtGrossturn" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="txtbedsNo" runat="server" />
<asp:TextBox ID="txtdate1" runat="server" />
<asp:TextBox ID="txtemployee" runat="server" />
<asp:TextBox ID="txtheavy" runat="server" />
<asp:TextBox ID="txtincomPyear" runat="server" />
<asp:TextBox ID="txtothAdd1" runat="server" />
<asp:TextBox ID="txtothAdd2" runat="server" />
<asp:TextBox ID="txtothName1" runat="server" />
<asp:TextBox ID="txtothName2" runat="server" />
<asp:TextBox ID="txtothSalary1" runat="server" />
<asp:TextBox ID="txtothSalary2" runat="server" />
<asp:TextBox ID="txtpay_srNo" runat="server" />
<asp:TextBox ID="txtperiod" runat="server" />
<asp:TextBox ID="txtregino1" runat="server" />
<asp:TextBox ID="txtregino2" runat="server" />
<asp:TextBox ID="txtsociety" runat="server" />
<asp:TextBox ID="txtworker" runat="server" />
<asp:Button ID="btlAdd" runat="server" Text="Add address" OnClick="btlAdd_Click" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
<asp:Button ID="btnNameAdd1" runat="server" Text="Add address" OnClick="btnNameAdd1_Click" />
<asp:Button ID="btnNameAdd2" runat="server" Text="Add address" OnClick="btnNameAdd2_Click" />
<asp:Button ID="btnNameAdd3" runat="server" Text="Add address" OnClick="btnNameAdd3_Click" />
</form></body></html>
