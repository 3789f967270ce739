/*
 * Edits one stored record keyed by the session's party code, assessment year and serial number.
 * Page_Load copies the session values into fields on every request. On the first request with a
 * positive serial number, LoadData fills the checkbox lists, flags, radio lists and text box from
 * the first returned row. The exit button runs SaveData, which sends all of these control values
 * back with an UPDATE query type, and then redirects to UPVAT_Form7.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using System.Data.OleDb;
using co_rtfhtm;

public partial class UPVAT_Form07_AnxE : System.Web.UI.Page
{
    private string CodeNo;
    /// <summary>
    /// SrNo picks the record to load and update; 0 means no record was chosen, and the form then
    /// starts empty.
    /// </summary>
    private int AssYear, Period, SrNo;
    private string UserId, PartyCode;
    private DataSet ds1 = new DataSet();
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ITFun = new Cls_ITServe_GenFunc();
        ITFun.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ITPartyCode"].ToString();
        // Convert.ToInt32 returns 0 for a missing session entry, so an absent AnexSrNo skips the
        // load, while missing CodeNo or UserId entries throw.
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["AnexSrNo"]);
        UserId = Session["ITUserId"].ToString();

        // Loading only on the first request keeps the user's edits, which ASP.NET restores from
        // view state on postback.
        if (!IsPostBack)
        {
            if (SrNo > 0)
                LoadData();
        }
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }


    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Saving before the redirect means every exit writes the current form state back, even
        // when nothing changed.
        SaveData();
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
    /// <summary>
    /// Fills the boxes in the order of the '~'-separated field names, so Txt must hold at least as
    /// many boxes as there are names or indexing throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] FldName = FieldNames.Split('~');
        for (int i = 0; i <= FldName.Length - 1; i++)
            Txt[i].Text = Dr[FldName[i]].ToString().Trim();
    }
    string str = "";
    /// <summary>
    /// Joins the values of the selected items, each followed by '#'. Selecting values 1 and 3 gives
    /// "1#3#", and selecting none gives an empty string; CheckBoxFatch reads this format back.
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        str = "";
        int chkcnt = chkLst.Items.Count;
        for (int i = 0; i < chkcnt; i++) { if (chkLst.Items[i].Selected == true) { str = str + chkLst.Items[i].Value + "#"; } }
        return str;
    }
    /// <summary>
    /// Splits on '#' and ticks every item whose value equals a piece. "1#3#" yields "1", "3" and a
    /// trailing empty piece, which matches only an item with an empty value; ticks already set are
    /// never cleared.
    /// </summary>
    protected void CheckBoxFatch(string str, CheckBoxList chk)
    {
        string[] boxstr = str.Split('#');
        for (int i = 0; i < boxstr.Length; i++)
        {
            for (int j = 0; j < chk.Items.Count; j++)
            {
                if (chk.Items[j].Value == boxstr[i].ToString())
                {
                    chk.Items[j].Selected = true;
                }
            }
        }
    }
    private void LoadData()
    {
        Cls_ITServe_GenFunc ITFun = new Cls_ITServe_GenFunc();
        const string procName = "usp_upvat_FormVII_Annexure_E";
        // ExecuteSP takes the parameter names as one '~'-separated list, followed by one type and
        // value pair per name in the same order.
        DataSet ds = (DataSet)ITFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08",
                                         procName, "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, CodeNo,
                                         DbType.Int32, AssYear, DbType.String, SrNo);
        // Only the first returned row is used; with no rows the controls keep their defaults.
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds.Tables[0].Rows[0];
            string Proof_Identity, Add_Residence, Add_Business, Constitution, Registration, PRes;
            Proof_Identity = Dr["Proof_Identity"].ToString();
            Add_Residence = Dr["Add_Residence"].ToString();
            Add_Business = Dr["Add_Business"].ToString();
            Constitution = Dr["Constitution"].ToString();
            Registration = Dr["Registration"].ToString();
            PRes = Dr["PRes"].ToString();

            CheckBoxFatch(Proof_Identity, chkIdentityProof);
            CheckBoxFatch(Add_Residence, chkResiAddProof);
            CheckBoxFatch(Add_Business, chkBussiAddProof);
            CheckBoxFatch(Constitution, chkDocuConsti);
            CheckBoxFatch(Registration, chkRegistration);
            CheckBoxFatch(PRes, ChkPRes);
            TxtDocumentSubmit.Text = ds.Tables[0].Rows[0]["DocumentSubmit"].ToString();

            // Convert.ToBoolean throws on DBNull, so these columns must be non-null in the
            // returned row.
            chk_Annex_A.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Annex_A"]);
            chk_Annex_B.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Annex_B"]);
            chk_Annex_C.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Annex_C"]);
            chk_Annex_D.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Annex_D"]);
            chkChallanLateFee.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Copy_Challan"]);
            // A null column becomes an empty string and leaves the radio list unchanged. Otherwise
            // the stored number is the SelectedIndex that SaveData wrote, so 2 selects the third
            // item.
            if (Dr["BranchAddrType"].ToString() != "") RdoBranchAddrType.SelectedIndex = Convert.ToInt32(Dr["BranchAddrType"].ToString());
            if (Dr["ResAddrType"].ToString() != "") RdoResAddrType.SelectedIndex = Convert.ToInt32(Dr["ResAddrType"].ToString());
            if (Dr["BusAddrType"].ToString() != "") RdoBusAddrType.SelectedIndex = Convert.ToInt32(Dr["BusAddrType"].ToString());
        }
    }

    private void SaveData()
    {
        Cls_ITServe_GenFunc ITFun = new Cls_ITServe_GenFunc();
        const string procName = "usp_upvat_FormVII_Annexure_E";
        // Each type and value pair must sit at the position of its name in the list. The checkbox
        // lists are stored in the '#'-joined form from CheckBoxSave, and the radio lists as their
        // SelectedIndex, which is -1 when nothing is selected.
        int result = (int)ITFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat,
                                      Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08",
                                      procName, "@SrNo~@PartyCode~@QryType~@UserId~@CodeNo~@AssYear~@Proof_Identity" +
                                      "~@Add_Residence~@Add_Business~@Constitution~@Registration~@Annex_A~@Annex_B" +
                                      "~@Annex_C~@Annex_D~@Copy_Challan~@PRes~@ResAddrType~@BusAddrType~@BranchAddrType~@DocumentSubmit",
                                      DbType.Int32, SrNo, DbType.String, PartyCode,
                                      DbType.String, "UPDATE", DbType.String, UserId,
                                      DbType.String, CodeNo, DbType.Int32, AssYear,
                                      DbType.String, CheckBoxSave(chkIdentityProof),
                                      DbType.String, CheckBoxSave(chkResiAddProof),
                                      DbType.String, CheckBoxSave(chkBussiAddProof),
                                      DbType.String, CheckBoxSave(chkDocuConsti),
                                      DbType.String, CheckBoxSave(chkRegistration),
                                      DbType.String, chk_Annex_A.Checked,
                                      DbType.String, chk_Annex_B.Checked,
                                      DbType.String, chk_Annex_C.Checked,
                                      DbType.String, chk_Annex_D.Checked,
                                      DbType.String, chkChallanLateFee.Checked,
                                      DbType.String, CheckBoxSave(ChkPRes),
                                      DbType.Int16, RdoResAddrType.SelectedIndex,
                                      DbType.Int16, RdoBusAddrType.SelectedIndex,
                                      DbType.Int16, RdoBranchAddrType.SelectedIndex,
                                      DbType.String, TxtDocumentSubmit.Text);
    }
}
