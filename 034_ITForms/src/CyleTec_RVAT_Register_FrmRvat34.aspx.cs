/*
 * Edits the header of a FORM VAT-34 entry and passes its master id to the detail page through
 * session. Page_Load takes the serial number from EditSrNo, falling back to ExitSrno, and on the
 * first load reads the saved quantity and EntryId. SaveData writes the header through usp_rvt_34
 * and throws on any reported error. It then sets Session["Masterid"] either to the loaded EntryId
 * or to the id found by query type 11.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex.CommFunctions;


public partial class CyleTec_RVAT_Register_FrmRvat34 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    dataConnSQL dcn;

    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId = "";

    string PartyCode = "";

    frontEndFunctions frn = new frontEndFunctions(2);

    int masterid, masterSrNo;

    System.Data.DataSet dst;

    private int SrNo;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        string MainHead = "FORM VAT-34";
        cls.SetPageTitles(MainHead, new Label[] { LblCode, LblHeading, LblAssYear });

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        // Copied under useId because the enclosure grid's save handler reads that key.
        Session["useId"] = sUserId;
        // Only the first four characters of the year are kept, so the session value must be at
        // least four characters long and start with digits for Convert.ToInt32.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        // When no edit serial is set, the serial left by an earlier save-and-continue is used.
        if (SrNo == 0) SrNo = Convert.ToInt32(Session["ExitSrno"]);
        if (!IsPostBack )
        {
            if (SrNo > 0) fillFormData(SrNo);
        }
    }

    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_34", "@QryType~@CLIENTID~@UserId~@SrNO",
                 new object[] { 1, sCodeNo, sUserId ,SNO});

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            TxtQtyWTIn.Text = Convert.ToString(dst.Tables[0].Rows[0]["QuantityWeightIn"]);
           
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);
           
             // Kept in session so that SaveData, on a later postback, can reuse this entry's id as
             // Masterid.
             Session["masterSrNo"] = masterSrNo;

        }
    }

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        dcn.ExecNonQry("usp_rvt_34", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@QuantityWeightIn",  new object[] { sCodeNo, sUserId, SrNo, AssYear, PartyCode, TxtQtyWTIn.Text });
        // Throwing here stops the method before Session["Masterid"] is touched.
        if (!string.IsNullOrEmpty(dcn.LastError)) throw new Exception(dcn.LastError);
        dst = dcn.FillDataset("usp_rvt_34", "@QryType~@CLIENTID~@UserId", new object[] { 11, sCodeNo, sUserId });
        // Leaves masterid at the EntryId of the last row returned; with no rows it stays 0.
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            masterid = Convert.ToInt32(dst.Tables[0].Rows[i]["EntryId"]);
        // New records, and edits whose entry was never loaded, take the looked-up id; otherwise
        // the loaded EntryId is kept.
        if (SrNo == 0 || Session["masterSrNo"] == null)
            Session["Masterid"] = masterid;
        else
            Session["Masterid"] = Session["masterSrNo"].ToString();
        System.String sError = dcn.LastError;
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        // Cleared so a later visit does not reopen this entry through the ExitSrno fallback.
        Session.Remove("ExitSrno");
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    

    protected void btn_grid_Click(object sender, EventArgs e)
    {
       
        SaveData();
        Response.Redirect("FormVAT34_Detail.aspx");
    }


    
}
