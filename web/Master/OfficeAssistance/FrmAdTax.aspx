<%@ Page Language="C#" Inherits="Master_OfficeAssistance_FrmAdTax" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>FrmAdTax</title>
<script type="text/javascript">
    // The estimate as the incomes are typed: frmofsAjax computes and keeps it, and its figures come back into the boxes.
    function CallAjax(ad1, ad2, ad3, ad4, ad5, ad6, ad7, ad8, ad9, ad10, ad11, ad12, ad14, ad15, ad18, code, tad16, tad17, tad18, tad19,
        sum1, sum2, sum3, sum4, bl1, bl2, bl3, bl4, caption, agi, fiftycr, scheme, newded) {
        var sent = { AD1: ad1, AD2: ad2, AD3: ad3, AD4: ad4, AD5: ad5, AD6: ad6, AD7: ad7, AD8: ad8, AD9: ad9, AD10: ad10, AD11: ad11,
            AD12: ad12, AD14: ad14, AD15: ad15, Newded: newded, AD18: ad18, AGI: agi,
            ST_New: document.getElementById("TxtST_New"), LT_New: document.getElementById("TxtLT_New") };
        var shown = { Tad16: tad16, Tad17: tad17, Tad18: tad18, Tad19: tad19, SUM1: sum1, SUM2: sum2, SUM3: sum3, SUM4: sum4,
            BL1: bl1, BL2: bl2, BL3: bl3, BL4: bl4 }, q = "CodeNo=" + encodeURIComponent(code), k;
        for (k in sent) { q += "&" + k + "=" + encodeURIComponent(sent[k].value); shown[k] = sent[k]; }
        q += "&chk=" + checkedValue(fiftycr) + "&SchemeType=" + checkedValue(scheme);
        var x = new XMLHttpRequest(), row;
        x.open("GET", "frmofsAjax.aspx?" + q, false); // answered before the next box is left, so no older answer overwrites it
        x.send();
        row = JSON.parse(x.responseText).data.adtx[0];
        for (k in shown) if (row[k] != null) shown[k].value = row[k];
        document.getElementById(caption).innerHTML = row.sCaption;
    }
    // Import: last year's figures (its return's, in the Textamount boxes) copied into this year's estimate, which is then
    // computed and kept as when a box is left. Its arguments: the estimate's boxes as CallAjax takes them (AD1-AD12, AD14,
    // AD15 first, AGI the 30th), last year's AD1-AD12, AD14, AD15, AGI and company rate (Chkfiftycr1), then this year's
    // rate, scheme and deduction.
    function callCopyAndAjax() {
        var a = arguments, i;
        for (i = 0; i < 14; i++) a[i].value = a[30 + i].value;
        a[29].value = a[44].value;
        if (a[45].value) a[46].value = a[45].value; // the lists, named in the handler, are their items (through the form)
        CallAjax.apply(this, Array.prototype.slice.call(a, 0, 30).concat([a[46], a[47], a[48]]));
        return false;
    }
    // A list's choice: its table's ticked item, or (named in a handler, through the form) its items' value.
    function checkedValue(list) {
        var r = list && list.querySelector ? list.querySelector("input:checked") : list;
        return r && r.value ? r.value : 0;
    }
    // The print (Button3) leaves its preview's opener to the page.
    window.onload = function () { if (window.Preview_RTF) Preview_RTF(); };
