/*
 * Drives the Form XXV entry page for the party and assessment year held in session. On first load
 * it checks whether a saved record exists and, if one does, fills the six text boxes from it. On
 * exit it writes those boxes back through the same stored procedure with the "Update" query type.
 * The shared ds1 field and SrNo are refreshed by GetSrNo, which Page_Load, SaveData and the
 * preview handler call before they work with data. Preview gathers the main row and both annexure
 * tables into one DataSet, and the remaining buttons redirect to the annexure and amount pages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CO_Controls;
using CalriMex.CommFunctions;
using CalriMex;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;


public partial class New_Form_UPVAT_Form25 : System.Web.UI.Page
{

    #region valueDeclaration_Area

    /// <summary>
    /// CodeNo and PartyCode are both read from the same ItPartyCode session key, and with AssYear
    /// they key every stored procedure call on this page.
    /// </summary>
    private string CodeNo = "";
    private int AssYear;
    private Int32 Period = 0;
    private int SrNo = 0;
    private string UserId;
    string PartyCode = "";
    String str;
    private string TemplateData = "";
    /// <summary>
    /// Holds the last SELECT result; both GetSrNo and LoadData overwrite it.
    /// </summary>
    private DataSet ds1 = new DataSet();

    #endregion

    #region MemberControls

    #region Page Load

    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        appFunc.SetPageTitles("Form-XXV", LblCode, LblHeading, LblAssYear);
        // These session values are read again on every request, so a missing key throws a
        // NullReferenceException before any handler runs.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        PartyCode = Session["ItPartyCode"].ToString();
        UserId = Session["ITUserId"].ToString();

        if (!IsPostBack)
        {
            // On first load the session EditSrNo is replaced by the count of saved rows, so
            // LoadData runs only when at least one Form XXV row exists for this party and year.
            SrNo = GetSrNo();
            if (SrNo > 0) LoadData();
        }

    }

    #endregion

    #region LoadData

    private void LoadData()
    {
        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)appFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25",
            "@QryType~@CodeNo~@AssYear",
            DbType.String, "SELECT",
            DbType.String, CodeNo,
            DbType.Int32, AssYear);

        // Only the first returned row is shown; with no rows the text boxes keep whatever the
        // markup gives them.
        if (ds1.Tables[0].Rows.Count > 0)
        {
            DataRow dr = ds1.Tables[0].Rows[0];
            FillData(dr, "QuaEnd~NameAdd~Phone~TinTdn~wef~Status",
                Txtqua_end, Txt_Name_add, Txt_phon, Txt_TIN, Txt_wef, TxtStatus);
        }
    }

    #endregion

    #region FillData

    /// <summary>
    /// Pairs field names and text boxes by position: with "QuaEnd~NameAdd", Txt[0] gets the trimmed
    /// QuaEnd column and Txt[1] gets the NameAdd column. There must be at least as many boxes as
    /// names, and each name must be a column of Dr, or the indexing throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {

        string[] fldN = FieldNames.Split('~');

        for (int i = 0; i <= fldN.Length - 1; i++)

            Txt[i].Text = Dr[fldN[i]].ToString().Trim();
    }

    #endregion

    #region Preview Button

    protected void btn_preview_Click(object sender, EventArgs e)
    {
        // A SrNo stored in view state by an earlier preview is restored, then replaced by a fresh
        // row count, which is stored back for the exit handler.
        if (this.ViewState["SrNo"] != null) SrNo = ((int)this.ViewState["SrNo"]);
        this.ViewState["SrNo"] = GetSrNo();
        SrNo = (int)this.ViewState["SrNo"];

        RTFDoc.RTF objRTF = new RTFDoc.RTF();

        //Main Entity

        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet)appFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25",
            "@CodeNo~@AssYear~@QryType",
            DbType.String, CodeNo,
            DbType.String, AssYear,
            DbType.String, "Select");
        // Tables are renamed before Merge so each result stays a separate named table (Main, Annex
        // A, Annex B) instead of having its rows merged into one table under the shared default
        // name.
        ds.Tables[0].TableName = "Main";

      

        //Annex A

        Cls_ITServe_GenFunc appFunc1 = new Cls_ITServe_GenFunc();
        DataSet dsAnnexA = (DataSet)appFunc1.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25_Annexure_A",
            "@CodeNo~@AssYear~@QryType",
            DbType.String, CodeNo,
            DbType.String, AssYear,
            DbType.String, "Select");
        dsAnnexA.Tables[0].TableName = "Annex A";
        ds.Merge(dsAnnexA);



        // Annex B

        Cls_ITServe_GenFunc appFunc2 = new Cls_ITServe_GenFunc();
        DataSet dsAnnexB = (DataSet)appFunc2.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25_Annexure_B",
            "@CodeNo~@AssYear~@QryType",
            DbType.String, CodeNo,
            DbType.String, AssYear,
            DbType.String, "Select");
        dsAnnexB.Tables[0].TableName = "Annex B";
        ds.Merge(dsAnnexB);

       


    }
    #endregion

    #region Save Data

    private void SaveData()
    {

        // Recomputes SrNo from the row count, so any value set by the caller is replaced before
        // the update runs.
        SrNo = GetSrNo();
        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();

        // Sends all six text box values with QryType "Update"; getDateValue converts the
        // quarter-end box for the Date parameter, and the other boxes go as raw text.
        int j = (int)appFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.NonQry,
            "ITForms", "usp_upvat_Form25",
            "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@QuaEnd~@NameAdd~@Phone~@TinTdn~@wef~@Status",

            DbType.Int32, SrNo,
            DbType.String, PartyCode,
            DbType.String, "Update",
            DbType.String, UserId, DbType.String, CodeNo, 
            DbType.Int32, AssYear,
            DbType.Date, appFunc.getDateValue(Txtqua_end),
            DbType.String,Txt_Name_add.Text,
            DbType.String, Txt_phon.Text, 
            DbType.String, Txt_TIN.Text,
            DbType.String, Txt_wef.Text,
            DbType.String, TxtStatus.Text);

    }
    #endregion

    #region EXIT Button

    protected void btn_exit_Click(object sender, EventArgs e)
    {
        if (this.ViewState["SrNo"] != null) SrNo = ((int)this.ViewState["SrNo"]);
        // Saves before leaving, then clears the view-state SrNo so a later visit starts without
        // it.
        SaveData();
        this.ViewState.Remove("SrNo");
        Response.Redirect("~/Default.aspx");
    }
    #endregion

    #region GetSrno

    /// <summary>
    /// Returns the number of rows the SELECT finds for this party and year, not a stored serial
    /// value; 0 means nothing is saved yet. The result is also left in ds1.
    /// </summary>
    private int GetSrNo()
    {
        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)appFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master, Cls_ITServe_GenFunc.RetType.DtSet,
            "ITForms", "usp_upvat_Form25",
            "@QryType~@CodeNo~@AssYear",
            DbType.String, "SELECT",
            DbType.String, CodeNo,
            DbType.Int32, Convert.ToInt32(AssYear));


        return Convert.ToInt32(ds1.Tables[0].Rows.Count);
    }
    #endregion

    #region CloseRTF

    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        // closeRTFWeb takes its options by reference: no toolbars, save type 0, non-interactive,
        // and the save option shown.
        byte nToolBars = 0;
        byte nSaveType = 0;
        bool IsInteractive = false;
        bool ShowSave = true;
        String Result = ObjRtf.closeRTFWeb(ref nToolBars, ref nSaveType, ref IsInteractive, ref ShowSave);
        // The finished RTF text and a file name are left in session under sFilename and sRtfVal
        // before the redirect to RTF.aspx.
        HttpContext.Current.Session["sFilename"] = "Form25.rtf";
        HttpContext.Current.Session["sRtfVal"] = Result;
        HttpContext.Current.Response.Redirect("~/Pages/RTF.aspx");
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), ClientID, "window.open('RTF.aspx');", true);
    }
    #endregion

    #endregion

    /// <summary>
    /// Each navigation button redirects to a separate Form XXV sub-page without calling SaveData,
    /// so unsaved text box edits are not written.
    /// </summary>
    protected void Btn_GridTotalAmt_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25_AmountDeduct.aspx");
    }
    protected void btn_AnnexureA_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25_AnnexureA.aspx");
    }

    protected void btn_Annexure_B_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form25_AnnexureB.aspx");
    }
}
