<%@ Page Language="C#" AutoEventWireup="true" Inherits="Form13Latest" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<html><head runat="server"><title></title><script type="text/javascript" src="Form13.js"></script></head><body><form id="form1" runat="server">
<asp:Button ID="AddMoreAnIA" runat="server" Text="Add more" OnClick="AddMoreAnIA_Click" />
<asp:Button ID="AddMoreAnIIShI" runat="server" Text="Add more" OnClick="AddMoreAnIIShI_Click" />
<asp:Button ID="AddMoreAnIIShII" runat="server" Text="Add more" OnClick="AddMoreAnIIShII_Click" />
<asp:Button ID="AddMoreAnIShI" runat="server" Text="Add more" OnClick="AddMoreAnIShI_Click" />
<asp:Button ID="AddMoreAnIShII" runat="server" Text="Add more" OnClick="AddMoreAnIShII_Click" />
<asp:Button ID="AddMoreAnIShIII" runat="server" Text="Add more" OnClick="AddMoreAnIShIII_Click" />
<asp:Button ID="AddMoreAnIShIV" runat="server" Text="Add more" OnClick="AddMoreAnIShIV_Click" />
<asp:Button ID="AddMoreAnIShIX" runat="server" Text="Add more" OnClick="AddMoreAnIShIX_Click" />
<asp:Button ID="AddMoreAnIShV" runat="server" Text="Add more" OnClick="AddMoreAnIShV_Click" />
<asp:Button ID="AddMoreAnIShVI" runat="server" Text="Add more" OnClick="AddMoreAnIShVI_Click" />
<asp:Button ID="AddMoreAnIShVII" runat="server" Text="Add more" OnClick="AddMoreAnIShVII_Click" />
<asp:Button ID="AddMoreAnIShVIII" runat="server" Text="Add more" OnClick="AddMoreAnIShVIII_Click" />
<asp:Button ID="AddMoreAnIShX" runat="server" Text="Add more" OnClick="AddMoreAnIShX_Click" />
<asp:Button ID="AddMoreAnIShXI" runat="server" Text="Add more" OnClick="AddMoreAnIShXI_Click" />
<asp:Button ID="AddMoreAnIShXII" runat="server" Text="Add more" OnClick="AddMoreAnIShXII_Click" />
<asp:Button ID="BtnAddMore1" runat="server" Text="Add more" OnClick="BtnAddMore1_Click" />
<asp:Button ID="BtnAddMore2" runat="server" Text="Add more" OnClick="BtnAddMore2_Click" />
<asp:Button ID="BtnAddMoreGRDIX" runat="server" Text="Add more" OnClick="AddMoreRow_Click" />
<asp:Button ID="BtnAddMoreGRDV" runat="server" Text="Add more" OnClick="AddMoreRow_Click" />
<asp:Button ID="BtnAddMoreGRDVI" runat="server" Text="Add more" OnClick="AddMoreRow_Click" />
<asp:Button ID="BtnAddMoreGRDVII" runat="server" Text="Add more" OnClick="AddMoreRow_Click" />
<asp:Button ID="BtnAddMoreGRDVIII" runat="server" Text="Add more" OnClick="AddMoreRow_Click" />
<asp:Button ID="Button1" runat="server" Text="Save and exit" OnClick="Button1_Click" />
<asp:Button ID="ButtonAddRow1" runat="server" Text="Add row" OnClick="ButtonAddRow1_Click" />
<asp:Button ID="ButtonAddRow2" runat="server" Text="Add row" OnClick="ButtonAddRow2_Click" />
<asp:Button ID="ButtonAddRowAnIA" runat="server" Text="Add row" OnClick="ButtonAddRowAnIA_Click" />
<asp:Button ID="ButtonAddRowAnIIShI" runat="server" Text="Add row" OnClick="ButtonAddRowAnIIShI_Click" />
<asp:Button ID="ButtonAddRowAnIIShII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIIShII_Click" />
<asp:Button ID="ButtonAddRowAnIShI" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShI_Click" />
<asp:Button ID="ButtonAddRowAnIShII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShII_Click" />
<asp:Button ID="ButtonAddRowAnIShIII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShIII_Click" />
<asp:Button ID="ButtonAddRowAnIShIV" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShIV_Click" />
<asp:Button ID="ButtonAddRowAnIShIX" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShIX_Click" />
<asp:Button ID="ButtonAddRowAnIShV" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShV_Click" />
<asp:Button ID="ButtonAddRowAnIShVI" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShVI_Click" />
<asp:Button ID="ButtonAddRowAnIShVII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShVII_Click" />
<asp:Button ID="ButtonAddRowAnIShVIII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShVIII_Click" />
<asp:Button ID="ButtonAddRowAnIShX" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShX_Click" />
<asp:Button ID="ButtonAddRowAnIShXI" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShXI_Click" />
<asp:Button ID="ButtonAddRowAnIShXII" runat="server" Text="Add row" OnClick="ButtonAddRowAnIShXII_Click" />
<asp:Button ID="ButtonDeleteRow1" runat="server" Text="Delete row" OnClick="ButtonDeleteRow1_Click" />
<asp:Button ID="ButtonDeleteRow2" runat="server" Text="Delete row" OnClick="ButtonDeleteRow2_Click" />
<asp:Button ID="ButtonDelRowAnIA" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIA_Click" />
<asp:Button ID="ButtonDelRowAnIIShI" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIIShI_Click" />
<asp:Button ID="ButtonDelRowAnIIShII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIIShII_Click" />
<asp:Button ID="ButtonDelRowAnIShI" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShI_Click" />
<asp:Button ID="ButtonDelRowAnIShII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShII_Click" />
<asp:Button ID="ButtonDelRowAnIShIII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShIII_Click" />
<asp:Button ID="ButtonDelRowAnIShIV" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShIV_Click" />
<asp:Button ID="ButtonDelRowAnIShIX" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShIX_Click" />
<asp:Button ID="ButtonDelRowAnIShV" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShV_Click" />
<asp:Button ID="ButtonDelRowAnIShVI" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShVI_Click" />
<asp:Button ID="ButtonDelRowAnIShVII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShVII_Click" />
<asp:Button ID="ButtonDelRowAnIShVIII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShVIII_Click" />
<asp:Button ID="ButtonDelRowAnIShX" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShX_Click" />
<asp:Button ID="ButtonDelRowAnIShXI" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShXI_Click" />
<asp:Button ID="ButtonDelRowAnIShXII" runat="server" Text="Delete row" OnClick="ButtonDelRowAnIShXII_Click" />
<asp:CheckBoxList ID="ChkListPay" runat="server"><asp:ListItem Value="1">1</asp:ListItem><asp:ListItem Value="2">2</asp:ListItem><asp:ListItem Value="3">3</asp:ListItem><asp:ListItem Value="4">4</asp:ListItem><asp:ListItem Value="5">5</asp:ListItem><asp:ListItem Value="6">6</asp:ListItem><asp:ListItem Value="7">7</asp:ListItem><asp:ListItem Value="8">8</asp:ListItem><asp:ListItem Value="9">9</asp:ListItem><asp:ListItem Value="10">10</asp:ListItem><asp:ListItem Value="11">11</asp:ListItem><asp:ListItem Value="12">12</asp:ListItem></asp:CheckBoxList>
<asp:CheckBox ID="ChkTcs" runat="server" />
<asp:CheckBox ID="ChkTDs" runat="server" />
<asp:GridView ID="GridView1" runat="server" AutoGenerateColumns="false" OnRowDataBound="grv1_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridView2" runat="server" AutoGenerateColumns="false" OnRowDataBound="grv2_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewAnIA" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIA_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewAnIIShI" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIIShI_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewAnIIShII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIIShII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewIX" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewV" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField7" runat="server" Text='<%# Eval("Field7") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewVI" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewVII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField7" runat="server" Text='<%# Eval("Field7") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:GridView ID="GridViewVIII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView>
<asp:HiddenField ID="Hdn1" runat="server" />
<asp:HiddenField ID="Hdn2" runat="server" />
<asp:HiddenField ID="HdnAdMore1" runat="server" />
<asp:HiddenField ID="HdnAdMore2" runat="server" />
<asp:HiddenField ID="HdnAnIACLID" runat="server" />
<asp:HiddenField ID="HdnAnIARowNo" runat="server" />
<asp:HiddenField ID="HdnAnIIShICLID" runat="server" />
<asp:HiddenField ID="HdnAnIIShIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIIShIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIIShIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShIIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShIIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShIVCLID" runat="server" />
<asp:HiddenField ID="HdnAnIShIVRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShIXCLID" runat="server" />
<asp:HiddenField ID="HdnAnIShIXRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShVCLID" runat="server" />
<asp:HiddenField ID="HdnAnIShVICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShVIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShVIIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShVIIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShVIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShVIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShVRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShXCLID" runat="server" />
<asp:HiddenField ID="HdnAnIShXICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShXIICLID" runat="server" />
<asp:HiddenField ID="HdnAnIShXIIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShXIRowNo" runat="server" />
<asp:HiddenField ID="HdnAnIShXRowNo" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnGRDIXd" runat="server" />
<asp:HiddenField ID="HdnGRDIXRowIndex" runat="server" />
<asp:HiddenField ID="HdnGRDVId" runat="server" />
<asp:HiddenField ID="HdnGRDVIId" runat="server" />
<asp:HiddenField ID="HdnGRDVIIId" runat="server" />
<asp:HiddenField ID="HdnGRDVIIIId" runat="server" />
<asp:HiddenField ID="HdnGRDVIIIRowIndex" runat="server" />
<asp:HiddenField ID="HdnGRDVIIRowIndex" runat="server" />
<asp:HiddenField ID="HdnGRDVIRowIndex" runat="server" />
<asp:HiddenField ID="HdnGRDVRowIndex" runat="server" />
<asp:HiddenField ID="HdnNewRowGRDIX" runat="server" />
<asp:HiddenField ID="HdnNewRowGRDV" runat="server" />
<asp:HiddenField ID="HdnNewRowGRDVI" runat="server" />
<asp:HiddenField ID="HdnNewRowGRDVII" runat="server" />
<asp:HiddenField ID="HdnNewRowGRDVIII" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="HdnUserId" runat="server" />
<asp:HiddenField ID="HndClid" runat="server" />
<asp:Label ID="LblAd1" runat="server" />
<asp:Label ID="LblAd2" runat="server" />
<asp:Label ID="lblN1" runat="server" />
<asp:Label ID="LblN2" runat="server" />
<asp:Label ID="LblPan" runat="server" />
<asp:Label ID="LblStatus" runat="server" />
<asp:Label ID="LblTAN" runat="server" />
<asp:Panel ID="PanelAnIShI" runat="server"><asp:GridView ID="GridViewAnIShI" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShI_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShII" runat="server"><asp:GridView ID="GridViewAnIShII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShIII" runat="server"><asp:GridView ID="GridViewAnIShIII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShIII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShIV" runat="server"><asp:GridView ID="GridViewAnIShIV" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShIV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShIX" runat="server"><asp:GridView ID="GridViewAnIShIX" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShIX_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShV" runat="server"><asp:GridView ID="GridViewAnIShV" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShV_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShVI" runat="server"><asp:GridView ID="GridViewAnIShVI" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShVI_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShVII" runat="server"><asp:GridView ID="GridViewAnIShVII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShVII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField3" runat="server" Text='<%# Eval("Field3") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField4" runat="server" Text='<%# Eval("Field4") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField5" runat="server" Text='<%# Eval("Field5") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField6" runat="server" Text='<%# Eval("Field6") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShVIII" runat="server"><asp:GridView ID="GridViewAnIShVIII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShVIII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShX" runat="server"><asp:GridView ID="GridViewAnIShX" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShX_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShXI" runat="server"><asp:GridView ID="GridViewAnIShXI" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShXI_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:Panel ID="PanelAnIShXII" runat="server"><asp:GridView ID="GridViewAnIShXII" runat="server" AutoGenerateColumns="false" OnRowDataBound="GridViewAnIShXII_RowDataBound"><Columns><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField1" runat="server" Text='<%# Eval("Field1") %>' /></ItemTemplate></asp:TemplateField><asp:TemplateField><ItemTemplate> <asp:TextBox ID="txtField2" runat="server" Text='<%# Eval("Field2") %>' /></ItemTemplate></asp:TemplateField></Columns></asp:GridView></asp:Panel>
<asp:TextBox ID="PnAnIIShI" runat="server" />
<asp:TextBox ID="pnsAnIIShII" runat="server" />
<asp:RadioButtonList ID="RblstSch1" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:RadioButtonList ID="RblstSch2" runat="server"><asp:ListItem Value="0">0</asp:ListItem><asp:ListItem Value="1">1</asp:ListItem></asp:RadioButtonList>
<asp:TextBox ID="txtAddress" runat="server" />
<asp:TextBox ID="txtatax" runat="server" />
<asp:TextBox ID="txtatcs" runat="server" />
<asp:TextBox ID="txtatds" runat="server" />
<asp:TextBox ID="txtinc1" runat="server" />
<asp:TextBox ID="txtinc2" runat="server" />
<asp:TextBox ID="txtinc3" runat="server" />
<asp:TextBox ID="txtName" runat="server" />
<asp:TextBox ID="TxtNature" runat="server" />
<asp:TextBox ID="txtP2ii" runat="server" />
<asp:TextBox ID="txtP2iv" runat="server" />
<asp:TextBox ID="txtP2v" runat="server" />
<asp:TextBox ID="txtP2vi" runat="server" />
<asp:TextBox ID="txtP2vii" runat="server" />
<asp:TextBox ID="txtTcsRate" runat="server" />
<asp:TextBox ID="txtTdsRate" runat="server" />
<asp:TextBox ID="txtTo" runat="server" />
<asp:TextBox ID="txtttax1" runat="server" />
<asp:TextBox ID="txtttax2" runat="server" />
<asp:TextBox ID="txtttax3" runat="server" />
<asp:TextBox ID="txtvaddress" runat="server" />
<asp:TextBox ID="txtvdate" runat="server" />
<asp:TextBox ID="txtverifyi" runat="server" />
<asp:TextBox ID="txtveritrustee" runat="server" />
<asp:TextBox ID="txtvplace" runat="server" />
<asp:TextBox ID="txty1" runat="server" />
<asp:TextBox ID="txty2" runat="server" />
<asp:TextBox ID="txty3" runat="server" />
<ajax:TabContainer ID="TabContainer1" runat="server">
<ajax:TabPanel ID="TabPanel1" runat="server" HeaderText="TabPanel1"><ContentTemplate></ContentTemplate></ajax:TabPanel>
<ajax:TabPanel ID="TabPanel2" runat="server" HeaderText="TabPanel2"><ContentTemplate></ContentTemplate></ajax:TabPanel>
</ajax:TabContainer>
</form></body></html>