</script>
</head>
<body>
<script type="text/javascript" src="../script/CheckAX.js"></script>
    <form id="form1" runat="server">
        <input type="hidden" id="hdnCheckAX" runat="server" />
        <input type="hidden" id="HdnStrRTF" runat="server" />
        <asp:Label ID="LblPCode" runat="server" />
        <asp:Label ID="lblsoft" runat="server" />
        <asp:Button ID="Button4" runat="server" Text="Exit" OnClick="Button4_Click" />
        <asp:Label ID="LblAY1" runat="server" />
        <asp:Label ID="LblAY2" runat="server" />
        <asp:Label ID="LblsCaption" runat="server" />
        <asp:Panel ID="Panel2" runat="server" />
        <asp:Panel ID="Pnlcomplaycla" runat="server" style="display:none">
            <asp:RadioButtonList ID="Chkfiftycr1" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0">Normal @ 30%</asp:ListItem><asp:ListItem Value="1">taxable @ 25%</asp:ListItem>
            </asp:RadioButtonList>
            <asp:RadioButtonList ID="Chkfiftycr" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0" Selected="True">Normal @ 30%</asp:ListItem><asp:ListItem Value="1">taxable @ 25%</asp:ListItem>
            </asp:RadioButtonList>
        </asp:Panel>
        <asp:Panel ID="PnladtaxNewscheme" runat="server">
            <asp:RadioButtonList ID="RdoSchemeType" runat="server" RepeatDirection="Horizontal">
                <asp:ListItem Value="0">Old regime</asp:ListItem><asp:ListItem Value="1" Selected="True">New regime (u/s 115BAC)</asp:ListItem>
            </asp:RadioButtonList>
        </asp:Panel>
        <asp:Label ID="lblsalary" runat="server" />
        <asp:TextBox ID="Textamount1" runat="server" />
        <asp:TextBox ID="TxtAD1" runat="server" />
        <asp:Label ID="lblHouse" runat="server" />
        <asp:TextBox ID="Textamount2" runat="server" />
        <asp:TextBox ID="TxtAD2" runat="server" />
        <asp:Label ID="Label5" runat="server" />
        <asp:TextBox ID="TxtTad16" runat="server" />
        <asp:TextBox ID="TxtTOTSUM1" runat="server" />
        <asp:TextBox ID="TxtBL1" runat="server" />
        <asp:Button ID="BtnChallan1" runat="server" Text="Challan 1" />
        <asp:TextBox ID="Textamount3" runat="server" />
        <asp:TextBox ID="TxtAD3" runat="server" />
        <asp:Label ID="Label2" runat="server" />
        <asp:TextBox ID="TxtTad17" runat="server" />
        <asp:TextBox ID="TxtTOTSUM2" runat="server" />
        <asp:TextBox ID="TxtBL2" runat="server" />
        <asp:Button ID="BtnChallan2" runat="server" Text="Challan 2" />
        <asp:TextBox ID="Textamount4" runat="server" />
        <asp:TextBox ID="TxtAD4" runat="server" />
        <asp:Label ID="Label3" runat="server" />
        <asp:TextBox ID="TxtTad18" runat="server" />
        <asp:TextBox ID="TxtTOTSUM3" runat="server" />
        <asp:TextBox ID="TxtBL3" runat="server" />
        <asp:Button ID="BtnChallan3" runat="server" Text="Challan 3" />
        <asp:TextBox ID="Textamount5" runat="server" />
        <asp:TextBox ID="TxtAD5" runat="server" />
        <asp:Label ID="Label4" runat="server" />
        <asp:TextBox ID="TxtTad19" runat="server" />
        <asp:TextBox ID="TxtTOTSUM4" runat="server" />
        <asp:TextBox ID="TxtBL4" runat="server" />
        <asp:Button ID="BtnChallan4" runat="server" Text="Challan 4" />
        <asp:Label ID="LblSTNew" runat="server" />
        <asp:TextBox ID="TxtST_NewPY" runat="server" />
        <asp:TextBox ID="TxtST_New" runat="server" />
        <asp:Label ID="Label1" runat="server" />
        <asp:TextBox ID="Textamount20" runat="server" />
        <asp:TextBox ID="TxtAD16" runat="server" />
        <asp:TextBox ID="Textamount6" runat="server" />
        <asp:TextBox ID="TxtAD6" runat="server" />
        <asp:TextBox ID="TxtFDate" runat="server" />
        <asp:Label ID="LblLTNew" runat="server" />
        <asp:TextBox ID="TxtLT_NewPY" runat="server" />
        <asp:TextBox ID="TxtLT_New" runat="server" />
        <asp:TextBox ID="TxtPAN" runat="server" />
        <asp:TextBox ID="Textamount7" runat="server" />
        <asp:TextBox ID="TxtAD7" runat="server" />
        <asp:TextBox ID="Textamount8" runat="server" />
        <asp:TextBox ID="TxtAD8" runat="server" />
        <asp:Label ID="LblAss" runat="server" />
        <asp:Label ID="lbldedution" runat="server" />
        <asp:TextBox ID="Textamount9" runat="server" />
        <asp:TextBox ID="TxtAD9" runat="server" />
        <asp:GridView ID="GridView1" runat="server" />
        <asp:Panel ID="Panel1" runat="server" />
        <asp:TextBox ID="TxtNewdedPy" runat="server" />
        <asp:TextBox ID="TxtNewded" runat="server" />
        <table><tr id="trNewded" runat="server"><td></td></tr></table>
        <asp:TextBox ID="Textamount10" runat="server" />
        <asp:TextBox ID="TxtAD10" runat="server" />
        <asp:Label ID="LblAgri" runat="server" />
        <asp:TextBox ID="TxtAmountAGI" runat="server" />
        <asp:TextBox ID="TxtAGI" runat="server" />
        <asp:TextBox ID="Textamount11" runat="server" />
        <asp:TextBox ID="TxtAD11" runat="server" />
        <asp:TextBox ID="Textamount12" runat="server" />
        <asp:TextBox ID="TxtAD12" runat="server" />
        <asp:TextBox ID="Textamount14" runat="server" />
        <asp:TextBox ID="TxtAD14" runat="server" />
        <asp:TextBox ID="Textamount15" runat="server" />
        <asp:TextBox ID="TxtAD15" runat="server" />
        <asp:TextBox ID="Textamount30" runat="server" />
        <asp:TextBox ID="TxtAD18" runat="server" />
        <asp:Button ID="ImgBtnImp" runat="server" Text="Import" />
        <asp:Button ID="BtnChallan" runat="server" Text="Challan" />
        <asp:Button ID="BtnAdtaxEntry" runat="server" Text="Advance tax entry" OnClick="BtnAdtaxEntry_Click" />
        <asp:Button ID="Button3" runat="server" Text="Print" OnClick="Button3_Click" />
        <asp:ImageButton ID="Image1" runat="server" OnClick="Image1_Click" />
    </form>
</body>
</html>
