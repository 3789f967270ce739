<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITFORMS_MP_Vat_Form1" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title></head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:DropDownList ID="DdlAdd" runat="server" />
<asp:DropDownList ID="Ddl_2NameAdd" runat="server" />
<asp:DropDownList ID="Ddl_EmpCls" runat="server"><asp:ListItem Value="1">Individual</asp:ListItem><asp:ListItem Value="2">Firm</asp:ListItem><asp:ListItem Value="3">Company</asp:ListItem><asp:ListItem Value="4">Corporation</asp:ListItem><asp:ListItem Value="5">Society</asp:ListItem><asp:ListItem Value="6">Club</asp:ListItem><asp:ListItem Value="7">Association</asp:ListItem></asp:DropDownList>
<asp:DropDownList ID="Ddl_Status" runat="server"><asp:ListItem Value="1">Proprietor</asp:ListItem><asp:ListItem Value="2">Partner</asp:ListItem><asp:ListItem Value="3">Principal</asp:ListItem><asp:ListItem Value="4">Officer</asp:ListItem><asp:ListItem Value="5">Agent</asp:ListItem><asp:ListItem Value="6">Manager</asp:ListItem><asp:ListItem Value="7">Director</asp:ListItem><asp:ListItem Value="8">Secretary</asp:ListItem></asp:DropDownList>
<asp:TextBox ID="TxtName" runat="server" />
<asp:TextBox ID="TxtRead1" runat="server" />
<asp:TextBox ID="TxtRead2" runat="server" />
<asp:TextBox ID="TxtRead4" runat="server" />
<asp:TextBox ID="txt_VKA" runat="server" />
<asp:Button ID="btn_Add" runat="server" Text="Add address" OnClick="btn_Add_Click" />
<asp:Button ID="btn_namAdd" runat="server" Text="Add address" OnClick="btn_namAdd_Click" />
<asp:Button ID="btn_Exit" runat="server" Text="Exit" OnClick="btn_Exit_Click1" />
</form></body></html>
