<%@ Page Language="C#" AutoEventWireup="true" Inherits="_RibbonTest" %>
<%@ Register Src="~/Ribbon.ascx" TagName="Ribbon" TagPrefix="uc1" %>

<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.1//EN" "http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd">

<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>Untitled Page</title></head>
<body>
    <form id="form1" runat="server">
        <uc1:Ribbon ID="Ribbon1" runat="server" bShowContentAlways="true" OnClick="Ribbon_Click" />
    </form>
</body>
</html>
