<%@ Page Language="C#" AutoEventWireup="true" Inherits="UPVAT_Form7_AnxA" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
    // A row's photo or thumb impression clicked: the upload page opened for that row (its RowId, given when the row is saved);
    // once it has saved the picture (its Close), the row's image is read again.
    var PopupImg, PopupSrc;
    function ShowPopup(img, page, query, name) {
        var rowId = img.closest("tr").cells[0].getAttribute("RowId");
        PopupImg = img;
        PopupSrc = "Image.aspx?fPath=" + name + "&Rowid=" + rowId;
        window.open(page + "?fPath=" + query + "&RowId=" + rowId, name, "width=450,height=200");
    }
    function PictureSaved() { PopupImg.src = PopupSrc + "&t=" + new Date().getTime(); }
    // A row inserted (the grid's after-insert hook) gets the photo and thumb images the rows shown have (no picture yet;
    // the row's RowId, which ShowPopup reads, is given when the row is saved).
    function AddImg() {
        var row = GridCurrTD.parentNode;
        ["UploadPhoto", "UploadThumb"].forEach(function (kind, i) {
            var img = row.cells[7 + i].appendChild(document.createElement("img"));
            img.src = "Image.aspx?fPath=" + kind + "&Rowid=";
            img.onclick = function () { ShowPopup(img, "UploadPhotos.aspx", kind + "&Form_type=" + kind + "&form_no=A", kind); };
        });
    }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:CheckBox ID="CheckBox1" runat="server" OnCheckedChanged="CheckBox1_CheckedChanged" AutoPostBack="true" />
<asp:Label ID="Label1" runat="server" />
<asp:Label ID="LblAssYear" runat="server" />
<asp:Label ID="LblCode" runat="server" />
<asp:Label ID="LblHeading" runat="server" />
<cc1:co_grid ID="gridA" runat="server" />
<asp:Button ID="btnExit" runat="server" Text="Exit" OnClick="btnExit_Click" />
</form></body></html>
