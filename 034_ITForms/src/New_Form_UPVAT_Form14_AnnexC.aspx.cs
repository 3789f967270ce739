/*
 * Shows and saves the document checklist for Form XIV Annexure C. Each request reads the party
 * code, assessment year, annex serial number and user id from session. On the first request with a
 * positive serial number, the stored row is loaded and matching boxes are ticked. The button
 * writes every checklist and both annex flags through one "Update" call, then returns to the Form
 * 14 page. CheckList turns a box list into a tilde-terminated string and CheckBoxFill reads such a
 * string back, so the stored columns keep that format.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form14_AnnexC : System.Web.UI.Page
{
    /// <summary>
    /// Filled by GetSrNo; the other methods use their own local datasets.
    /// </summary>
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear;
    int Period, SrNo;
    string UserId, PartyCode, str;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        objGen.SetPageTitles("Form-XIV", new Label[3] { LblCode, LblHeading, LblAssYear });

        // Calling ToString on a session key that is not set throws, so these four session values
        // must be set before this page is opened.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
        UserId = Session["ITUserId"].ToString();

        // Loading only on the first request keeps the ticks the browser posts back; reloading on
        // postback would overwrite the user's edits before SaveData reads them.
        if (!IsPostBack && SrNo > 0)
            LoadData();
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("UPVAT_Form14.aspx");
    }

    /// <summary>
    /// Returns the number of rows the SELECT query finds for this code, year and serial number;
    /// here SrNo is passed with a string parameter type.
    /// </summary>
    private int GetSrNo()
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form14_Annexure_C", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, Convert.ToInt32(AssYear), DbType.String, SrNo);
        return Convert.ToInt32(ds1.Tables[0].Rows.Count);
    }


    /// <summary>
    /// Sends the six checklists as tilde strings and the two annex boxes as 0 or 1, keyed by serial
    /// number, code and year.
    /// </summary>
    private void SaveData()
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        int result = (int)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_Form14_Annexure_C",
            "@SrNo~@PartyCode~@QryType~@UserId~@CodeNo~@AssYear~@IdProof~@AddProof~@BusinessAddProof~@ConstitutionDoc~@RegAct~@TransportProop~@Annex_A~@Annex_B",
            DbType.Int32, SrNo, DbType.String, PartyCode, DbType.String, "Update", DbType.String, UserId, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, CheckList(ChKList_ID), DbType.String, CheckList(ChkListADD), 
            DbType.String, CheckList(ChkListBusADD), DbType.String, CheckList(ChkListDocument), DbType.String, CheckList(ChkListRegiActs), DbType.String, CheckList(ChkListTransport),
            DbType.Int32, Convert.ToInt32(ChkAnnexA.Checked), DbType.Int32, Convert.ToInt32(ChkAnnexB.Checked));
    }

    /// <summary>
    /// Only the first returned row is used; if none comes back the controls keep their default
    /// state.
    /// </summary>
    private void LoadData()
    {

        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        DataSet dsUP = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form14_Annexure_C"
            , "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);

        if (dsUP.Tables[0].Rows.Count > 0)
        {
            DataRow drDS = dsUP.Tables[0].Rows[0];
            string DBstr = drDS["IdProof"].ToString();
            CheckBoxFill(DBstr, ChKList_ID);
            DBstr = drDS["AddProof"].ToString();
            CheckBoxFill(DBstr, ChkListADD);
            DBstr = drDS["BusinessAddProof"].ToString();
            CheckBoxFill(DBstr, ChkListBusADD);
            DBstr = drDS["ConstitutionDoc"].ToString();
            CheckBoxFill(DBstr, ChkListDocument);
            DBstr = drDS["RegAct"].ToString();
            CheckBoxFill(DBstr, ChkListRegiActs);
            DBstr = drDS["TransportProop"].ToString();
            CheckBoxFill(DBstr, ChkListTransport);
            ChkAnnexA.Checked = Convert.ToBoolean(dsUP.Tables[0].Rows[0]["Annex_A"]);
            ChkAnnexB.Checked = Convert.ToBoolean(dsUP.Tables[0].Rows[0]["Annex_B"]);
        }

    }

    /// <summary>
    /// Example: items with values A, B and C where A and C are ticked give "A~C~", always with a
    /// trailing tilde; nothing ticked gives an empty string.
    /// </summary>
    protected string CheckList(CheckBoxList ChBoxList)
    {
        string str = "";
        for (int i = 0; i < ChBoxList.Items.Count; i++)
            if (ChBoxList.Items[i].Selected == true)
                str += ChBoxList.Items[i].Value + "~";
        return str;
    }

    /// <summary>
    /// "A~C~" splits into A, C and an empty last piece, which only matches an item whose value is
    /// empty. Matching items are ticked, but items already ticked are never cleared.
    /// </summary>
    protected void CheckBoxFill(string str, CheckBoxList chkList)
    {
        string[] lstControlID = str.Split('~');
        for (int s = 0; s < lstControlID.Length; s++)
        {
            for (int i = 0; i < chkList.Items.Count; i++)
            {
                if (chkList.Items[i].Value == lstControlID[s].ToString())
                    chkList.Items[i].Selected = true;
            }
        }
    }
}
