<%@ Page Language="C#" Inherits="Master_OfficeAssistance_BirthdayReminder" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>BirthdayReminder</title></head>
<body>
    <form id="form1" runat="server">
        <asp:Button ID="btnEmailTemplate" runat="server" Text="Email Template" OnClientClick="window.open('BREditTemplate.aspx');return false;" />
        <asp:Button ID="btnSendEmail" runat="server" Text="Send Email" OnClick="btnSendMail_Click" />
        <asp:Button ID="btnSendSms" runat="server" Text="Send SMS" OnClick="btnSendSms_Click" />
        <asp:DropDownList ID="ddlDate" runat="server"><asp:ListItem>1</asp:ListItem><asp:ListItem>2</asp:ListItem><asp:ListItem>3</asp:ListItem><asp:ListItem>4</asp:ListItem><asp:ListItem>5</asp:ListItem><asp:ListItem>6</asp:ListItem><asp:ListItem>7</asp:ListItem><asp:ListItem>8</asp:ListItem><asp:ListItem>9</asp:ListItem><asp:ListItem>10</asp:ListItem><asp:ListItem>11</asp:ListItem><asp:ListItem>12</asp:ListItem><asp:ListItem>13</asp:ListItem><asp:ListItem>14</asp:ListItem><asp:ListItem>15</asp:ListItem><asp:ListItem>16</asp:ListItem><asp:ListItem>17</asp:ListItem><asp:ListItem>18</asp:ListItem><asp:ListItem>19</asp:ListItem><asp:ListItem>20</asp:ListItem><asp:ListItem>21</asp:ListItem><asp:ListItem>22</asp:ListItem><asp:ListItem>23</asp:ListItem><asp:ListItem>24</asp:ListItem><asp:ListItem>25</asp:ListItem><asp:ListItem>26</asp:ListItem><asp:ListItem>27</asp:ListItem><asp:ListItem>28</asp:ListItem><asp:ListItem>29</asp:ListItem><asp:ListItem>30</asp:ListItem><asp:ListItem>31</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="ddlMonth" runat="server"><asp:ListItem Value="1">Jan</asp:ListItem><asp:ListItem Value="2">Feb</asp:ListItem><asp:ListItem Value="3">Mar</asp:ListItem><asp:ListItem Value="4">Apr</asp:ListItem><asp:ListItem Value="5">May</asp:ListItem><asp:ListItem Value="6">Jun</asp:ListItem><asp:ListItem Value="7">Jul</asp:ListItem><asp:ListItem Value="8">Aug</asp:ListItem><asp:ListItem Value="9">Sep</asp:ListItem><asp:ListItem Value="10">Oct</asp:ListItem><asp:ListItem Value="11">Nov</asp:ListItem><asp:ListItem Value="12">Dec</asp:ListItem></asp:DropDownList>
        <asp:DropDownList ID="ddlBdType" runat="server"><asp:ListItem Value="0">Day</asp:ListItem><asp:ListItem Value="7">Week</asp:ListItem><asp:ListItem Value="1">Month</asp:ListItem></asp:DropDownList>
        <asp:Button ID="btnShow" runat="server" Text="Show" OnClick="btnShow_Click" />
        <asp:Button ID="Button2" runat="server" />
        <asp:Button ID="Button1" runat="server" />
        <asp:GridView ID="gvList" runat="server" />
        <asp:GridView ID="gvDtList" runat="server" />
    </form>
</body>
</html>
