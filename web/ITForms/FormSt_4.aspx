<%@ Page Language="C#" AutoEventWireup="true" Inherits="FormSt_4" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<fck:FCKeditor ID="FCKeditor1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender1" runat="server" />
<ajax:MaskedEditExtender ID="MaskedEditExtender2" runat="server" />
<ajax:TabContainer ID="Tabs" runat="server">
<ajax:TabPanel ID="TbPnl1" runat="server" HeaderText="TbPnl1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl2" runat="server" HeaderText="TbPnl2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TbPnl3" runat="server" HeaderText="TbPnl3"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
