<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MP_Vat_Form1" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="DdlAdd" runat="server" />
<asp:DropDownList ID="Ddl_2NameAdd" runat="server" />
<asp:DropDownList ID="Ddl_EmpCls" runat="server" />
<asp:DropDownList ID="Ddl_Status" runat="server" />
<asp:TextBox ID="TxtName" runat="server" />
<asp:TextBox ID="TxtRead1" runat="server" />
<asp:TextBox ID="TxtRead2" runat="server" />
<asp:TextBox ID="TxtRead4" runat="server" />
<asp:TextBox ID="txt_VKA" runat="server" />
<asp:Button ID="btn_Add" runat="server" OnClick="btn_Add_Click" />
<asp:Button ID="btn_namAdd" runat="server" OnClick="btn_namAdd_Click" />
<asp:Button ID="btn_Exit" runat="server" OnClick="btn_Exit_Click1" />
</form></body></html>
