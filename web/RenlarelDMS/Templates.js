// The client functions of the SMS and mail template pages (RenlarelDMS/Templates.aspx, MelveVo/SmsMailTemplate.aspx),
// with ContactMaster.js (ById, and AttribGrid, which selects a row of the list: its last cell is the template's AutoId),
// and of the SMS templates page (Master/SMSManager/TemplateSMS.aspx), whose rows carry their id in templateid, and SMS
// management's Send SMS (Master/SMSManager/SMSManagement.aspx).

// Add: the page's own handler clears the boxes for a new template.
function AddTemplate() { return true; }

// The selected template is the one edited or removed.
function SelectedTemplate() {
    if (!_SelRow) { alert("Please select a template."); return false; }
    ById("HdnAutoId").value = _SelRow.getAttribute("templateid") || _SelRow.cells[_SelRow.cells.length - 1].innerText.trim();
    return true;
}

function EditTemplate(mode) { return SelectedTemplate(); }

function DeleteTemplate() { return SelectedTemplate() && confirm("Delete the selected template?"); }

// A template is saved with its name, its event and its message (the SMS box, or the mail's editor).
function CheckMendatory() {
    var body = ById("TxtMessageBody") || ById("FCKeditor1");
    if (!ById("TxtTemplateName").value.trim()) { alert("Please enter the template name."); return false; }
    if (ById("CboEventType").value == "0") { alert("Please select the event."); return false; }
    if (!body.value.trim()) { alert("Please enter the message."); return false; }
    return true;
}

// Send SMS (SMSUtilmas.AttachSMSLinkButton): the Instant SMS page, whose path AttachSMSKey keeps in hdnInstantSMSPagePath,
// opened in a window of its own, where the SMS is sent; the link posts nothing.
function SendInstantSMS() {
    window.open(document.getElementById("hdnInstantSMSPagePath").value, "InstantSMS", "width=600,height=400");
    return false;
}
