/*
 * Edits the Form VIIG Annexure B checklist of attached documents for the party and year held in
 * session. On the first request, saved values are loaded only when a positive annexure serial
 * exists. Pressing Exit always saves with query type "Update" before redirecting to the Form VIIG
 * page's second tab. The "other acts" checkbox list is stored as one string of selected values,
 * each followed by '#'.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Data.SqlClient;

public partial class New_Form_UPVAT_Form7G_AnnexB : System.Web.UI.Page
{

    //Other var
    private string CodeNo;
    /// <summary>
    /// Period is read from session, and a missing value converts to 0.
    /// </summary>
    private int AssYear, Period, SrNo;
    private string UserId;
    /// <summary>
    /// Starts as null and is appended to by CheckBoxSave; concatenating onto null acts like
    /// starting from "".
    /// </summary>
    private string str;
    DataSet ds1 = new DataSet();

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
        ItFun.SetPageTitles("Form-VIIG", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        UserId = Session["ITUserId"].ToString();


        if (!IsPostBack)
        {
            // A serial of 0 means there is nothing saved yet, so the controls keep their defaults.
            if (SrNo > 0)
                LoadData();
        }
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Saving comes first because Response.Redirect ends the request.
        SaveData();
        Response.Redirect("UPVAT_Form7G.aspx?Tab=2");
    }

    /// <summary>
    /// Splits FieldNames on '~' and copies each named column, trimmed, into the text box at the
    /// same position; Txt needs at least as many boxes as names.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] Fld = FieldNames.Split("~".ToCharArray());
        for (int i = 0; i <= Fld.Length - 1; i++)
            Txt[i].Text = Dr[Fld[i]].ToString().Trim();
    }

    /// <summary>
    /// Selected values "A" and "C" give "A#C#", with a trailing '#'.
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        int intChkCount = chkLst.Items.Count;

        for (int i = 0; i < intChkCount; i++)
        {
            if (chkLst.Items[i].Selected == true)
            {
                str += chkLst.Items[i].Value + "#";
            }
        }
        return str;
    }

    /// <summary>
    /// "A#C#" splits into "A", "C" and "", so the empty piece matches only an item whose value is
    /// empty; existing selections are never cleared.
    /// </summary>
    protected void CheckBoxFatch(String str, CheckBoxList chk)
    {
        string[] reason = str.Split('#');
        for (int i = 0; i < reason.Length; i++)
        {
            for (int j = 0; j < chk.Items.Count; j++)
            {
                if (chk.Items[j].Value == reason[i].ToString())
                {
                    chk.Items[j].Selected = true;
                }
            }
        }
    }

    private void SaveData()
    {
        Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
        // CodeNo is sent as both @PartyCode and @CodeNo, and each checkbox becomes 0 or 1.
        int iRes = (int)ItFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_B", "@SrNo~@PartyCode~@QryType~@UserId~@CodeNo~@AssYear~@ApplicantProof~@OfficeAdd~@OtherAct~@AnnexureA~@AnnexureB~@ChallanLateFee",
            DbType.Int32, SrNo, DbType.String, CodeNo, DbType.String, "Update", DbType.String, UserId, DbType.String, CodeNo, DbType.Int32, AssYear,
            DbType.Int32, Convert.ToInt32(chkApplicantProof.Checked), DbType.Int32, Convert.ToInt32(chkOfficeAdd.Checked), DbType.String, CheckBoxSave(ChkOtherAct), DbType.Int32, Convert.ToInt32(chkAnnexureA.Checked), DbType.Int32, Convert.ToInt32(chkAnnexureB.Checked), DbType.Int32, Convert.ToInt32(chkChallanLateFee.Checked));
    }

    private void LoadData()
    {
        Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
        // SrNo is sent as a string parameter here although it is an integer field.
        DataSet ds = (DataSet)ItFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_B", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo);
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds.Tables[0].Rows[0];
            String StrTemp = Dr["OtherAct"].ToString();
            CheckBoxFatch(StrTemp, ChkOtherAct);

            // Each flag column must hold a value that converts to bool, because DBNull cannot be
            // converted.
            chkApplicantProof.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["ApplicantProof"]);
            chkOfficeAdd.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["OfficeAdd"]);
            chkAnnexureA.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["AnnexureA"]);
            chkAnnexureB.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["AnnexureB"]);
            chkChallanLateFee.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["ChallanLateFee"]);
        }
    }
}
