/*
 * Builds the GST document grid for one client and financial year, taken from the query string and
 * session. On first load it works out the code number and year, reads the client's registration
 * option to fill the form-type list, and asks the GST controller for grid data. That data is bound
 * to the repeater and also kept in session under printTaxtbl. RptrDocList_ItemDataBound turns each
 * row's '~'-separated cell strings into visibility and client attributes. The two link-button
 * handlers rebuild the controller and rebind the same way, and every request registers a client
 * script holding the Flash upload markup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using DMSControls;
using CalriMex.CommFunctions;
using Handler;
using DMSControls.Controller;

public partial class RenlarelDMS_DocDownLoadClientGST : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Page fields do not survive between requests, so each handler that needs the controller
    /// creates a new one and sets FormNo before calling GridData.
    /// </summary>
    DMSControls.Controller.GST Gobj;

   
    protected void Page_Load(object sender, EventArgs e)
    {
        // Disables client caching so the grid reflects the latest uploads when the user returns to
        // the page.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // The handler is attached on every request, postbacks included, so the year control can
        // call WUCDocMaster1_FillYear whenever it fills its list.
        WUCDocMaster1.FillYear += new MelveVo_WUCDocMaster.Year_Delegate(WUCDocMaster1_FillYear);
        WUCDocMaster1.YrCaption = "Financial Year";
        WUCDocMaster1.ActiveTab = MelveVo_WUCDocMaster.ActiveTabType.Gst;
        // Defaults to level 1 when the session holds no user level.
        HdnuserLavel.Value = "1";
        if (Session["UserLavel"] != null)
            HdnuserLavel.Value = Session["UserLavel"].ToString();
        if (Request.QueryString["comefrom"] != null)
        {
            HdnFromSoft.Value = Request.QueryString["comefrom"];
            HdnSoftPath.Value = Request.QueryString["gotopage"];
        }
        // A code number in the query string replaces the session value. The trial check is skipped
        // when a Debug.txt file exists beside the page, and a non-empty party list from the check
        // sends the user to registration.
        if (Request.QueryString["Codeno"] != null)
        {
            Session["DMSCodeNo"] = Request.QueryString["CodeNo"];
            if (!File.Exists(MapPath("Debug.txt")))
            {
                string trialpartylist = new DMSCommFunction().checkTrialVersion();
                if (!string.IsNullOrEmpty(trialpartylist))
                {
                    Response.Redirect("../CalriMexV2/frmregistration.aspx?swId=12&partylist=" + trialpartylist);
                }
            }
        }
        // Year resolution order: the query string, which is also stored in session, then the
        // session value, then whatever the hidden field already holds from view state.
        if (Request.QueryString["Yr"] != null)
        {
            HdnYr.Value = Request.QueryString["Yr"].ToString();
            ddlyr.SelectedValue = Request.QueryString["Yr"].ToString();
            Session["DMSYear"] = Request.QueryString["Yr"].ToString();
        }
        else if (Session["DMSYear"] != null)
        {
            HdnYr.Value = Session["DMSYear"].ToString();
            ddlyr.SelectedValue = Session["DMSYear"].ToString();
        }
        else
            ddlyr.SelectedValue = HdnYr.Value;


        // Grid loading runs only on first load and only when a client code is known; postbacks are
        // served by the button handlers.
        if (!IsPostBack && Session["DMSCodeNo"] != null)
        {
            HdnCodeno.Value = Session["DMSCodeNo"].ToString();
            DMSControls.Controller.CtrlComman.pdatapath(Softdir.DMS, HdnCodeno.Value, HdnYr.Value);
            // HdnYr must hold a numeric year here, or Convert.ToInt32 throws.
            dataConnSQL con = new dataConnSQL(16, Convert.ToInt32(HdnYr.Value));
            DataSet ds = con.FillDataset("usp_gst_ginfo", "@QryType~@codeno~@AssYear", "GETALLDATA", HdnCodeno.Value.Trim(), Convert.ToInt32(HdnYr.Value));
            DataTable dt = ds.Tables[0];
            // An empty result gives an empty option, which falls through to the regular and
            // composition pair.
            string opt = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0]["RegOpt"].ToString() : "";
            // TDS offers only form 7 and TCS only form 8. Any other option offers 1 and 4, with 4
            // selected only for Composition_Scheme.
            if (opt == "TDS")
            {
                ddlFormNo.Items.Add(new System.Web.UI.WebControls.ListItem("Tax Deductor", "7"));
                ddlFormNo.SelectedValue = "7";
            }
            else if (opt == "TCS")
            {
                ddlFormNo.Items.Add(new System.Web.UI.WebControls.ListItem("Tax Collector", "8"));
                ddlFormNo.SelectedValue = "8";
            }
            else
            {
                ddlFormNo.Items.Add(new System.Web.UI.WebControls.ListItem("Reguler", "1"));
                ddlFormNo.Items.Add(new System.Web.UI.WebControls.ListItem("Composition", "4"));
                if (opt == "Composition_Scheme")
                    ddlFormNo.SelectedValue = "4";
                else
                    ddlFormNo.SelectedValue = "1";
            }
            // Positions 9 and 25 of the returned array are stored as CName and TStatus, so the
            // array must have at least 26 entries.
            object[] obj = new CalriMex.Pridedor().GetClientDetail("Name", Session["DMSCodeNo"].ToString(), 0);
            Session["CName"] = obj[9].ToString();
            Session["TStatus"] = Convert.ToInt32(obj[25]);

            // A saved query string overrides the year chosen above. For "a=1&Year=2021-22" the
            // Year pair gives "2021-22", and its first four characters give 2021. Without a Year
            // pair the year falls back to 2018; a Year value without four leading digits makes
            // int.Parse throw.
            if (Session["DMSQRYSTRING"] != null)
            {
                int defaultyr = 2018;
                string[] qrystr = Session["DMSQRYSTRING"].ToString().Split('&');
                string[] splt;

                foreach (string str in qrystr)
                {
                    splt = str.Split('=');
                    if (splt[0] == "Year")
                        defaultyr = int.Parse(splt[1].Substring(0, 4));
                }

                ddlyr.SelectedValue = defaultyr.ToString();
                HdnYr.Value = defaultyr.ToString();
            }
            // A FormNo in the query string overrides the form type picked from the registration
            // option.
            if (Request.QueryString["FormNo"] != null)
                ddlFormNo.SelectedValue = Request.QueryString["FormNo"];


            Gobj = new DMSControls.Controller.GST();
            Gobj.FormNo = ddlFormNo.SelectedValue;
            // codeno is a static member of HandlerCommon, so it is set just before GridData, which
            // also depends on FormNo being assigned first.
            HandlerCommon.codeno = HdnCodeno.Value;
            DataTable dtpara = Gobj.GridData(Convert.ToInt32(HdnYr.Value));
            RptrDocList.DataSource = dtpara;
            RptrDocList.DataBind();

            // Every rebinding in this class also refreshes the session copy under printTaxtbl.
            Session["printTaxtbl"] = dtpara;
            // A year change is handled by client script instead of a postback.
            ddlyr.Attributes.Add("onchange", "return page.setYear();");
        }

        // The Flash upload markup is kept in a JavaScript variable flashHTML and registered on
        // every request. flashVars pass the completion callback UploadeMultiComplete and the
        // upload page UploadNewFilesDocMaster.aspx.
        string str1 = @"var flashHTML=""<object id='fileUpload' classid='clsid:d27cdb6e-ae6d-11cf-96b8-444553540000' height='330px' width='100%'>" +
         "<param name='wmode' value='transparent'/>" +
         "<param name='src' value='FlashUpload.swf'/>" +
         "<param name='flashVars' value='&completeFunction=UploadeMultiComplete()&" +
         "fileTypes=*.*&fileTypeDescription=All files&" +
         "fileSizeLimit=53775120&" +
         "uploadPage=UploadNewFilesDocMaster.aspx?QRY'/>" +
         // for Mozilla Firefox  
         "  <embed type='application/x-shockwave-flash' name='fileUpload' id='fileUpload' src='FlashUpload.swf' height='330px' width='100%' " +
         "flashVars='&completeFunction=UploadeMultiComplete()&" +
         "fileTypes=*.*&fileTypeDescription=All files&" +
         "fileSizeLimit=53775120&" +
         "uploadPage=UploadNewFilesDocMaster.aspx?QRY'>" +
         "  </object>\";";

        ClientScript.RegisterStartupScript(GetType(), this.ClientID, str1, true);

    }

    /// <summary>
    /// Fills the year list with fixed rows, newest first. Each text spans two years and its value
    /// is the starting year, so "2024-2025" has value 2024; a new year needs a new row here.
    /// </summary>
    private void WUCDocMaster1_FillYear(DropDownList ddlYear)
    {
        using (System.Data.DataTable dt = new System.Data.DataTable())
        {
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Text"), new DataColumn("Value") });
            dt.Rows.Add("2024-2025", "2024");
            dt.Rows.Add("2023-2024", "2023");
            dt.Rows.Add("2022-2023", "2022");
            dt.Rows.Add("2021-2022", "2021");
            dt.Rows.Add("2020-2021", "2020");
            dt.Rows.Add("2019-2020", "2019");
            dt.Rows.Add("2018-2019", "2018");
            dt.Rows.Add("2017-2018", "2017");

            ddlYear.DataTextField = "Text";
            ddlYear.DataValueField = "Value";
            ddlYear.DataSource = dt;
            ddlYear.DataBind();
        }


    }

    /// <summary>
    /// Decorates each data row using the numeric code in the first cell's hidden field. Above 100
    /// gives the humanIcon class, 3 turns the span into a "Get" link calling page.retPDF, and 4
    /// into one calling page.ret2BExc. An empty value skips all three, and a non-numeric one makes
    /// Convert.ToInt16 throw.
    /// </summary>
    protected void RptrDocList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            // The control indices depend on the exact order of children in the item template, so
            // editing that markup shifts them.
            HtmlTableRow r = (HtmlTableRow)e.Item.Controls[1];
            if (((HiddenField)r.Cells[0].Controls[3]).Value != "" && Convert.ToInt16(((HiddenField)r.Cells[0].Controls[3]).Value) > 100)
            {
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["class"] = "humanIcon";
            }
            else if (((HiddenField)r.Cells[0].Controls[3]).Value != "" && Convert.ToInt16(((HiddenField)r.Cells[0].Controls[3]).Value) == 3)
            {
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["onclick"] = "page.retPDF();";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["title"] = "Get All Filed Return Summary";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["style"] = "float:right;padding-right:10px;cursor: pointer;color: blue;";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).InnerHtml = "Get";
            }
            else if (((HiddenField)r.Cells[0].Controls[3]).Value != "" && Convert.ToInt16(((HiddenField)r.Cells[0].Controls[3]).Value) == 4)
            {
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["onclick"] = "page.ret2BExc();";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["title"] = "Get All Gstr-2B (Excel)";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).Attributes["style"] = "float:right;padding-right:10px;cursor: pointer;color: blue;";
                ((HtmlGenericControl)r.Cells[0].Controls[5]).InnerHtml = "Get";
            }

            // Data columns 2 through 21 map to table cells 1 through 20. Each value is
            // '~'-separated, so "1~5~Y~N" means document present, count 5, added by a user, party
            // missing.
            for (int i = 2; i < 22; i++)
            {
                string str = ((System.Data.DataRowView)e.Item.DataItem).Row.ItemArray[i].ToString();
                string[] strArr = str.Split('~');
                // For a present document the folder icon shows and the checkbox gets DocAvbl 1,
                // with DocCount taken from the second part or 0 when there is none.
                if (strArr[0] == "1")
                {
                    r.Cells[i - 1].Controls[1].Visible = true;
                    r.Cells[i - 1].Controls[3].Visible = false;
                    ((HtmlInputCheckBox)r.Cells[i - 1].Controls[5].Controls[1]).Attributes["DocAvbl"] = "1";
                    if (strArr.Length > 2 && strArr[2] == "Y")
                    {
                        ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "Y";
                        ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["class"] = "userFolder";
                    }
                    else
                        ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "N";
                    if (strArr.Length > 1)
                        ((HtmlInputCheckBox)r.Cells[i - 1].Controls[5].Controls[1]).Attributes["DocCount"] = strArr[1];
                    else
                        ((HtmlInputCheckBox)r.Cells[i - 1].Controls[5].Controls[1]).Attributes["DocCount"] = "0";
                    if (strArr.Length > 3 && strArr[3] == "N")
                    {
                        r.Cells[i - 1].Attributes.Add("PartyExist", "0");
                        ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["PartyExist"] = "0";
                    }
                }
                else
                {
                    // With no document the checkbox is marked with DocAvbl and DocCount of 0,
                    // whatever the other parts say.
                    r.Cells[i - 1].Controls[1].Visible = false;
                    r.Cells[i - 1].Controls[2].Visible = true;
                    ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["DocByUser"] = "N";
                    ((HtmlInputCheckBox)r.Cells[i - 1].Controls[5].Controls[1]).Attributes["DocAvbl"] = "0";
                    ((HtmlInputCheckBox)r.Cells[i - 1].Controls[5].Controls[1]).Attributes["DocCount"] = "0";
                }
                // PartyExist 0 is applied whenever the fourth part is N, whether or not a document
                // exists.
                if (strArr.Length > 3 && strArr[3] == "N")
                {
                    r.Cells[i - 1].Attributes.Add("PartyExist", "0");
                    ((HtmlGenericControl)r.Cells[i - 1].Controls[1]).Attributes["PartyExist"] = "0";
                }
            }
        }
    }
    protected void RptrDocList_ItemCommand(object source, RepeaterCommandEventArgs e)
    {
    }

    /// <summary>
    /// Exposes the year dropdown owned by WUCDocMaster1 under this name, hiding any inherited
    /// member of the same name, so reads and writes here go to that control's list.
    /// </summary>
    public new DropDownList ddlyr
    {
        get { return (WUCDocMaster1.DropDownYear); }
    }

    /// <summary>
    /// Uploads only when a file was posted and HDNUpload is non-empty. Year, quarter and document
    /// id come from hidden fields set on the client and must be numeric. HDNUpload is cleared so a
    /// later postback without a fresh value skips the upload.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (FlUpload.HasFile && HDNUpload.Value != "")
        {
            Gobj = new DMSControls.Controller.GST();
            Gobj.FormNo = ddlFormNo.SelectedValue;
            HandlerCommon.codeno = HdnCodeno.Value;
            // Assyear takes the linked document's year, which may differ from HdnYr used to
            // rebuild the grid below.
            HandlerCommon.Assyear = Convert.ToInt32(HdnLinkDocYr.Value);
            Gobj.uploadFile(FlUpload, Convert.ToInt32(HdnLinkDocQuarter.Value), Convert.ToInt32(HdnLinkDocId.Value), HdnContextMnuID.Value);
            HDNUpload.Value = "";


            DataTable dtpara = Gobj.GridData(Convert.ToInt32(HdnYr.Value));
            RptrDocList.DataSource = dtpara;
            RptrDocList.DataBind();

            Session["printTaxtbl"] = dtpara;
        }
    }

    /// <summary>
    /// Rebinds the grid for the current form type and year without uploading, following the same
    /// steps as Page_Load.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        Gobj = new DMSControls.Controller.GST();
        Gobj.FormNo = ddlFormNo.SelectedValue;
        HandlerCommon.codeno = HdnCodeno.Value;
        DataTable dtpara = Gobj.GridData(Convert.ToInt32(HdnYr.Value));
        RptrDocList.DataSource = dtpara;
        RptrDocList.DataBind();

        Session["printTaxtbl"] = dtpara;
    }
}
