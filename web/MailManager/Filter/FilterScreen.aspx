<%@ Page Language="C#" Inherits="MailManager_Filter_FilterScreen" %>
<html>
<head runat="server"><title>Filters</title>
<script type="text/javascript" src="FilterScreen.js"></script>
</head>
<body>
<form id="form1" runat="server">
<table id="filters"></table>
<div id="shown"></div>
<h4>New filter</h4>
Name <input type="text" id="txtName" />
<table id="rows"></table>
<input type="button" id="btnAddRow" value="Add Condition" onclick="addRow()" />
<input type="button" id="btnSave" value="Save Filter" onclick="saveFilter()" />
<h4>Join two filters</h4>
Name <input type="text" id="txtJoinName" />
<select id="ddlF1"></select> <select id="ddlJoin"><option>AND</option><option>OR</option></select> <select id="ddlF2"></select>
<input type="button" id="btnJoin" value="Save Join" onclick="saveJoin()" />
</form>
</body>
</html>
