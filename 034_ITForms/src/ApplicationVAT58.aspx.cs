/*
 * Drives the FORM VAT-58 page. On the first load, MasterDetail pre-fills dealer, signatory,
 * address, place and date fields from client master data. When the session holds an edit serial
 * number, fillFormData then overwrites those fields with the saved record from usp_rvt_58. On
 * save, SaveData turns the five date boxes into dd-MMM-yyyy strings or null and sends every field
 * to usp_rvt_58. Button1_Click then reads LastError from the connection that SaveData created, so
 * SaveData must run before that check.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT58 : System.Web.UI.Page
{
    #region User Defined Variables
    
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    /// <summary>
    /// Read from Session["EditSrNo"] through Convert.ToInt32, so a missing value becomes 0, which
    /// means a new form with no saved record to load.
    /// </summary>
    int SrNo;
    /// <summary>
    /// Shared by MasterDetail and fillFormData; each reassigns it before reading.
    /// </summary>
    DataSet dst;
    frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// dc is only used in fillFormData for the party address lookup. dcn is recreated by each data
    /// method, and Button1_Click reads LastError from the instance made in SaveData.
    /// </summary>
    dataConnSQL dc, dcn;
    #endregion
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so the first tab is shown again after each
        // round trip.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc GenFunc = new Cls_ITServe_GenFunc();
        GenFunc.SetPageTitles("FORM VAT-58", LblCode, LblHeading, LblAssYear);
        // ItPartyCode and ITUserId are read with ToString() and throw if the session lacks them.
        // The year and serial number use Convert, which turns a missing value into an empty string
        // or 0.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Date boxes are set up on every request, outside the IsPostBack check.
        SetJavaScript();
        if (!IsPostBack)
        {
            // Defaults load first so the saved record can overwrite them. A saved date that is
            // blank leaves today's default in place, because fillFormData only replaces non-blank
            // dates.
            MasterDetail();
            if (SrNo > 0)   fillFormData(SrNo);
        }
        // Called on every request, after any loading, with the address id field and the address
        // text boxes as filled for this request.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
    }
    #endregion
    #region MasterDetail
    /// <summary>
    /// Fills the form from client master data and setup. Only the first row of each lookup is used,
    /// and missing rows leave the boxes as they were.
    /// </summary>
    void MasterDetail()
    {
        // AssYear must be an integer string here, or Convert.ToInt32 throws.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataTable dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
        if (dt.Rows.Count > 0)
        {
            txtDealer.Text = dt.Rows[0]["businessnm"].ToString();
            txtVat.Text = dt.Rows[0]["vrn"].ToString();
            TxtDeclarationName.Text = dt.Rows[0]["namert"].ToString();
            TxtDeclarationStatus.Text = dt.Rows[0]["desig"].ToString();
            TxtVerifyName.Text = dt.Rows[0]["namert"].ToString();
            TXTVerifyStatus.Text = dt.Rows[0]["desig"].ToString();
            txtPan.Text = dt.Rows[0]["paccno"].ToString();
            string sValu = "";
            string sTest = "";
            // Status code trace: "01" sets both names from the Name column and both statuses to
            // "Sole Proprietor". "03" keeps namert as the names but sets both statuses to "Karta".
            // Any other code keeps namert and desig.
            sTest = dt.Rows[0]["Statu"].ToString().Trim();
            if (sTest == "01") sValu = "Sole Proprietor";
            if (sTest == "03") TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sValu = "Karta";
            if (sTest == "01")
            {
                TxtDeclarationName.Text = TxtVerifyName.Text = dt.Rows[0]["Name"].ToString().Trim();
                TXTVerifyStatus.Text = TxtDeclarationStatus.Text = sValu;
            }
        }
        dt = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 2);
        if (dt.Rows.Count > 0)
        {
            // Building is hno and Bunm joined by a comma. A blank Bunm gives "12," and the check
            // below trims it to "12".
            txtBuilding.Text = dt.Rows[0]["hno"].ToString() + "," + dt.Rows[0]["Bunm"].ToString();
            txtArea.Text = dt.Rows[0]["area"].ToString();
            txtLocality.Text = dt.Rows[0]["street"].ToString();
            txtCity.Text = dt.Rows[0]["city"].ToString();
            txtPin.Text = dt.Rows[0]["pin"].ToString();
            txtState.Text = dt.Rows[0]["state"].ToString();
            // Phone and mobile share one box, separated by a space.
            txtTel.Text = dt.Rows[0]["phone1"].ToString() + " " + dt.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt.Rows[0]["fax"].ToString();
            txtEmail.Text = dt.Rows[0]["mailid1"].ToString();
            if (txtBuilding.Text.Trim().EndsWith(",")) txtBuilding.Text = txtBuilding.Text.Substring(0, txtBuilding.Text.Length - 1);
            HdnAddId.Value = dt.Rows[0]["addressid"].ToString();
        }
        int iUserId = 0;
        // A non-numeric user id leaves iUserId at 0, so the setup query then matches UserId=0.
        int.TryParse(sUserId, out iUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + iUserId, CommandType.Text);
        // Place is only filled when a setup row exists and its ReturnPlace is non-empty.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0 && dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
        {
            TxtDeclarationPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
            TXTVerifyPlace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // Defaults to today's date in the server culture's short format. fillFormData may replace
        // it.
        TxtDTDeclarationDate.Text = System.DateTime.Now.ToShortDateString();
        TxtDtVerifyDate.Text = System.DateTime.Now.ToShortDateString();
    }
    #endregion
    #region SetJavaScript
    void SetJavaScript()
    {
        // All five date boxes get the same date handling from frn.
        frn.SetDateText(TxtDTDeclarationDate);
        frn.SetDateText(TxtDTFillingDate);
        frn.SetDateText(TxtDtDateofOrder);
        frn.SetDateText(TxtDTServiceDate);
        frn.SetDateText(TxtDtVerifyDate);
    }
    #endregion
    #region editMode
    /// <summary>
    /// Loads a saved VAT-58 record (QryType 1, client, serial number), then the address row it
    /// refers to from pmadd in the base database opened through dc.
    /// </summary>
    void fillFormData(int SNO)
    {
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_58", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            int intAddId = 0;
            // An empty Addressid becomes 0. The pmadd query then finds no row and the address
            // boxes keep the MasterDetail values.
            if (dst.Tables[0].Rows[0]["Addressid"].ToString() != "") intAddId = Convert.ToInt32(dst.Tables[0].Rows[0]["Addressid"]);
            // Single quotes in the code number are doubled so the SQL string literal stays intact.
            DataSet dsPtyDet = dc.FillDataset("Select hno,bunm,phone1,area,street,city,pin,state,fax,mailid1,mobile from pmadd where CodeNo='" + sCodeNo.Replace("'", "''") + "' and Addressid=" + intAddId, CommandType.Text);
            if (dsPtyDet.Tables.Count > 0 && dsPtyDet.Tables[0].Rows.Count > 0)
            {
                txtBuilding.Text = dsPtyDet.Tables[0].Rows[0]["hno"].ToString() + "," + dsPtyDet.Tables[0].Rows[0]["bunm"].ToString();
                txtArea.Text = dsPtyDet.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = dsPtyDet.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = dsPtyDet.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = dsPtyDet.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = dsPtyDet.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = dsPtyDet.Tables[0].Rows[0]["phone1"].ToString() + " " + dsPtyDet.Tables[0].Rows[0]["Mobile"].ToString();
                txtFaxNo.Text = dsPtyDet.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = dsPtyDet.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // Set even when no pmadd row was found, so the hidden id always reflects the saved
            // record.
            HdnAddId.Value = Convert.ToString(intAddId);
            TxtGroundforRectification.Text = Convert.ToString(dst.Tables[0].Rows[0]["GROUNDFORRECTIFICATION"]);
            TxtDeclarationName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLARENAME"]);
            TxtDeclarationPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLAREPLACE"]);
            TxtDeclarationStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["DECLARESTATUS"]);
            TxtVerifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYName"]);
            TXTVerifyPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYPlace"]);
            TXTVerifyStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["VERIFYStatus"]);
            TxtSection.Text = Convert.ToString(dst.Tables[0].Rows[0]["Section"]);
            TxtTO.Text = Convert.ToString(dst.Tables[0].Rows[0]["TO58"]);
            // The stored AUTHORITY number is used as the item position in RdoAuthority6.
            // Convert.ToInt16 throws if the column is null.
            RdoAuthority6.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["AUTHORITY"]);
            // Each date replaces the box only when the column is non-blank, and is shown as day,
            // abbreviated month and four-digit year.
            if (dst.Tables[0].Rows[0]["DATEOFORDER"].ToString().Trim() != "") TxtDtDateofOrder.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFORDER"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DATEOFSERVICE"].ToString().Trim() != "") TxtDTServiceDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFSERVICE"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DATEOFFILLING"].ToString().Trim() != "") TxtDTFillingDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DATEOFFILLING"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["DECLAREDATE"].ToString().Trim() != "") TxtDTDeclarationDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DECLAREDATE"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VERIFYDate"].ToString().Trim() != "") TxtDtVerifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VERIFYDate"]).ToString("dd-MMM-yyyy");
        }
    }
    #endregion
    #region  SaveData
    /// <summary>
    /// Gathers every field and calls usp_rvt_58 without a QryType. The same procedure serves
    /// loading above with QryType 1.
    /// </summary>
    void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        string sdtDeclaredate = "";
        string sdt = "";
        string sdtDateoforder = "";
        string sdtServiceDate = "";
        string sdtVerifySdate = "";
        int iRdoSelVal = 0;
        // With no selection or a non-numeric value, AUTHORITY is sent as 0.
        int.TryParse(RdoAuthority6.SelectedValue, out iRdoSelVal);
        object objTo;
        objTo = frn.getDateInBox(TxtDTDeclarationDate);
        sdtDeclaredate = objTo.ToString();
        // An empty box sends null to the procedure. Any other text is re-parsed and reformatted to
        // dd-MMM-yyyy, and Convert.ToDateTime throws on text it cannot read. The same pattern
        // repeats for the four dates below.
        if (sdtDeclaredate.Length == 0) sdtDeclaredate = null; else sdtDeclaredate = Convert.ToDateTime(sdtDeclaredate).ToString("dd-MMM-yyyy");
        objTo = null;
        objTo = frn.getDateInBox(TxtDTFillingDate);
        sdt = objTo.ToString();
        if (sdt.Length == 0) sdt = null; else sdt = Convert.ToDateTime(sdt).ToString("dd-MMM-yyyy");
        objTo = null;
        objTo = frn.getDateInBox(TxtDtDateofOrder);
        sdtDateoforder = objTo.ToString();
        if (sdtDateoforder.Length == 0) sdtDateoforder = null; else sdtDateoforder = Convert.ToDateTime(sdtDateoforder).ToString("dd-MMM-yyyy");
        objTo = null;
        objTo = frn.getDateInBox(TxtDTServiceDate);
        sdtServiceDate = objTo.ToString();
        if (sdtServiceDate.Length == 0) sdtServiceDate = null; else sdtServiceDate = Convert.ToDateTime(sdtServiceDate).ToString("dd-MMM-yyyy");
        objTo = null;
        objTo = frn.getDateInBox(TxtDtVerifyDate);
        sdtVerifySdate = objTo.ToString();
        if (sdtVerifySdate.Length == 0) sdtVerifySdate = null; else sdtVerifySdate = Convert.ToDateTime(sdtVerifySdate).ToString("dd-MMM-yyyy");
        int Addid = 0;
        // An empty hidden address id is sent as 0.
        if (HdnAddId.Value != "") Addid = Convert.ToInt32(HdnAddId.Value);
        // Parameter names are tilde-separated and paired with the values by position. PartyCode
        // receives the same code as CLIENTID, and AddressChanged is always 0.
        dcn.FillDataset("usp_rvt_58", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Addressid~@AddressChanged~@DATEOFORDER~@DATEOFSERVICE~@SECTION~@AUTHORITY~@DATEOFFILLING~@GROUNDFORRECTIFICATION~@DECLAREPLACE~@DECLARENAME~@DECLAREDATE~@DECLARESTATUS~@VERIFYName~@VERIFYPlace~@VERIFYDate~@VERIFYStatus~@TO58", sCodeNo, sUserId, SrNo, AssYear, sCodeNo, Addid, 0, sdtDateoforder, sdtServiceDate, TxtSection.Text, iRdoSelVal, sdt, TxtGroundforRectification.Text, TxtDeclarationPlace.Text, TxtDeclarationName.Text, sdtDeclaredate, TxtDeclarationStatus.Text, TxtVerifyName.Text, TXTVerifyPlace.Text, sdtVerifySdate, TXTVerifyStatus.Text,TxtTO.Text);
        string sD = dcn.LastError;
    }
    #endregion

    #region Button1_Click
    /// <summary>
    /// Saves, then either shows an alert and stays on the page, or returns to the forms list.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // Depends on SaveData having just assigned dcn, so any error recorded by its call is
        // visible here.
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            ClientScript.RegisterStartupScript(GetType(), "SaveErr", "alert('Unable to save the form.');", true);
            return;
        }
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    #endregion
}
