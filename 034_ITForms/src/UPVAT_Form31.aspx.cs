/*
 * Edits and saves a single Form XXXI record per party and assessment year, all through one stored
 * procedure. GetSrNo counts that record's rows. On the first load, LoadData copies the first row
 * into the text boxes when the count is non-zero. The exit button writes every box back with an
 * "Update" query before leaving. The preview button gathers the main, deposit and payment result
 * sets into one DataSet. CloseRTF is the step that hands finished RTF text to a viewer page
 * through the session.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;
using RTFDoc;

public partial class New_Form_UPVAT_Form31 : System.Web.UI.Page
{
    /// <summary>
    /// CodeNo and PartyCode are both filled from the same session key, ItPartyCode.
    /// </summary>
    string CodeNo, PartyCode, str;
    int AssYear, Period, SrNo;
    string UserId;
    string TemplateData = "";
    /// <summary>
    /// Holds the last result of GetSrNo, which replaces it on every call.
    /// </summary>
    DataSet ds1 = new DataSet();
    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-XXXI", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Convert.ToInt32 on an object returns 0 when the session key is missing, unlike the
        // ToString-based reads around it.
        Period = Convert.ToInt32(Session["Period"]);
        // This session value is overwritten by GetSrNo on the first load and again before every
        // save or preview.
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        PartyCode = Session["ItPartyCode"].ToString();
        UserId = Session["ITUserId"].ToString();

        if (!IsPostBack)
        {
            // SrNo becomes the number of saved rows, so any value above zero means a record exists
            // to load.
            SrNo = GetSrNo();
            if (SrNo > 0)
                LoadData();
        }
    }

    /// <summary>
    /// Sends every text box as one "Update" call, with SrNo recomputed as the current row count. An
    /// empty amount box is sent as 0. Any other non-numeric amount makes Convert.ToDecimal throw
    /// before the call is made.
    /// </summary>
    private void SaveData()
    {
        SrNo = GetSrNo();
        int iRes = (int)new Cls_ITServe_GenFunc()
                                    .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                               Cls_ITServe_GenFunc.RetType.NonQry,
                                               "ITForms",
                                               "usp_upvat_Form31",
                                               "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@nBookNo~@SlNo~@TinTdn~@wef1~@IssueDt~@ConNameAdd~@Tin_Tdn2~@wef2~@EndMonth~@NameAdd_Cont~@TinTdn3~@wef3~@AmtDepo~@status",
                                               DbType.Int32, SrNo,
                                               DbType.String, PartyCode,
                                               DbType.String, "Update",
                                               DbType.String, UserId,
                                               DbType.String, CodeNo,
                                               DbType.Int32, AssYear,
                                               DbType.String, Txt_BookNo.Text,
                                               DbType.String, Txt_SlNo.Text,
                                               DbType.String, Txt_TDN.Text,
                                               DbType.String, Txt_WEF.Text,
                                               DbType.Date, new Cls_ITServe_GenFunc().getDateValue(Txt_issueDate),
                                               DbType.String, Txt_NameAdd.Text,
                                               DbType.String, Txt_TIN_TDN.Text,
                                               DbType.String, txt_wef2.Text,
                                               DbType.Date, new Cls_ITServe_GenFunc().getDateValue(Txt_mnthEnd),
                                               DbType.String, Txt_NameADD1.Text,
                                               DbType.String, Txt_Tin.Text,
                                               DbType.String, Txt_wef3.Text,
                                               DbType.Decimal, Convert.ToDecimal(Txt_AmtDepo.Text == "" ? "0" : Txt_AmtDepo.Text),
                                               DbType.String, TxtStatus.Text
                                              );
    }
    /// <summary>
    /// Only the first returned row is used. Each column is copied into the text box at the same
    /// position in the argument list.
    /// </summary>
    private void LoadData()
    {
        DataSet ds = (DataSet)new Cls_ITServe_GenFunc()
                                    .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                               Cls_ITServe_GenFunc.RetType.DtSet,
                                               "ITForms",
                                               "usp_upvat_Form31",
                                               "@QryType~@CodeNo~@AssYear",
                                               DbType.String, "SELECT",
                                               DbType.String, CodeNo,
                                               DbType.Int32, AssYear
                                              );
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds.Tables[0].Rows[0];
            // Fourteen column names are matched to fourteen text boxes, so adding a field means
            // extending both lists in the same order.
            FillData(Dr, "nBookNo~SlNo~TinTdn~wef1~IssueDt~ConNameAdd~Tin_Tdn2~wef2~EndMonth~NameAdd_Cont~TinTdn3~wef3~AmtDepo~status",
                         Txt_BookNo, Txt_SlNo, Txt_TDN, Txt_WEF, Txt_issueDate, Txt_NameAdd, Txt_TIN_TDN, txt_wef2, Txt_mnthEnd, Txt_NameADD1, Txt_Tin, Txt_wef3, Txt_AmtDepo, TxtStatus
                        );
        }
    }
    /// <summary>
    /// Returns the count of rows the SELECT query returns for this party and year, not a stored
    /// serial value. For example, one saved record gives 1.
    /// </summary>
    private int GetSrNo()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc()
                                    .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                               Cls_ITServe_GenFunc.RetType.DtSet,
                                               "ITForms",
                                               "usp_upvat_Form31",
                                               "@QryType~@CodeNo~@AssYear",
                                               DbType.String, "SELECT",
                                               DbType.String, CodeNo,
                                               DbType.Int32, Convert.ToInt32(AssYear)
                                              );
        return Convert.ToInt32(ds1.Tables[0].Rows.Count);
    }

    /// <summary>
    /// The i-th name in the '~' list fills the i-th text box. Fewer boxes than names throws
    /// IndexOutOfRangeException, and a column name missing from the row throws. A DBNull value
    /// becomes an empty string.
    /// </summary>
    private void FillData(DataRow Dr, String FieldNames, params TextBox[] Txt)
    {
        String[] cTxt = FieldNames.Split('~');
        for (int i = 0; i <= cTxt.Length - 1; i++)
            Txt[i].Text = Dr[cTxt[i]].ToString().Trim();
    }
    /// <summary>
    /// Saving has to come before Redirect, because Redirect ends the response and nothing after it
    /// would run.
    /// </summary>
    protected void btn_exit_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Default.aspx");
    }
    /// <summary>
    /// Whatever ViewState held before, it ends up holding the fresh row count, which SrNo then
    /// mirrors.
    /// </summary>
    protected void btn_preview_Click(object sender, EventArgs e)
    {
        if (ViewState["SrNo"] != null)
            SrNo = (int)ViewState["SrNo"];

        ViewState["SrNo"] = GetSrNo();
        SrNo = (int)ViewState["SrNo"];
        RTFDoc.RTF rtf = new RTFDoc.RTF();


        DataSet Tdtb = (DataSet)new Cls_ITServe_GenFunc()
                                         .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                                    Cls_ITServe_GenFunc.RetType.DtSet,
                                                    "ITForms",
                                                    "usp_upvat_Form31",
                                                    "@CodeNo~@AssYear~@QryType",
                                                    DbType.String, CodeNo,
                                                    DbType.String, AssYear,
                                                    DbType.String, "Select"
                                                   );
        // Each table is renamed before Merge. DataSet.Merge matches tables by name, so leaving all
        // three with the default name would pour their rows into one table instead of keeping
        // Main, Deposit and Payment separate.
        Tdtb.Tables[0].TableName = "Main";
        DataSet Tdtb2 = (DataSet)new Cls_ITServe_GenFunc()
                                      .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                                 Cls_ITServe_GenFunc.RetType.DtSet,
                                                 "ITForms",
                                                 "usp_upvat_form31_Deposit",
                                                 "@CodeNo~@AssYear~@QryType",
                                                 DbType.String, CodeNo,
                                                 DbType.String, AssYear,
                                                 DbType.String, "Select"
                                                 );
        Tdtb2.Tables[0].TableName = "Deposit";
        Tdtb.Merge(Tdtb2);
        DataSet Tdtb1 = (DataSet)new Cls_ITServe_GenFunc()
                                      .ExecuteSP(Cls_ITServe_GenFunc.SoftType.Master,
                                                 Cls_ITServe_GenFunc.RetType.DtSet,
                                                 "ITForms",
                                                 "usp_upvat_Form31_payment",
                                                 "@CodeNo~@AssYear~@QryType",
                                                 DbType.String, CodeNo,
                                                 DbType.String, AssYear,
                                                 DbType.String, "Select"
                                                 );
        Tdtb1.Tables[0].TableName = "Payment";
        Tdtb.Merge(Tdtb1);
    }
    /// <summary>
    /// Closes the RTF object to get its text, then stores the file name and text in the session for
    /// the RTF viewer page to read after the redirect.
    /// </summary>
    private void CloseRTF(ref RTF ObjRtf)
    {
        byte RtfParm = 0;
        byte DocsType = 0;
        bool PreviewReq = false;
        bool IsweB = true;
        string RTFData = ObjRtf.closeRTFWeb(ref RtfParm, ref DocsType, ref PreviewReq, ref IsweB);

        HttpContext.Current.Session["sFilename"] = "Form31.rtf";
        HttpContext.Current.Session["sRtfVal"] = RTFData;
        HttpContext.Current.Response.Redirect("~/Pages/RTF.aspx");
        ScriptManager.RegisterClientScriptBlock(
                                                this.Page, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true
                                                );
    }

    /// <summary>
    /// Leaves the form without saving, unlike the exit button.
    /// </summary>
    protected void btn_DepPay_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/New Form/UPVAT_Form31_Deposit_Payament.aspx");
    }
    
}
