/*
 * Backs a long data-entry form for one client's record. Page_Load reads the client id, the first
 * four characters of ITAssYear, the party code and the record number being edited from Session. It
 * then either loads a saved header row plus three detail grids, or shows the three grids blank.
 * Each grid is mirrored by a DataTable kept in Session under "dt" plus the grid's ID, which the
 * add-row and delete-row handlers copy typed text into and rebind from. Saving calls a stored
 * procedure with every header field, works out the record number for a new form, then rewrites
 * each grid's detail rows with delete-then-insert SQL.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;

public partial class CyleTec_RVAT_RegistrationForms_FrmRvatLTH01 : System.Web.UI.Page
{
    dataConnSQL dc;
    /// <summary>
    /// Set anew by each fillgrid call; the other methods open their own local dataConnSQL.
    /// </summary>
    dataConnSQL dcn;
    string AssYear = "";
    string sCodeNo = "";
    /// <summary>
    /// Fixed user id sent with every procedure call and spliced unquoted into SaveGridInTable's
    /// SQL, so it must stay numeric text.
    /// </summary>
    string sUserId = "198";
    string PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions();
    /// <summary>
    /// Shared result set, replaced by fillFormData, fillgrid and SaveGridInTable in turn;
    /// fillFormData reads every header value and EntryId before its fillgrid calls replace it.
    /// </summary>
    DataSet dst = new DataSet();
    /// <summary>
    /// Replaced on every Page_Load from Session; 0 means a new form, which SaveData turns into a
    /// stored number before saving the grids.
    /// </summary>
    int SrNo = 1;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc obj = new Cls_ITServe_GenFunc();
        obj.SetPageTitles("CyleTec-LTH01", new Label[] { LblCode, LblHeading, LblAssYear });

        // The Session indexer returns null for a missing key, so a missing ClientId, ITAssYear or
        // ItPartyCode throws NullReferenceException here; ITAssYear must also have at least four
        // characters for Substring(0, 4).
        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 gives 0 for a missing EditSrNo, which sends the first load down the
        // blank-grid path.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        // Runs before the IsPostBack test, so the date boxes and delete confirms are set up on
        // postbacks too.
        SetJavaScript();
        if (!IsPostBack)
        {
            // A positive number loads that saved record, and fillFormData fills the grids with the
            // header's EntryId; if the procedure returns no row, no grid is bound and no dt
            // Session table is set on this load.
            if (SrNo > 0)
            {
                fillFormData(SrNo);
            }
            else
            {
                // MasterId 0 loads detail rows stored under master id 0 if there are any,
                // otherwise one blank row; each grid is then padded to six rows.
                fillgrid(0, GrdPoint2);
                fillgrid(0, GrdPoint7);
                fillgrid(0, GrdPoint10);
            }
        }
    }
    /// <summary>
    /// Attaches the date-box helper to sixteen date boxes and a confirm prompt to the three delete
    /// buttons.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(TxtDt5bFrom);
        frn.SetDateText(TxtDt6End);
        frn.SetDateText(txtDt6Start);
        frn.SetDateText(TxtDtBussFrom);
        frn.SetDateText(TxtDtBussTo);
        frn.SetDateText(TxtDtCBussFrom);
        frn.SetDateText(TxtDtCBussTo);
        frn.SetDateText(TxtDtCEffect);
        frn.SetDateText(TxtDt5DEffect);
        frn.SetDateText(TxtDtBussDate);
        frn.SetDateText(txtDtDated1);
        frn.SetDateText(txtDtDated2);
        frn.SetDateText(txtDtDated3);
        frn.SetDateText(TxtDtDated4);
        frn.SetDateText(TxtDtIssueDate);
        frn.SetDateText(TxtDtOnWhichCalled);
        // Returning false from confirm cancels the button's postback, so the server delete
        // handlers run only after the user agrees.
        GrdPoint2DeleteRow.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        GrdPoint10DeleteRow.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");
        ButtonDeleteRow7.Attributes.Add("onclick", "return confirm('Are you sure you want to delete this record');");

    }
    /// <summary>
    /// Loads row 0 of the first table returned by usp_rvt_MastLTH01 (QryType 1) into the text
    /// boxes, radio lists and date boxes, then fills the three grids with detail rows whose
    /// MasterId is that row's EntryId.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dataConnSQL dc = new dataConnSQL();
        // Parameter names are joined with '~' and paired by position with the values that follow,
        // so the two lists must stay in the same order.
        dst = dc.FillDataset("usp_rvt_MastLTH01",
         "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);

        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {

                TxtTo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TxtTo"]);
                TxtAuthSign.Text = Convert.ToString(dst.Tables[0].Rows[0]["AuthSign"]);
                TxtBussNameAndStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["BussNameAndStatus"]);
                TxtBussName.Text = Convert.ToString(dst.Tables[0].Rows[0]["BussName"]);
                TxtFirmName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FirmName"]);
                TxtLuxuryTaxOfficer.Text = Convert.ToString(dst.Tables[0].Rows[0]["LuxuryTaxOfficer"]);
                TxtIWeName.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
                Txt5DName.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name5D"]);
                Txt7Iwe.Text = Convert.ToString(dst.Tables[0].Rows[0]["Iwe7"]);
                TxtPlace1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place1"]);
                TxtPlace2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place2"]);
                TxtPlace3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Place3"]);
                TxtStatus1.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status1"]);
                TxtStatus2.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status2"]);
                TxtStatus3.Text = Convert.ToString(dst.Tables[0].Rows[0]["Status3"]);
                TxtAt.Text = Convert.ToString(dst.Tables[0].Rows[0]["TxtAt"]);
                TxtMS.Text = Convert.ToString(dst.Tables[0].Rows[0]["MS"]);
                TxtLthForm.Text = Convert.ToString(dst.Tables[0].Rows[0]["LthForm"]);
                TxtSrNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TxtSrNo"]);
                TxtDateNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["DateNo"]);
                TxtPlaceOnWhichCalled.Text = Convert.ToString(dst.Tables[0].Rows[0]["PlaceOnWhichCalled"]);
                TxtOfficer.Text = Convert.ToString(dst.Tables[0].Rows[0]["Officer"]);
                TxtPoint5II.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point5II"]);
                TxtPoint10.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point10"]);
                TxtPoint11.Text = Convert.ToString(dst.Tables[0].Rows[0]["Point11"]);
                TxtRCNO.Text = Convert.ToString(dst.Tables[0].Rows[0]["RCNO"]);

                // The stored value becomes a SelectedIndex while SaveData stores SelectedValue, so
                // a choice comes back only when each item's Value is its zero-based position; an
                // index outside the list throws.
                RdoOpt3IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt3IWe"]);
                RdoOpt7IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt7IWe"]);
                RdoOpt3AmAre.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt3AmAre"]);
                RdoOptMeThe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptMeThe"]);
                RdoOptOnlyPrinc.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptOnlyPrinc"]);
                RdoOptFirmType.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptFirmType"]);
                RdoOptFinAc.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptFinAc"]);
                RdoOptPlace.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptPlace"]);
                RdoOptPrtEntire.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptPrtEntire"]);


                // A DBNull column renders as an empty string, so a missing date leaves the box as
                // it is; others are shown as two-digit day, abbreviated month name of the current
                // culture and four-digit year.
                if (dst.Tables[0].Rows[0]["Dt5bFrom"].ToString().Trim() != "")
                    TxtDt5bFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dt5bFrom"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtOnWhichCalled"].ToString().Trim() != "")
                    TxtDtOnWhichCalled.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtOnWhichCalled"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtBussFrom"].ToString().Trim() != "")
                    TxtDtBussFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtBussFrom"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtBussTo"].ToString().Trim() != "")
                    TxtDtBussTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtBussTo"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtIssueDate"].ToString().Trim() != "")
                    TxtDtIssueDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtIssueDate"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtBussDate"].ToString().Trim() != "")
                    TxtDtBussDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtBussDate"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtCBussFrom"].ToString().Trim() != "")
                    TxtDtCBussFrom.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtCBussFrom"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtCBussTo"].ToString().Trim() != "")
                    TxtDtCBussTo.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtCBussTo"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtCEffect"].ToString().Trim() != "")
                    TxtDtCEffect.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtCEffect"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Dt5DEffect"].ToString().Trim() != "")
                    TxtDt5DEffect.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dt5DEffect"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Dt6Start"].ToString().Trim() != "")
                    txtDt6Start.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dt6Start"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["Dt6End"].ToString().Trim() != "")
                    TxtDt6End.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dt6End"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtDated1"].ToString().Trim() != "")
                    txtDtDated1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtDated1"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtDated2"].ToString().Trim() != "")
                    txtDtDated2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtDated2"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtDated3"].ToString().Trim() != "")
                    txtDtDated3.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtDated3"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["DtDated4"].ToString().Trim() != "")
                    TxtDtDated4.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DtDated4"]).ToString("dd-MMM-yyyy");


                bool Filed = false;
                Boolean.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out Filed);

                // EntryId is the master key of the detail rows; Convert.ToInt16 throws
                // OverflowException above 32767.
                int Id = Convert.ToInt16(dst.Tables[0].Rows[0]["EntryId"]);

                // Each fillgrid call replaces dst, so nothing after this point can read the header
                // row from it.
                fillgrid(Id, GrdPoint2);
                fillgrid(Id, GrdPoint7);
                fillgrid(Id, GrdPoint10);

            }
        }
    }
    /// <summary>
    /// Sends every header field to usp_rvt_MastLTH01 in one call, resolves SrNo for a new form,
    /// then rewrites the three grids' detail rows under that number.
    /// </summary>
    private void SaveData()
    {
        dataConnSQL dc = new dataConnSQL();
        object DtIssueDate = null;
        object DtBussDate = null;
        object DtBussFrom = null;
        object DtBussTo = null;
        object Dt5bFrom = null;
        object DtCBussFrom = null;
        object DtCBussTo = null;
        object DtCEffect = null;
        object Dt5DEffect = null;
        object Dt6Start = null;
        object Dt6End = null;
        object DtDated1 = null;
        object DtDated2 = null;
        object DtDated3 = null;
        object DtOnWhichCalled = null;
        object DtDated4 = null;


        // Blank date boxes go to the procedure as null; filled ones go as the raw text typed, not
        // as DateTime values.
        if (TxtDtIssueDate.Text != "") DtIssueDate = Convert.ToString(TxtDtIssueDate.Text); else DtIssueDate = null;
        if (TxtDtBussDate.Text != "") DtBussDate = Convert.ToString(TxtDtBussDate.Text); else DtBussDate = null;
        if (TxtDtBussFrom.Text != "") DtBussFrom = Convert.ToString(TxtDtBussFrom.Text); else DtBussFrom = null;
        if (TxtDtBussTo.Text != "") DtBussTo = Convert.ToString(TxtDtBussTo.Text); else DtBussTo = null;
        if (TxtDt5bFrom.Text != "") Dt5bFrom = Convert.ToString(TxtDt5bFrom.Text); else Dt5bFrom = null;
        if (TxtDtCBussFrom.Text != "") DtCBussFrom = Convert.ToString(TxtDtCBussFrom.Text); else DtCBussFrom = null;
        if (TxtDtCBussTo.Text != "") DtCBussTo = Convert.ToString(TxtDtCBussTo.Text); else DtCBussTo = null;
        if (TxtDtCEffect.Text != "") DtCEffect = Convert.ToString(TxtDtCEffect.Text); else DtCEffect = null;
        if (TxtDt5DEffect.Text != "") Dt5DEffect = Convert.ToString(TxtDt5DEffect.Text); else Dt5DEffect = null;
        if (txtDt6Start.Text != "") Dt6Start = Convert.ToString(txtDt6Start.Text); else Dt6Start = null;
        if (TxtDt6End.Text != "") Dt6End = Convert.ToString(TxtDt6End.Text); else Dt6End = null;
        if (txtDtDated1.Text != "") DtDated1 = Convert.ToString(txtDtDated1.Text); else DtDated1 = null;
        if (txtDtDated2.Text != "") DtDated2 = Convert.ToString(txtDtDated2.Text); else DtDated2 = null;
        if (txtDtDated3.Text != "") DtDated3 = Convert.ToString(txtDtDated3.Text); else DtDated3 = null;
        if (TxtDtOnWhichCalled.Text != "") DtOnWhichCalled = Convert.ToString(TxtDtOnWhichCalled.Text); else DtOnWhichCalled = null;
        if (TxtDtDated4.Text != "") DtDated4 = Convert.ToString(TxtDtDated4.Text); else DtDated4 = null;

        // No @QryType is passed here, unlike the load call; names and values pair by position, so
        // a field added to one list must go into the other at the same place.
        dc.ExecNonQry("usp_rvt_MastLTH01",
            "@CLIENTID~@UserId~@SRNO~@PartyCode~AssYear"
            + "~@TxtTo~@AuthSign~@BussNameAndStatus~@BussName~@FirmName~@LuxuryTaxOfficer~@IWeName"
            + "~@DtIssueDate~@DtBussDate~@DtBussFrom~@DtBussTo~@DtCBussFrom~@DtCBussTo~@DtCEffect"
            + "~@Name5D~@Dt5DEffect~@Dt6Start~@Dt6End~@Iwe7"
            + "~@Place1~@DtDated1~@Status1~@Place2~@DtDated2~@Status2~@Place3~@DtDated3~@Status3~@DtDated4"
            + "~@TxtAt~@MS~@LthForm"
            + "~@TxtSrNo~@DateNo~@DtOnWhichCalled"
            + "~@PlaceOnWhichCalled~@Officer"
            + "~@OptOnlyPrinc~@OptMeThe~@OptFirmType~@Opt3IWe~@Opt3AmAre~@OptFinAc~@OptPlace~@Opt7IWe"
            + "~@Point5II~@OptPrtEntire~@Point10~@Point11~@Dt5bFrom~@RCNO"

            , sCodeNo, sUserId, SrNo, PartyCode, AssYear,
            TxtTo.Text, TxtAuthSign.Text, TxtBussNameAndStatus.Text, TxtBussName.Text, TxtFirmName.Text, TxtLuxuryTaxOfficer.Text, TxtIWeName.Text,
            DtIssueDate, DtBussDate, DtBussFrom, DtBussTo, DtCBussFrom, DtCBussTo, DtCEffect,
            Txt5DName.Text, Dt5DEffect, Dt6Start, Dt6End, Txt7Iwe.Text,
            TxtPlace1.Text, DtDated1, TxtStatus1.Text, TxtPlace2.Text, DtDated2, TxtStatus2.Text, TxtPlace3.Text, DtDated3, TxtStatus3.Text, DtDated4,
            TxtAt.Text, TxtMS.Text, TxtLthForm.Text,
            TxtSrNo.Text, TxtDateNo.Text, DtOnWhichCalled,
            TxtPlaceOnWhichCalled.Text, TxtOfficer.Text,
            RdoOptOnlyPrinc.SelectedValue, RdoOptMeThe.SelectedValue, RdoOptFirmType.SelectedValue,
            RdoOpt3IWe.SelectedValue, RdoOpt3AmAre.SelectedValue, RdoOptFinAc.SelectedValue,
            RdoOptPlace.SelectedValue, RdoOpt7IWe.SelectedValue, TxtPoint5II.Text, RdoOptPrtEntire.SelectedValue,
            TxtPoint10.Text, TxtPoint11.Text, Dt5bFrom, TxtRCNO.Text
            );
        // Reads every header row, not only this client's, and searches them for the new SrNo
        // below.
        string StrQry1 = "select * from tbl_rvt_MastLTH01";
        DataSet dst1 = dc.FillDataset(StrQry1, CommandType.Text);
        if (SrNo == 0 && dst1.Tables[0].Rows.Count > 0)
        {
            // The form opened keeps its SrNo; a new one takes the SrNo of the party's last row, the
            // one the save just made. Convert.ToUInt16 throws for values above 65535.
            for (int i = 0; i < dst1.Tables[0].Rows.Count; i++)
                if (Convert.ToString(dst1.Tables[0].Rows[i]["CLIENTID"]) == sCodeNo)
                    SrNo = Convert.ToUInt16(dst1.Tables[0].Rows[i]["SrNo"]);
        }
        // Grids are saved only after SrNo is known, since SaveGridInTable finds the header row by
        // CLIENTID, UserId and SRNO.
        SaveGridInTable(GrdPoint2, sCodeNo, sUserId, SrNo.ToString());
        SaveGridInTable(GrdPoint7, sCodeNo, sUserId, SrNo.ToString());
        SaveGridInTable(GrdPoint10, sCodeNo, sUserId, SrNo.ToString());

        string ErrMsg = dc.LastError;


    }
    /// <summary>
    /// Binds a grid to its detail rows for one master id and keeps the table in Session as "dt"
    /// plus the grid's ID (GrdPoint7 becomes dtGrdPoint7), the key the add and delete handlers
    /// read.
    /// </summary>
    private void fillgrid(int MastId, GridView Grv)
    {
        dcn = new dataConnSQL();
        DataTable dtGrd = new DataTable();
        string strSql = "";
        string NewGridName = "";
        int J = 0;
        NewGridName = "dt" + Grv.ID;
        // The grid ID and master id are concatenated into the SQL text; MastId is an int, so it
        // cannot carry quotes.
        strSql = "select * from tbl_rvt_MastLTH01Detail where GRIDNAMENO='" + Grv.ID + "' and MasterId = " + MastId;
        dst = dcn.FillDataset(strSql, CommandType.Text);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                Grv.DataSource = dst.Tables[0];
                Grv.DataBind();
                dtGrd = new DataTable();
                dtGrd = dst.Tables[0];
                Session[NewGridName] = dtGrd;
            }
            else
            {
                // With no saved rows, one blank row is added with columns Data1 to DataN, N being
                // the grid's column count, so the detail table must have at least that many Data
                // columns.
                dtGrd = dst.Tables[0];
                DataRow dRow;
                dRow = dtGrd.NewRow();
                J = 0;
                for (J = 0; J < Grv.Columns.Count; J++)
                    dRow["Data" + Convert.ToInt16(J + 1)] = "";
                dtGrd.Rows.Add(dRow);
                Grv.DataSource = dtGrd;
                Grv.DataBind();
                Session[NewGridName] = dtGrd;
            }
        }
        DataTable tblGrd = (DataTable)Session[NewGridName];
        // AddMinRow changes dtGrd in place, so the Session entry set on the next line holds the
        // padded table.
        AddMinRow(Grv, dtGrd);
        Session[NewGridName] = dtGrd;
    }
    /// <summary>
    /// Pads a grid to six rows: while it has fewer than six, the loop runs i from Rows.Count - 1 to
    /// 4, adding one blank row per pass. With one blank row i goes 0 to 4 and adds five, ending at
    /// six; with three rows it adds three; with six or more it adds none. The grid is rebound on
    /// each pass and the same table is returned.
    /// </summary>
    private DataTable AddMinRow(GridView Grv, DataTable DtGrd)
    {
        int MinRow = 5;
        DataRow dRow = DtGrd.NewRow();
        if ((Grv.Rows.Count - 1) < MinRow)
        {
            for (int i = Grv.Rows.Count - 1; i < MinRow; i++)
            {
                dRow = DtGrd.NewRow();
                for (int j = 0; j < Grv.Columns.Count; j++)
                    dRow["Data" + Convert.ToInt16(j + 1)] = "";
                DtGrd.Rows.Add(dRow);
                Grv.DataSource = DtGrd;
                Grv.DataBind();
            }
        }
        return DtGrd;
    }
    /// <summary>
    /// Replaces one grid's detail rows: takes the first column of the matching header row as
    /// MasterId, deletes that master's rows for this grid ID, then inserts each grid row that has
    /// any non-blank text box.
    /// </summary>
    public void SaveGridInTable(GridView grv, string CLId, string UId, string SNo)
    {
        dataConnSQL dc = new dataConnSQL();
        string qrySql;
        string strQ;
        string strC;
        string strCName = grv.ID;
        string strIds;
        int Id = 0;
        int RId = 0;
        int Rowno;
        int j;
        // Single quotes are doubled because the client id goes inside quoted SQL literals; UId and
        // SNo are spliced unquoted, so they must be numeric text.
        string SafeCLId = (CLId ?? "").Replace("'", "''");

        string StrMsId = "Select * from tbl_rvt_MastLTH01 where CLIENTID='" + SafeCLId
        + "' and UserId=" + UId + " and SRNO =" + SNo;
        dst = dc.FillDataset(StrMsId, CommandType.Text);
        if (dst != null)
        {
            // With no matching header row MasterId stays 0, and the delete and inserts below then
            // use 0; a first-column value above 32767 throws OverflowException.
            if (dst.Tables[0].Rows.Count > 0)
                RId = Convert.ToInt16(dst.Tables[0].Rows[0][0].ToString());
            else RId = 0;
        }
        // Deleting before inserting makes each save a full replacement, so rows removed on screen
        // also leave the table.
        qrySql = "delete  from tbl_rvt_MastLTH01Detail where MasterId=" + RId + " and  GRIDNAMENO ='" + grv.ID + "'";
        dc.ExecNonQryText(qrySql);
        // ID numbers only the rows actually inserted: for rows filled, blank, filled, the stored
        // IDs are 1 and 2.
        Rowno = 1;
        for (int i = 0; i < grv.Rows.Count; i++)
        {
            int sts = 0;
            strQ = "insert into tbl_rvt_MastLTH01Detail (MasterId,CLIENTID,UserId,SRNO,ID,GRIDNAMENO, ";
            strC = "values (" + RId + ",'" + SafeCLId + "'," + UId + "," + SNo + ", " + Rowno + ", '" + grv.ID + "', ";
            for (j = 0; j < grv.Columns.Count; j++)
            {
                strIds = "";
                // Relies on each cell's second control being its TextBox; a cell with any other
                // control there stores an empty string for that column.
                if (grv.Rows[i].Cells[j].Controls[1].GetType() == typeof(TextBox))
                {
                    TextBox tb = (TextBox)grv.Rows[i].Cells[j].Controls[1];
                    // The blank check trims but the stored text is untrimmed; a row whose boxes
                    // are all blank, such as AddMinRow's padding, is not stored.
                    if (tb.Text.ToString().Trim() != "")
                    {
                        sts = 1;
                        strIds = tb.Text;
                    }
                }
                strQ += "Data" + Convert.ToInt16(j + 1) + ",";
                strC += "'" + strIds.Replace("'", "''") + "'" + ",";
            }
            // Trimming and then dropping the last character strips the trailing comma from both
            // lists; for two columns this yields "GRIDNAMENO, Data1,Data2 )" and "values (...,
            // 'a','' )".
            if (sts == 1)
            {
                strQ = strQ.Trim();
                strC = strC.Trim();
                int C = strQ.Length - 1;
                strQ = strQ.Substring(0, C);
                C = strC.Length - 1;
                strC = strC.Substring(0, C);
                strQ += " )";
                strC += " )";
                qrySql = strQ + " " + strC;
                dc.ExecNonQryText(qrySql);
                Rowno++;
            }
        }
    }

    //***************************  ADD / DELETE NEW ROW EVENTS OTHER GRIDS BEGIN ***************

    protected void GrdPoint2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Each data row's click passes its zero-based RowIndex and the hidden field's client id to
        // the page script SelectRow.
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", ("SelectRow(" + (e.Row.RowIndex + ("," + (HdnRowNo2.ClientID + " )")))));
            // Overwritten for each row, so after a bind the hidden field holds the row count, such
            // as 6 for a padded grid, which DeleteRow treats as past the end and turns into index
            // 0.
            HdnRowNo2.Value = Convert.ToString(e.Row.RowIndex + 1);
        }

    }

    protected void GrdPoint7_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cells 0, 2, 3 and 4 must hold a TextBox as their second control or the cast throws
            // InvalidCastException; cell 4 gets the same date setup as the page's date boxes.
            TextBox tb0 = (TextBox)e.Row.Cells[0].Controls[1];
            TextBox tb2 = (TextBox)e.Row.Cells[2].Controls[1];
            TextBox tb3 = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox tb4 = (TextBox)e.Row.Cells[4].Controls[1];
            tb0.Attributes.Add("onFocus", "SelectTextData(" + tb0.ClientID + ")");
            frn.SetDateText(tb4);
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", ("SelectRow(" + (e.Row.RowIndex + ("," + (HdnRowNo7.ClientID + " )")))));
            // As in GrdPoint2, the last bound row leaves the row count in HdnRowNo7.
            HdnRowNo7.Value = Convert.ToString(e.Row.RowIndex + 1);
        }

    }

    protected void GrdPoint10_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Same row-click wiring as GrdPoint2, reporting to HdnRowNo10.
            e.Row.Attributes.Add("onmouseover", "this.style.cursor='hand'");
            e.Row.Attributes.Add("onClick", ("SelectRow(" + (e.Row.RowIndex + ("," + (HdnRowNo10.ClientID + " )")))));
            HdnRowNo10.Value = Convert.ToString(e.Row.RowIndex + 1);
        }

    }

    /// <summary>
    /// Copies the posted text of every grid row into GrdTbl, replacing its rows but keeping its
    /// columns, so typed text survives a rebind; with isWantAddRow a blank row goes at the end, and
    /// the grid is then rebound to the table.
    /// </summary>
    private DataTable saveTableInGrid(GridView grv, DataTable GrdTbl, bool isWantAddRow)
    {
        int j = 0;
        string strIds = "";
        string NewGridName = grv.ID;
        GrdTbl.Clear();
        DataRow dRow;
        dRow = GrdTbl.NewRow();
        int i = 0;
        for (i = 0; i < grv.Rows.Count; i++)
        {
            dRow = GrdTbl.NewRow();
            for (j = 0; j < grv.Columns.Count; j++)
            {
                strIds = "";
                if (grv.Rows[i].Cells[j].Controls[1].GetType() == typeof(TextBox))
                {
                    TextBox tb = (TextBox)grv.Rows[i].Cells[j].Controls[1];
                    strIds = tb.Text;
                }
                dRow["Data" + Convert.ToInt16(j + 1)] = strIds;
            }
            // Inserting at i keeps grid row i as table row i.
            GrdTbl.Rows.InsertAt(dRow, i);
        }
        if (isWantAddRow)
        {
            dRow = GrdTbl.NewRow();
            for (j = 0; j < grv.Columns.Count; j++)
            {
                strIds = "";
                dRow["Data" + Convert.ToInt16(j + 1)] = strIds;
            }
            // After the loop i equals the row count, so i + 1 lies past the end and
            // DataRowCollection.InsertAt appends the row.
            GrdTbl.Rows.InsertAt(dRow, i + 1);
        }
        grv.DataSource = GrdTbl;
        grv.DataBind();
        int tblCnt = grv.Rows.Count;
        return GrdTbl;
    }

    /// <summary>
    /// Adds one blank row under what is typed; saveTableInGrid does the copy and repeats this
    /// Clear.
    /// </summary>
    private DataTable AddNewRow(GridView grv, DataTable GrdTbl)
    {
        GrdTbl.Clear();
        GrdTbl = saveTableInGrid(grv, GrdTbl, true);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }

    private DataTable DeleteRow(GridView grv, DataTable GrdTbl, HiddenField RowNo)
    {
        int i = 0;
        // Convert.ToInt16 throws FormatException for an empty hidden value and gives 0 for null.
        i = Convert.ToInt16(RowNo.Value);
        // What is typed stays: the grid's boxes go to the table first (a grid row to its table row; its binding resets RowNo,
        // read above).
        GrdTbl = saveTableInGrid(grv, GrdTbl, false);
        // A row number past the last row falls back to 0, the last row is never removed, and a
        // one-row grid loses nothing. With six rows: 6 removes row 0, 2 removes row 2, 5 removes
        // nothing.
        if (i > (grv.Rows.Count - 1)) i = 0;
        if (i < (grv.Rows.Count - 1)) GrdTbl.Rows.RemoveAt(i);
        grv.DataSource = GrdTbl;
        grv.DataBind();
        return GrdTbl;
    }
    protected void BtnRo_Click(object sender, EventArgs e)
    {
    }
    protected void ButtonAddRow_Click(object sender, EventArgs e)
    {
    }
    protected void ButtonDeleteRow_Click(object sender, EventArgs e)
    {
    }
    private void SetAddRowEvent(GridView Grid, HiddenField HdnNewRowInfo, Button btnadd)
    {
        if (Grid.Rows.Count > 0)
        {
            int RowIndex = Grid.Rows.Count - 1;
            int ColIndex = Grid.Columns.Count - 1;
            TextBox tb = (TextBox)Grid.Rows[RowIndex].Cells[ColIndex].Controls[1];
            tb.Attributes.Add("onkeydown", "return CreateNewRow(" + btnadd.ClientID + ")");
            TextBox tb0 = (TextBox)Grid.Rows[RowIndex].Cells[0].Controls[1];
            HdnNewRowInfo.Value = tb0.ClientID;
        }
    }
    private void SelectDefaultRow(GridView Grid, HiddenField HdnRowNumber)
    {
        if (Grid.Rows.Count > 0)
        {
            Grid.Rows[Grid.Rows.Count - 1].BackColor = System.Drawing.Color.Cyan;
            HdnRowNumber.Value = Convert.ToString((Grid.Rows.Count - 1));
        }
    }

    //***************************  ADD / DELETE NEW ROW EVENTS OTHER GRIDS END ***************

    //*************************  GRD ADD AND DELETE ROW EVENTS BEGIN ***************

    protected void GrdPoint10AddRow_Click(object sender, EventArgs e)
    {
        // The table comes from fillgrid under "dt" plus the grid ID; if it is missing, the Clear
        // in AddNewRow throws NullReferenceException.
        DataTable grdTbl = (DataTable)Session["dtGrdPoint10"];
        grdTbl = AddNewRow(GrdPoint10, grdTbl);
    }

    protected void ButtonAddRow7_Click(object sender, EventArgs e)
    {
        DataTable grdTbl = (DataTable)Session["dtGrdPoint7"];
        grdTbl = AddNewRow(GrdPoint7, grdTbl);
    }

    protected void GrdPoint2AddRow_Click(object sender, EventArgs e)
    {
        DataTable grdTbl = (DataTable)Session["dtGrdPoint2"];
        grdTbl = AddNewRow(GrdPoint2, grdTbl);
    }

    protected void GrdPoint2DeleteRow_Click(object sender, EventArgs e)
    {
        DataTable grdTbl = (DataTable)Session["dtGrdPoint2"];
        // The hidden field supplies the zero-based row to remove, read by DeleteRow before its
        // rebind overwrites it.
        grdTbl = DeleteRow(GrdPoint2, grdTbl, HdnRowNo2);
        // Each delete handler stores the returned table back under its Session key.
        Session["dtGrdPoint2"] = grdTbl;
    }

    protected void ButtonDeleteRow7_Click(object sender, EventArgs e)
    {
        DataTable grdTbl = (DataTable)Session["dtGrdPoint7"];
        grdTbl = DeleteRow(GrdPoint7, grdTbl, HdnRowNo7);
        Session["dtGrdPoint7"] = grdTbl;
    }

    protected void GrdPoint10DeleteRow_Click(object sender, EventArgs e)
    {
        DataTable grdTbl = (DataTable)Session["dtGrdPoint10"];
        grdTbl = DeleteRow(GrdPoint10, grdTbl, HdnRowNo10);
        Session["dtGrdPoint10"] = grdTbl;
    }

    //***************************  GRD ADD AND DELETE ROW EVENTS END ***************

    protected void Button1_Click(object sender, EventArgs e)
    {
        // SaveData runs first; Response.Redirect then ends the request, so nothing after it on
        // this page runs.
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
