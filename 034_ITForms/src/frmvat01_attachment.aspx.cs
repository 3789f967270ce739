/*
 * Lets a user attach, view and remove PDF supporting documents for one VAT registration record,
 * each stored under a fixed file name in a folder for that client, year and record on the server.
 * Page_Load rebuilds the folder paths from session values and the status and security flags from
 * the query string on every request, creates missing folders on first load, then calls checkfiles,
 * which chooses the optional panels to offer and marks each upload whose file already exists.
 * Choosing a file in any upload control clicks its paired save button through client script. Each
 * save handler passes its control, target path and label to funUpload, which checks size and
 * extension, writes the file and calls checkfiles again. A single delete handler removes the file
 * named by the button's CommandName and re-enables its upload control.
 */
using System;
using CalriMex;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using System.Drawing.Imaging;
using System.Drawing;
using System.Data.OleDb;
using iTextSharp.text.pdf;
using CO_DocLib;


public partial class ITForms_RVAT_frmvat01_attachment : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Client id from the session; it names the client level of the storage folder.
    /// </summary>
    string sCodeNo = "";
    string sUserId = "";
    string commonFilePath = "";
    /// <summary>
    /// The same folder as a URL relative to this page, with forward slashes, used in the
    /// window.open links so the browser can fetch attached files.
    /// </summary>
    string JscriptcommonFilePath = "";
    /// <summary>
    /// String form of the parsed AssStatus value, compared against literal codes in checkfiles; it
    /// stays empty when the query string has no AssStatus.
    /// </summary>
    string status = "";
    /// <summary>
    /// Record number used as the last folder level; the initial 1 is always replaced in Page_Load,
    /// and it ends up 0 when both session keys are missing or zero.
    /// </summary>
    int SrNo = 1;
    /// <summary>
    /// Flags read from the query string; each one that is true makes checkfiles offer the matching
    /// security panel. They start false, and bool.TryParse also yields false for text it can't
    /// parse.
    /// </summary>
    bool isSecurity;
    bool isSecurityCST;
    bool isSecurityET;
    bool isSecurityLT;

    /// <summary>
    /// Parse target for AssStatus; a value that doesn't parse as an integer leaves it 0, so status
    /// becomes "0".
    /// </summary>
    int status1;

    /// <summary>
    /// Runs before any click handler of the same postback, so the paths and flags that funUpload
    /// and checkfiles depend on are ready when those handlers run; a new page object serves each
    /// request, so all fields must be rebuilt here every time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {


        // ClientId must be in the session, since ToString on a missing entry throws.
        sCodeNo = Session["ClientId"].ToString();
        // Convert.ToInt32 turns a missing session entry into 0, which is what lets the ExitSrno
        // fallback below take over.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        if (SrNo == 0)
            SrNo = Convert.ToInt32(Session["ExitSrno"]);
        // Server-side folder for this client, year and record, passed to Server.MapPath. For
        // AssYear 2015, client C1 and record 4 it is ~\PData\ZenteNo\2015\C1\VatReg\4.
        commonFilePath = "~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo + "\\VatReg\\" + SrNo;
        JscriptcommonFilePath = "../../PData/ZenteNo/" + Session["AssYear"] + "/" + sCodeNo + "/VatReg/" + SrNo;
        // Example: AssStatus=3 gives status "3", AssStatus=abc gives "0", and no AssStatus leaves
        // status empty.
        if (Request.QueryString["AssStatus"] != null)
        {int.TryParse(Request.QueryString["AssStatus"].ToString(), out status1);
         status=status1.ToString();
        }

        if (Request.QueryString["isSecurityexist"] != null)
            bool.TryParse(Request.QueryString["isSecurityexist"].ToString(), out isSecurity);
        if (Request.QueryString["isSecurityCSTexist"] != null)
            bool.TryParse(Request.QueryString["isSecurityCSTexist"].ToString(), out isSecurityCST);
        if (Request.QueryString["isSecurityETexist"] != null)
            bool.TryParse(Request.QueryString["isSecurityETexist"].ToString(), out isSecurityET);
        if (Request.QueryString["isSecurityLTexist"] != null)
            bool.TryParse(Request.QueryString["isSecurityLTexist"].ToString(), out isSecurityLT);

        // Folder creation and the first file check happen only on the initial request; on
        // postbacks checkfiles runs only after an accepted upload.
        if (!IsPostBack)
        {
            // When the year folder is missing, CoSettings.CreatePData is called instead of
            // creating it here; the client, VatReg and record levels are then each created if
            // absent, from outer to inner.
            if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"])) == false)
                CalriMex.CoSettings.CreatePData();
            if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo)) == false)
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo));

            if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo + "\\VatReg")) == false)
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo + "\\VatReg"));

            if (System.IO.Directory.Exists(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo + "\\VatReg\\" + SrNo)) == false)
                System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\ZenteNo\\" + Session["AssYear"] + "\\" + sCodeNo + "\\VatReg\\" + SrNo));

            // Must follow the folder setup, because it tests for files inside the record folder.
            checkfiles();
        }

        // Selecting a file triggers a client-side click on the paired save button, posting the
        // form so the file uploads without a second press; each pairing must match the handler
        // that saves the intended file name.
        FileUploadPan.Attributes.Add("onchange", "document.getElementById('" + btnSavePan.ClientID + "').click();");
        FileUploadRent.Attributes.Add("onchange", "document.getElementById('" + btnSaveRent.ClientID + "').click();");
        FileUploadWaterBill.Attributes.Add("onchange", "document.getElementById('" + btnSaveWaterBill.ClientID + "').click();");
        FileUploadElectBill.Attributes.Add("onchange", "document.getElementById('" + btnSaveEbill.ClientID + "').click();");
        FileUploadPhBill.Attributes.Add("onchange", "document.getElementById('" + btnSavePhbill.ClientID + "').click();");
        FileUploadPropDoc.Attributes.Add("onchange", "document.getElementById('" + btnSavePropDoc.ClientID + "').click();");
        FileUploadBankAc.Attributes.Add("onchange", "document.getElementById('" + btnSaveBankAc.ClientID + "').click();");
        FileUploadReso.Attributes.Add("onchange", "document.getElementById('" + BtnReso.ClientID + "').click();");
        FileUploadCmpMem.Attributes.Add("onchange", "document.getElementById('" + BtnCmpMem.ClientID + "').click();");
        FileUploadPdeed.Attributes.Add("onchange", "document.getElementById('" + BtnPdeed.ClientID + "').click();");
        FileUploadSocMem.Attributes.Add("onchange", "document.getElementById('" + BtnSocMem.ClientID + "').click();");
        FileUploadTdeed.Attributes.Add("onchange", "document.getElementById('" + BtnTdeed.ClientID + "').click();");
        FileUploadCmpReso.Attributes.Add("onchange", "document.getElementById('" + BtnCmpReso.ClientID + "').click();");
        FileUploadSecurity.Attributes.Add("onchange", "document.getElementById('" + BtnSecurity.ClientID + "').click();");
        FileUploadSecurityCST.Attributes.Add("onchange", "document.getElementById('" + BtnSecurityCST.ClientID + "').click();");
        FileUploadSecurityET.Attributes.Add("onchange", "document.getElementById('" + BtnSecurityET.ClientID + "').click();");
        FileUploadSecurityLT.Attributes.Add("onchange", "document.getElementById('" + BtnSecurityLT.ClientID + "').click();"); 
        // The browser's confirm dialog returns false on cancel, which stops the postback and so
        // the delete.
        BtnDelPan.Attributes.Add("onclick", "return confirm('do you want to delete file');");
        // Posts back to the main form, returning to the tab given by tabIndex; that query value
        // must be present, as ToString on a missing one throws.
        BtnCancel.PostBackUrl = "FormVAT01.aspx?ActiveTabIndex=" + Request.QueryString["tabIndex"].ToString();
    }

    /// <summary>
    /// Rebuilds panel choices and attachment markers from the current status, flags and files on
    /// disk. For each file that exists it sets the view link, disables the upload and shows "File
    /// Attached"; it never undoes those settings for files that are missing.
    /// </summary>
    private void checkfiles()
    {

        clsPdfFunction clsvarchk = new clsPdfFunction();
          // Every optional panel is first passed false, then the blocks below pass true for those
          // the status and flags select, so a later call for a panel decides its final state.
          clsvarchk.DisUnDis_Controls(false, PnlReso, PnlSocMem, PnlTdeed, PnlCmpReso, PnlPdeed, PnlCmpMem, PnlSecurity, PnlSecurityCST, PnlSecurityET, PnlSecurityLT);
        // Any status other than "1", including empty and "0", passes true for PnlReso.
        if (status != "1")
        {
            clsPdfFunction clsvar = new clsPdfFunction();
            clsvar.DisUnDis_Controls(true, PnlReso);
        }
        // For "2", "3" and "4", PnlReso is passed false again after the true above, so those
        // statuses end with their own panels only; "7" and "9" keep PnlReso alongside their panel.
        // Example: status "3" ends with PnlCmpMem and PnlCmpReso true and PnlReso false.
        if (status == "2")
        {
            clsPdfFunction clsvar2 = new clsPdfFunction();
            clsvar2.DisUnDis_Controls(true, PnlPdeed);
            clsPdfFunction clsreso2 = new clsPdfFunction();
            clsreso2.DisUnDis_Controls(false, PnlReso);
        }
        else if (status == "3" || status == "4")
        {
            clsPdfFunction clsvar2 = new clsPdfFunction();
            clsvar2.DisUnDis_Controls(true, PnlCmpMem, PnlCmpReso);
            clsPdfFunction clsreso2 = new clsPdfFunction();
            clsreso2.DisUnDis_Controls(false, PnlReso);
        }
        else if (status == "7")
        {
            clsPdfFunction clsvar2 = new clsPdfFunction();
            clsvar2.DisUnDis_Controls(true, PnlSocMem);
        }
        else if (status == "9")
        {
            clsPdfFunction clsvar2 = new clsPdfFunction();
            clsvar2.DisUnDis_Controls(true, PnlTdeed);
        }

        // Each security flag adds its own panel, independently of status and of the other flags.
        if (isSecurity)
        {
            clsPdfFunction clsvarenabled = new clsPdfFunction();
            clsvarenabled.DisUnDis_Controls(true, PnlSecurity);
        }

        if (isSecurityCST)
        {
            clsPdfFunction clsvarenabled = new clsPdfFunction();
            clsvarenabled.DisUnDis_Controls(true, PnlSecurityCST);
        }

        if (isSecurityET)
        {
            clsPdfFunction clsvarenabled = new clsPdfFunction();
            clsvarenabled.DisUnDis_Controls(true, PnlSecurityET);
        }

        if (isSecurityLT)
        {
            clsPdfFunction clsvarenabled = new clsPdfFunction();
            clsvarenabled.DisUnDis_Controls(true, PnlSecurityLT);
        }
        
        // For each fixed file name found in the record folder, the view link opens it in a new
        // window, the upload control is disabled so it isn't replaced, and the label reports the
        // attachment; these names must match those used by the save and delete handlers.
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Pan.pdf")))
        {
            // The dt value changes with the current time on each render, so the browser requests
            // the file again instead of showing an older cached copy.
            lnkViewPan.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Pan.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadPan.Enabled = false;
            LblErrPan.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Rent.pdf")))
        {
            lnkViewRent.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Rent.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadRent.Enabled = false;
            LblErrRent.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Ebill.pdf")))
        {
            lnkViewEbill.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Ebill.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadElectBill.Enabled = false;
            LblErrEbill.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Phbill.pdf")))
        {
            lnkViewPhBill.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Phbill.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadPhBill.Enabled = false;
            LblErrPhBill.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Waterbill.pdf")))
        {
            lnkViewWaterBill.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Waterbill.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadWaterBill.Enabled = false;
            LblErrWaterBill.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Prop.pdf")))
        {
            lnkViewPropDoc.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Prop.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadPropDoc.Enabled = false;
            LblErrProp.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Bank.pdf")))
        {
            lnkViewBankAc.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Bank.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadBankAc.Enabled = false;
            LblErrBank.Text = "File Attached";
        }

        // The files from here belong to the optional panels; their markers are set whether or not
        // the panel was selected above.
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Reso.pdf")))
        {
            lnkViewReso.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Reso.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadReso.Enabled = false;
            LblErrReso.Text = "File Attached";
        }

        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\SocMem.pdf")))
        {
            lnkViewSocMem.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/SocMem.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadSocMem.Enabled = false;
            LblErrSocMem.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Tdeed.pdf")))
        {
            lnkViewTdeed.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Tdeed.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadTdeed.Enabled = false;
            LblErrTdeed.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\CmpReso.pdf")))
        {
            lnkViewCmpReso.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/CmpReso.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadCmpReso.Enabled = false;
            LblErrCmpReso.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Pdeed.pdf")))
        {
            lnkViewPdeed.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Pdeed.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadPdeed.Enabled = false;
            LblErrPdeed.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\CmpMem.pdf")))
        {
            lnkViewCmpMem.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/CmpMem.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadCmpMem.Enabled = false;
            LblErrCmpMem.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\Security.pdf")))
        {
            lnkViewSecurity.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/Security.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadSecurity.Enabled = false;
            LblErrSecurity.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\SecurityCST.pdf")))
        {
            lnkViewSecurityCST.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/SecurityCST.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadSecurityCST.Enabled = false;
            LblErrSecurityCST.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\SecurityET.pdf")))
        {
            lnkViewSecurityET.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/SecurityET.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadSecurityET.Enabled = false;
            LblErrSecurityET.Text = "File Attached";
        }
        if (System.IO.File.Exists(Server.MapPath(commonFilePath + "\\SecurityLT.pdf")))
        {
            lnkViewSecurityLT.Attributes.Add("onclick", "window.open('" + JscriptcommonFilePath + "/SecurityLT.pdf?dt=" + DateTime.Now.ToString() + "')");
            FileUploadSecurityLT.Enabled = false;
            LblErrSecurityLT.Text = "File Attached";
        }
    }

    /// <summary>
    /// Save handlers differ only in the control, fixed file name and label they pass to funUpload;
    /// the file name decides which marker checkfiles sets afterwards.
    /// </summary>
    protected void btnSavePan_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Pan.pdf";
        funUpload(FileUploadPan, upPath, LblErrPan);
    }

    protected void btnSaveRent_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Rent.pdf";
        funUpload(FileUploadRent, upPath, LblErrRent);
    }

    protected void btnSaveEbill_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Ebill.pdf";
        funUpload(FileUploadElectBill, upPath, LblErrEbill);
    }

    protected void btnSavePhbill_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Phbill.pdf";
        funUpload(FileUploadPhBill, upPath, LblErrPhBill);
    }

    protected void btnSaveWaterBill_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Waterbill.pdf";
        funUpload(FileUploadWaterBill, upPath, LblErrWaterBill);
    }

    protected void btnSavePropDoc_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Prop.pdf";
        funUpload(FileUploadPropDoc, upPath, LblErrProp);
    }
    protected void btnSaveBankAc_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Bank.pdf";
        funUpload(FileUploadBankAc, upPath, LblErrBank);
    }

    /// <summary>
    /// Accepts a posted file only when it is at most 3 MB and its name ends in .pdf in any letter
    /// case, writes it to upPath and refreshes the markers through checkfiles; a rejected file gets
    /// a red message and nothing is written.
    /// </summary>
    private void funUpload(FileUpload uploadDoc, string upPath, Label lbl)
    {
        string filename = System.IO.Path.GetFileName(uploadDoc.FileName);
        string extension = System.IO.Path.GetExtension(uploadDoc.FileName);
        // The previous message is cleared first, so a submission with no file, where HasFile is
        // false, ends with a blank label and nothing saved.
        lbl.Text = "";
        if (uploadDoc.HasFile)
        {
            int filesize = uploadDoc.PostedFile.ContentLength;
            // 3 MB here is 3,145,728 bytes: a 3,145,728-byte Scan.PDF passes, while 3,145,729
            // bytes or a .docx name is rejected. Only the name's extension is checked, not the
            // content.
            if (filesize > (1024 * 1024 * 3) || (extension.ToLower() != ".pdf"))
            {
                lbl.Text = "File is not in Correct Format or more than 3 MB.";
                lbl.ForeColor = System.Drawing.Color.Red;
                return;
            }
            // The record folder is created on the first load in Page_Load; after saving,
            // checkfiles disables this control because the file now exists.
            uploadDoc.SaveAs(upPath);
            checkfiles();
        }
    }

    /// <summary>
    /// Shared by the delete buttons: CommandName picks the file and is compared case-insensitively,
    /// so "PAN" and "pan" both remove Pan.pdf; a name matching no branch does nothing.
    /// </summary>
    protected void BtnDelPan_Click(object sender, EventArgs e)
    {
        string strCmd = "";
        strCmd = ((Button)sender).CommandName.ToString();
        if (strCmd.ToLower() == "pan".ToLower())
        {
            // File.Delete raises no error when the file is already gone, so a repeated delete just
            // resets the control and label.
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Pan.pdf"));
            // Unlike an upload, a delete doesn't call checkfiles; it only re-enables this upload
            // control and clears its label.
            FileUploadPan.Enabled = true;
            LblErrPan.Text = "";
        }
        else if (strCmd.ToLower() == "Rent".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Rent.pdf"));
            FileUploadRent.Enabled = true;
            LblErrRent.Text = "";
        }
        else if (strCmd.ToLower() == "Ebill".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Ebill.pdf"));
            FileUploadElectBill.Enabled = true;
            LblErrEbill.Text = "";
        }
        else if (strCmd.ToLower() == "Phbill".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Phbill.pdf"));
            FileUploadPhBill.Enabled = true;
            LblErrPhBill.Text = "";
        }
        else if (strCmd.ToLower() == "Waterbill".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Waterbill.pdf"));
            FileUploadWaterBill.Enabled = true;
            LblErrWaterBill.Text = "";
        }
        else if (strCmd.ToLower() == "Prop".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Prop.pdf"));
            FileUploadPropDoc.Enabled = true;
            LblErrProp.Text = "";
        }
        else if (strCmd.ToLower() == "Bank".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Bank.pdf"));
            FileUploadBankAc.Enabled = true;
            LblErrBank.Text = "";
        }
        else if (strCmd.ToLower() == "Reso".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Reso.pdf"));
            FileUploadReso.Enabled = true;
            LblErrReso.Text = "";
        }
        else if (strCmd.ToLower() == "Pdeed".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Pdeed.pdf"));
            FileUploadPdeed.Enabled = true;
            LblErrPdeed.Text = "";
        }
        else if (strCmd.ToLower() == "CmpMem".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\CmpMem.pdf"));
            FileUploadCmpMem.Enabled = true;
            LblErrCmpMem.Text = "";
        }
        else if (strCmd.ToLower() == "Tdeed".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Tdeed.pdf"));
            FileUploadTdeed.Enabled = true;
            LblErrTdeed.Text = "";
        }
        else if (strCmd.ToLower() == "SocMem".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\SocMem.pdf"));
            FileUploadSocMem.Enabled = true;
            LblErrSocMem.Text = "";
        }
        else if (strCmd.ToLower() == "CmpReso".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\CmpReso.pdf"));
            FileUploadCmpReso.Enabled = true;
            LblErrCmpReso.Text = "";
        }
        else if (strCmd.ToLower() == "Security".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\Security.pdf"));
            FileUploadSecurity.Enabled = true;
            LblErrSecurity.Text = "";
        }
        else if (strCmd.ToLower() == "SecurityCST".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\SecurityCST.pdf"));
            FileUploadSecurityCST.Enabled = true;
            LblErrSecurityCST.Text = "";
        }
        else if (strCmd.ToLower() == "SecurityET".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\SecurityET.pdf"));
            FileUploadSecurityET.Enabled = true;
            LblErrSecurityET.Text = "";
        }
        else if (strCmd.ToLower() == "SecurityLT".ToLower())
        {
            System.IO.File.Delete(Server.MapPath(commonFilePath + "\\SecurityLT.pdf"));
            FileUploadSecurityLT.Enabled = true;
            LblErrSecurityLT.Text = "";
        }
    }
    /// <summary>
    /// Handlers from here serve the optional panels with the same funUpload checks; their file
    /// names match the Reso, Pdeed, CmpMem and other branches of the delete handler.
    /// </summary>
    protected void BtnReso_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Reso.pdf";
        funUpload(FileUploadReso, upPath, LblErrReso);
    }
    protected void BtnPdeed_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Pdeed.pdf";
        funUpload(FileUploadPdeed, upPath, LblErrPdeed);
    }
    protected void BtnCmpMem_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\CmpMem.pdf";
        funUpload(FileUploadCmpMem, upPath, LblErrCmpMem);
    }
    protected void BtnTdeed_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Tdeed.pdf";
        funUpload(FileUploadTdeed, upPath, LblErrTdeed);
    }
    protected void BtnSocMem_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\SocMem.pdf";
        funUpload(FileUploadSocMem, upPath, LblErrSocMem);
    }
    protected void BtnCmpReso_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\CmpReso.pdf";
        funUpload(FileUploadCmpReso, upPath, LblErrCmpReso);
    }
    /// <summary>
    /// Each security upload writes its own file, so the general, CST, ET and LT attachments are
    /// stored and marked separately.
    /// </summary>
    protected void BtnSecurity_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\Security.pdf";
        funUpload(FileUploadSecurity, upPath, LblErrSecurity);
    }
    protected void BtnSecurityCST_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\SecurityCST.pdf";
        funUpload(FileUploadSecurityCST, upPath, LblErrSecurityCST);
    }
    protected void BtnSecurityET_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\SecurityET.pdf";
        funUpload(FileUploadSecurityET, upPath, LblErrSecurityET);
    }
    /// <summary>
    /// SecurityLT.pdf is also the last file checked in checkfiles, which sets its marker after the
    /// save.
    /// </summary>
    protected void BtnSecurityLT_Click(object sender, EventArgs e)
    {
        string upPath = Server.MapPath(commonFilePath);
        upPath = upPath + "\\SecurityLT.pdf";
        funUpload(FileUploadSecurityLT, upPath, LblErrSecurityLT);
    }
}
