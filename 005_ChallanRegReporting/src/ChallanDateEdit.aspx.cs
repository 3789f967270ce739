/*
 * Shows challan register entries that are not deleted and have isclear=1, and lets the user set
 * their dispatch or clearing dates. A normal request binds them to a grid, a request with
 * RqType=GetData returns them as JSON, and any request with three or more query keys is handled as
 * a save instead. Session carries UserId, SoftNo, ChallanYear and RegisterNo, and RegisterNo must
 * be set before fillDetail runs because it picks the software filter from it. Each grid row's two
 * date boxes are wired to a client-side saveDates call, which feeds the save path.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using System.Web.UI;
using System.Web.SessionState;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using Newtonsoft.Json;

public class ChallanRegister_ChallanDateEdit : System.Web.UI.Page
{
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    protected global::System.Web.UI.WebControls.Label LblSwName;
    protected global::System.Web.UI.WebControls.RadioButtonList RbtnSoftware;
    protected global::System.Web.UI.WebControls.DropDownList DdlAssYear;
    protected global::System.Web.UI.UpdatePanel UpdatePanel11;
    protected global::System.Web.UI.WebControls.Label LblDeductorName;
    protected global::System.Web.UI.WebControls.HiddenField HdnAllDr;
    protected global::System.Web.UI.WebControls.Button BtnAllParties;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.GridView GrvDispatch;
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Last DataSet loaded by fillDetail.
    /// </summary>
    DataSet ds;
    Challan chl = new Challan();

    private string frmno;
    private int softNo;
    private CalriMex.CommFunctions.sSoftwares ss;
    private int UserId;
    /// <summary>
    /// When true, fillDetail returns a sorted DataTable instead of binding the grid.
    /// </summary>
    private bool forJson = false;
    DataConn dc = new DataConn();
    /// <summary>
    /// Starts as "0" and is overwritten from Session["ChallanYear"] on normal loads and from the
    /// register row in saveData.
    /// </summary>
    private  string AssYear = "0";

    #region page load

    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] != null)
            UserId = Convert.ToInt32(Session["UserId"].ToString());
        // The radio selection comes from the query string, or from Session["SoftNo"] when pageLoad
        // is true. It is stored as RegisterNo so fillDetail filters by it. Response.End stops the
        // request, so nothing below runs for this branch.
        if (Request.QueryString["RqType"] == "GetData")
        {
            forJson = true;
            RbtnSoftware.SelectedIndex = -1;
            RbtnSoftware.Items.FindByValue(Request.QueryString["RbtnSoftware"]).Selected = true;
            if (Request.QueryString["pageLoad"] == "true")
            {
                RbtnSoftware.SelectedIndex = -1;
                CalriMex.CommFunctions.sSoftwares s = (CalriMex.CommFunctions.sSoftwares)Session["SoftNo"];

                RbtnSoftware.Items.FindByValue(Convert.ToInt16(s).ToString()).Selected = true;
            }

            CalriMex.CommFunctions.sSoftwares mnu = (CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
            Session["RegisterNo"] = mnu;
            forJson = true;
            DataTable ds = fillDetail();

            string JSONString = JsonConvert.SerializeObject(ds);
            Response.Clear();
            // The SoftNo header carries the numeric value of the selected software.
            Response.AddHeader("SoftNo", Convert.ToInt32(mnu).ToString());
            Response.Write(JSONString);
            Response.End();
        }
        // Any request with three or more query keys is a save call: only saveData's result string
        // is written, and the grid is not bound.
        if (Request.QueryString.Count >= 3)
        {
            if (Session["UserId"] == null)
                Response.Redirect("~/default.aspx");
            Response.Write(saveData());
            return;
        }
        if (Session["UserId"] == null)
            Response.Redirect("~/default.aspx");
        UserId = Convert.ToInt32(Session["UserId"].ToString());
        // Only the first four characters are kept, so a value starting "2019" gives "2019".
        AssYear = Session["ChallanYear"].ToString().Substring(0, 4);

        if (!IsPostBack)
        {
            // Software 0 on first load makes fillDetail load the register for every software.
            Session["RegisterNo"] = (CalriMex.CommFunctions.sSoftwares)0;
            fillAssYear();
            fillDetail();
        }
    }
    #endregion

    #region combo

    /// <summary>
    /// Adds "All" (value "0") and then the years 2020 down to 1980, 42 items in all. For i=2020 the
    /// text is "2020-21" and the value is "2020".
    /// </summary>
    private void fillAssYear()
    {
        DdlAssYear.Items.Add(new ListItem("All", "0"));
        for (int i = 2020; i >= 1980; i--)
        {
                DdlAssYear.Items.Add(new ListItem(i.ToString() + "-" + Convert.ToString(i + 1).Substring(2), i.ToString()));
        }
    }

    #endregion

    #region save
    /// <summary>
    /// Returns "A#" on success, or "Error in Saving Data " plus the exception message and "#" on
    /// failure.
    /// </summary>
    private string saveData()
    {
        try
        {
            DataConn dc = new DataConn();
            string Chid = "";
            string trn = "";
            string trnOn = "";
            DateTime Chdt = new DateTime();
            DateTime disDt = new DateTime();
            DateTime dt = new DateTime();
            // Nothing is changed unless FillChallanRegister returns a row for this user and Chid.
            if (Request.QueryString["Chid"].ToString() != null && dc.FillChallanRegister(UserId, Convert.ToInt32(Request.QueryString["Chid"])) != null)
            {
                Chid = Request.QueryString["Chid"].ToString();
                if (Request.QueryString["Chdt"] != null)
                    Chdt = Convert.ToDateTime(Request.QueryString["Chdt"].ToString());
                if (Request.QueryString["disdt"] != null)
                    disDt = Convert.ToDateTime(Request.QueryString["disdt"].ToString());
                if (Request.QueryString["trn"] != null)
                    trn = Request.QueryString["trn"].ToString();
                if (Request.QueryString["trnOn"] != null)
                    trnOn = Request.QueryString["trnOn"].ToString();
                // A date not supplied keeps the default DateTime, which equals 01/01/0001, so that
                // update is skipped. Query type 6 writes the dispatch date and 5 writes the
                // clearing date.
                if (trn.ToString().ToUpper() == "Dispatch".ToUpper() && disDt != Convert.ToDateTime("01/01/0001"))
                {
                    dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@DispatchDate", 6, Chid, disDt);
                    dt = disDt;
                }
                if (trn.ToString().ToUpper() == "Clearing".ToUpper() && Chdt != Convert.ToDateTime("01/01/0001"))
                {
                    dc.ExecNonQry("uspUpdateChallanRegister", "@QryType~@Chid~@ClearingDate", 5, Chid, Chdt);
                    dt = Chdt;
                }
                // Only when trn matches trnOn, ignoring case, is the date copied to the software
                // database. dt holds the date written above, or the default if neither update ran.
                if (trn.ToUpper() == trnOn.ToUpper())
                {
                    DataRow dr = dc.FillChallanRegister(UserId, Convert.ToInt32(Chid));
                    if (dr != null)
                    {
                        AssYear = dr["AssessmentYear"].ToString();
                        // Form 280 with PayType 1 or 2 updates the Tax database for the row's
                        // assessment year. Form 281 updates MPVAT, and other forms update nothing
                        // further.
                        if (dr["FormNo"].ToString() == "280")
                            if (dr["PayType"].ToString() == "1" || dr["PayType"].ToString() == "2")
                            {
                                DataConn dc1 = new DataConn(CalriMex.CommFunctions.sSoftwares.Tax, Convert.ToInt16(AssYear));
                                dc1.ExecNonQry("uspUpdateChallanDateFromRegister", "@ChsrNo~@PaymtDate", Chid, dt);
                            }
                        if (dr["FormNo"].ToString() == "281")
                        {
                            DataConn dc1 = new DataConn(CalriMex.CommFunctions.sSoftwares.MPVAT);
                            dc1.ExecNonQry("uspUpdateChallanDateFromRegister", "@ChsrNo~@PaymtDate", Chid, dt);
                        }

                    }
                }
            }
        }
        catch (Exception ex)
        {
            return "Error in Saving Data " + ex.Message.ToString() + "#";
        }
        return "A#";
    }
    #endregion
    /// <summary>
    /// Stores the chosen software as RegisterNo and rebinds with it.
    /// </summary>
    protected void RbtnSoftware_SelectedIndexChanged(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.sSoftwares mnu = (CalriMex.CommFunctions.sSoftwares)Convert.ToInt16(RbtnSoftware.SelectedValue);
        Session["RegisterNo"] = mnu;
        fillDetail();
    }
    #region fillgrid with paging

    /// <summary>
    /// Software 0 loads all register rows, and any other value loads only that software's rows. The
    /// filter starts as "isDeleted=0 and isclear=1 ", adds the year unless "All" is selected, and
    /// adds the CodeNo query value with quotes doubled, so O'Neil becomes 'O''Neil'.
    /// </summary>
    private DataTable fillDetail()
    {

        ss = (CalriMex.CommFunctions.sSoftwares)Session["RegisterNo"];
        Challan chl = new Challan();
        softNo = Convert.ToInt32(ss);
        LblSwName.Text = "";
        LblSwName.Text = "Renlarel" + ss.ToString();
        if (ss == 0)
            LblSwName.Text = ss.ToString();
        string codeNo = "";
        if (Request.QueryString["CodeNo"] != null)
            codeNo = Request.QueryString["CodeNo"];
        if (ss == 0)
            ds = dc.FillChallanRegister(UserId);
        else
            ds = dc.FillChallanRegister(UserId, ss);

        string op = "isDeleted=0 and isclear=1 ";
        DataView view = ds.Tables[0].DefaultView;
        if (DdlAssYear.SelectedIndex > -1 || codeNo != "")
        {
            if (DdlAssYear.SelectedIndex > -1 && DdlAssYear.SelectedValue != "0")
                op = op + " and assessmentyear=" + DdlAssYear.SelectedValue.ToString();
            if (codeNo.Trim() != "")
                op = op + " and deductorcode='" + codeNo.Replace("'", "''") + "'";
        }

        // With year 2019 and code X1 the filter reads "isDeleted=0 and isclear=1  and
        // assessmentyear=2019 and deductorcode='X1'".
        view.RowFilter = op;

        // The JSON path sorts by deductorcode and copies the view into a new table. The grid path
        // binds the view and returns null.
        if (forJson)
        {
            view.Sort = "deductorcode";
            DataTable dt = view.ToTable();
            return dt;
        }
        else
        {
            GrvDispatch.DataSource = view;
            GrvDispatch.DataBind();
            return null;
        }

    }

    /// <summary>
    /// Depends on the row template's layout: cells 3 and 4 each hold a date TextBox at control
    /// index 1 and a HiddenField at index 3, and cell 3 also has the ID HiddenField at index 5.
    /// </summary>
    protected void GrvDispatch_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox dtST = (TextBox)e.Row.Cells[3].Controls[1];
            TextBox dtENd = (TextBox)e.Row.Cells[4].Controls[1];

            HiddenField hdnSt = (HiddenField)e.Row.Cells[3].Controls[3];
            HiddenField hdnEnd = (HiddenField)e.Row.Cells[4].Controls[3];
            HiddenField hdnID = (HiddenField)e.Row.Cells[3].Controls[5];

            DataRowView drv = (DataRowView)e.Row.DataItem;
            // Highlights the box that matches the row's TransforType: the first for Dispatch, the
            // second for Clearing.
            if (drv["TransforType"].ToString().ToUpper() == "Dispatch".ToUpper())
                dtST.BackColor = Color.Wheat;
            else if (drv["TransforType"].ToString().ToUpper() == "Clearing".ToUpper())
                dtENd.BackColor = Color.Wheat;

            // The same saveDates call is built for both boxes. The flag '1' marks the first box
            // and '2' the second, and the row's TransforType is passed along.
            string scr = "saveDates('" + dtST.ClientID + "','" +
                        hdnSt.ClientID + "','" + dtENd.ClientID + "','" +
                        hdnEnd.ClientID + "','" + hdnID.ClientID + "','1','" + drv["TransforType"].ToString() + "');";
            chl.SetDateText(dtST, scr);
            scr = "saveDates('" + dtST.ClientID + "','" +
                        hdnSt.ClientID + "','" + dtENd.ClientID + "','" +
                        hdnEnd.ClientID + "','" + hdnID.ClientID + "','2','" + drv["TransforType"].ToString() + "');";
            chl.SetDateText(dtENd, scr);
        }
    }
    #endregion

    /// <summary>
    /// Rebinds the grid so the newly selected year is added to the row filter.
    /// </summary>
    protected void DdlAssYear_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillDetail();
    }
}
