<%@ Page Language="C#" AutoEventWireup="true" Inherits="ITForms_UPVAT_UploadPhotos" EnableEventValidation="false" ValidateRequest="false" %>
<%@ Register Assembly="co_grid" Namespace="co_grid" TagPrefix="cc1" %>
<%@ Register Assembly="AjaxControlToolkit" Namespace="AjaxControlToolkit" TagPrefix="ajax" %>
<%@ Register Assembly="ZalvoTor" Namespace="ZalvoTor" TagPrefix="zv" %>
<%@ Register Assembly="FredCK.FCKeditorV2" Namespace="FredCK.FCKeditorV2" TagPrefix="fck" %>
<html><head runat="server"><title></title>
<script type="text/javascript">
    // The upload's answer: the picture saved is shown in the annexure's row that opened this window, which then closes.
    function Close(result) {
        if (result != "SUCCESS") { alert("The picture could not be saved."); return; }
        if (opener && opener.PictureSaved) opener.PictureSaved();
        close();
    }
</script>
</head><body><form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:FileUpload ID="FileUpload1" runat="server" />
<asp:HiddenField ID="HdnAssYear" runat="server" />
<asp:HiddenField ID="HdnPartyCode" runat="server" />
<asp:HiddenField ID="HdnRowId" runat="server" />
<asp:HiddenField ID="HdnSrNo" runat="server" />
<asp:HiddenField ID="hdnUserId" runat="server" />
<asp:Button ID="BtnSaveFile" runat="server" Text="Save file" OnClick="BtnSaveFile_Click" />
</form></body></html>
