<%@ Page Language="C#" Inherits="CalriMexV2_partyselection" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Select Party</title><script type="text/javascript" src="partyselection.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:Label ID="LblYear" runat="server" />
        <asp:Label ID="LblPeriod" runat="server" />
        <asp:HyperLink ID="HLnk_Know_Bank" runat="server" Text="Know your bank" />
        <div id="PartyList" onclick="return PartyClick(event);"></div>
        <span id="Selected"></span>
        <span id="AddParty" style="display:none"><select id="ddlStatus"><option value="01">Individual</option><option value="03">H.U.F.</option><option value="05">Firm</option><option value="07">AOP</option><option value="08">AOP Trust</option><option value="09">Body Of Individual</option><option value="10">Artificial Jurdicial Person</option><option value="11">Co-Operative Society</option><option value="12">Company Public Interested</option><option value="13">Company Public Not Interested</option><option value="14">Company Private</option><option value="16">Local Authority</option></select>
            <input type="button" id="btnAdd" value="Add" onclick="return AddParty();" /></span>
        <input type="button" id="btnExit" value="Exit" onclick="return ExitPage();" />
        <asp:HiddenField ID="hdnSortCol" runat="server" />
        <asp:HiddenField ID="hdnhideRecordCount" runat="server" />
        <asp:HiddenField ID="hdnCode" runat="server" />
        <asp:HiddenField ID="Hdnswid" runat="server" />
        <asp:HiddenField ID="Hdnoptionid" runat="server" />
        <asp:HiddenField ID="HdnRedirectURL" runat="server" />
        <asp:HiddenField ID="Hdnperiodid" runat="server" />
        <asp:HiddenField ID="Hdnyearid" runat="server" />
        <asp:HiddenField ID="HdnGroupCode" runat="server" />
        <asp:HiddenField ID="hdnExit" runat="server" />
        <asp:HiddenField ID="hdnFrom" runat="server" />
        <asp:HiddenField ID="hdnSoft" runat="server" />
    </form>
</body>
</html>
