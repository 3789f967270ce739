/*
 * Builds a printable, read-only page from one saved record and its transaction rows. On a first
 * GET, Page_Load creates two dataConnSQL objects and calls fillDefault, then FillGridData.
 * fillDefault hides the annexure panels and copies the user, serial number and party code from
 * session into hidden fields. When the serial number is positive, it also calls fillFormData,
 * which fills labels and builds the declaration paragraphs. FillGridData then reads those same
 * hidden fields to query rows for sixteen grids, and shows only the panels whose grid has data.
 * The hidden fields are the hand-off between the steps, so fillDefault must run before
 * FillGridData.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
#region using
using System.Web.Profile;
#endregion
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Configuration;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.Net.Mail;
using AjaxControlToolkit;

public partial class ITForms_Form13Print : System.Web.UI.Page
{
    /// <summary>
    /// Connection used for the main form record, the deductor lookup and every grid query.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Second connection, used only for the DeductorDetail call in fillFormData.
    /// </summary>
    dataConnSQL dcm;
    String cnStr;
    DataTable DTable1;
    DataTable DTable2;

    DataTable DtTableAnIIShI;
    DataTable DtTableAnIIShII;
    DataTable DtblAnIShI;
    DataTable DtblAnIShII;
    DataTable DtblAnIShIII;
    DataTable DtblAnIShIV;
    DataTable DtblAnIShV;
    DataTable DtblAnIShVI;
    DataTable DtblAnIShVII;
    DataTable DtblAnIShVIII;
    DataTable DtblAnIShIX;
    DataTable DtblAnIShX;
    DataTable DtblAnIShXI;
    DataTable DtblAnIShXII;
    /// <summary>
    /// Holds the stored-procedure result in fillFormData. It is reassigned there to the
    /// DeductorDetail result after the first row has been taken out.
    /// </summary>
    DataSet dst;
    /// <summary>
    /// Reused for each grid query in FillGridData. Each assignment replaces the previous grid's
    /// result set, so only the currently bound table is held here.
    /// </summary>
    DataSet DstGrd;
    /// <summary>
    /// Both connection objects are rebuilt on every request, postbacks included. Data is loaded
    /// only on the first GET, so on a postback the labels and grids show only what the page kept
    /// from the earlier render.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        if (!IsPostBack)  //GET
        {
            // Must run first: it sets the hidden fields that FillGridData reads and hides the
            // panels that FillGridData may later reveal.
            fillDefault();
            FillGridData();

        }
    }

    /// <summary>
    /// Runs one query per grid against the transaction table, filtered by grid, serial number and
    /// party code. A grid's panel is switched to inline only when its query returns at least one
    /// row; otherwise the panel keeps the display:none set by fillDefault.
    /// </summary>
    private void FillGridData()
    {
        // Throws FormatException if the hidden field is not numeric. Because the value is parsed
        // to an int, the query text receives a plain number.
        int srNo = Convert.ToInt32(HdnSrNo.Value);
        // Doubling each apostrophe keeps a party code such as O'Neil from ending the SQL string
        // literal early.
        string partyCode = HdnPartyCode.Value.Replace("'", "''");

        // The sPoint filter uses the grid's own server ID, so each grid's rows are keyed by its
        // control ID. Renaming a GridView in the markup changes which stored rows it shows.
        DstGrd = dcn.FillDataset("Select Field1,Field2,Field3 from tbl_itf_Form13_Transaction where   sPoint='" + GridView1.ID + "' and SrNo="+srNo+"  and PartyCode='"+partyCode+"'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridView1.DataSource = DstGrd.Tables[0];
                GridView1.DataBind();
                // Neither PanelPointX nor PanelPointXI is hidden in fillDefault, so this line only
                // ensures their display is inline when rows exist.
                PanelPointX.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3 from tbl_itf_Form13_Transaction where   sPoint='" + GridView2.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridView2.DataSource = DstGrd.Tables[0];
                GridView2.DataBind();
                PanelPointXI.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        // Annexure grids select different column counts (two to six). Each query must match the
        // columns that grid's markup expects to bind.
        DstGrd = dcn.FillDataset("Select Field1,Field2,Field3,Field4 from tbl_itf_Form13_Transaction where   sPoint='" + GridViewAnIIShI.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIIShI.DataSource = DstGrd.Tables[0];
                GridViewAnIIShI.DataBind();
                PnAnIIShI.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4 from tbl_itf_Form13_Transaction where   sPoint='" + GridViewAnIIShII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIIShII.DataSource = DstGrd.Tables[0];
                GridViewAnIIShII.DataBind();
                pnsAnIIShII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

        // The remaining twelve blocks repeat the same pattern. The select list varies, and each
        // block shows its matching PanelAnISh panel only when rows come back.
        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5 from tbl_itf_Form13_Transaction where   sPoint='" + GridViewAnIShI.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShI.DataSource = DstGrd.Tables[0];
                GridViewAnIShI.DataBind();
                PanelAnIShI.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where   sPoint='" + GridViewAnIShII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShII.DataSource = DstGrd.Tables[0];
                GridViewAnIShII.DataBind();
                PanelAnIShII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShIII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIII.DataSource = DstGrd.Tables[0];
                GridViewAnIShIII.DataBind();
                PanelAnIShIII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShIV.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIV.DataSource = DstGrd.Tables[0];
                GridViewAnIShIV.DataBind();
                PanelAnIShIV.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShV.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShV.DataSource = DstGrd.Tables[0];
                GridViewAnIShV.DataBind();
                PanelAnIShV.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShVI.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVI.DataSource = DstGrd.Tables[0];
                GridViewAnIShVI.DataBind();
                PanelAnIShVI.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5,Field6 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShVII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVII.DataSource = DstGrd.Tables[0];
                GridViewAnIShVII.DataBind();
                PanelAnIShVII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShVIII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShVIII.DataSource = DstGrd.Tables[0];
                GridViewAnIShVIII.DataBind();
                PanelAnIShVIII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2,Field3,Field4,Field5 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShIX.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShIX.DataSource = DstGrd.Tables[0];
                GridViewAnIShIX.DataBind();
                PanelAnIShIX.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShX.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShX.DataSource = DstGrd.Tables[0];
                GridViewAnIShX.DataBind();
                PanelAnIShX.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }


        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShXI.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShXI.DataSource = DstGrd.Tables[0];
                GridViewAnIShXI.DataBind();
                PanelAnIShXI.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

        DstGrd = dcn.FillDataset(" Select Field1,Field2 from tbl_itf_Form13_Transaction where  sPoint='" + GridViewAnIShXII.ID + "' and SrNo=" + srNo + "  and PartyCode='" + partyCode + "'", CommandType.Text);
        if (DstGrd.Tables.Count > 0)
        {
            if (DstGrd.Tables[0].Rows.Count > 0)
            {
                GridViewAnIShXII.DataSource = DstGrd.Tables[0];
                GridViewAnIShXII.DataBind();
                PanelAnIShXII.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }
      }

    /// <summary>
    /// Hides the fourteen annexure panels, then loads the session values that identify the record.
    /// The serial number decides whether the saved form data is read at all.
    /// </summary>
    private void fillDefault()
    {
        PnAnIIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        pnsAnIIShII.Style.Add(HtmlTextWriterStyle.Display, "none");

        PanelAnIShI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShV.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShVIII.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShIX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShX.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXI.Style.Add(HtmlTextWriterStyle.Display, "none");
        PanelAnIShXII.Style.Add(HtmlTextWriterStyle.Display, "none");

        
        // Each Session lookup is followed by ToString, so a missing key throws
        // NullReferenceException. The page therefore needs these four session entries set before
        // it is opened.
        HdnAssYear.Value = Session["ITAssYear"].ToString();
        HdnUserId.Value = Session["ITUserId"].ToString();
        HdnSrNo.Value = Session["EditSrNo"].ToString();
        HdnPartyCode.Value = Session["ItPartyCode"].ToString();
        // A serial number of zero or less skips fillFormData, leaving every label at its markup
        // default. FillGridData still runs its queries with that number.
        if (Convert.ToInt32(HdnSrNo.Value) > 0)
        fillFormData();
    }
    
    #region FillForm13_Data
    /// <summary>
    /// Reads the saved form row, takes the status and PAN from the deductor lookups, HTML-encodes
    /// each value into its label, and composes one or two declaration paragraphs. Nothing is filled
    /// if the procedure returns null, no table or no rows.
    /// </summary>
    private void fillFormData()
    {
        // Parameter names are joined by '~' and given in the same order as the values array. The
        // first value names the table the stored procedure reads from.
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", new object[] {"tbl_itf_Form13",HdnUserId.Value,HdnSrNo.Value,HdnPartyCode.Value});
        if (dst != null)
        {
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. MyRow keeps referring to it even after
                    // dst is reassigned below.
                    System.Data.DataRow MyRow = dst.Tables[0].Rows[0];
                    LblTo.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["AssessingOfficer"]).ToString());
                    LblName.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["P1Name"]).ToString());
                    string address = Convert.ToString(MyRow["P1Address"]).ToString();
                    // Status comes only from this row, and pan is first set from it as well. The
                    // row is indexed without a null check, so the lookup has to return a row.
                    System.Data.DataRow MyRow2 = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
                    string status = Convert.ToString(MyRow2["Status"]);
                    string pan = Convert.ToString(MyRow2["Pan"]);
                    String ptds = Convert.ToString(MyRow["TdsRate"]).ToString();
                    String nature = Convert.ToString(MyRow["Nature"]).ToString();
                    String ptcs = Convert.ToString(MyRow["TcsRate"]).ToString();

                    // When DeductorDetail returns a row, its paccno replaces the PAN taken from
                    // the earlier lookup. Otherwise that earlier value stays.
                    dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", new object[] { HdnPartyCode.Value });
                    if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                    {
                        System.Data.DataRow Myr = dst.Tables[0].Rows[0];
                        pan = Myr["paccno"].ToString();
                    }
                    LblPAN.Text = HttpUtility.HtmlEncode(pan);
                    // Convert.ToInt16 throws on an empty or non-numeric status. The result is not
                    // HTML-encoded because DeductorStatus returns only fixed strings.
                    LblStatus.Text = DeductorStatus(Convert.ToInt16(status));
                    LblRStatus.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["P2ii"]).ToString());
                    LblP2iv.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2iv"]).ToString());
                    LblP2v.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2v"]).ToString());
                    LblP2vi.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2vi"]).ToString());
                    LblP2vii.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2vii"]).ToString());
                    Lblatax.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2atax"]).ToString());
                    Lblatds.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2atds"]).ToString());
                    Lblatcs.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2atcs"]).ToString());
                    LblY1.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2year1"]).ToString());
                    LblY2.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2year2"]).ToString());
                    LblY3.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2year3"]).ToString());
                    LblInc1.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2inc1"]).ToString());
                    LblInc2.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2inc2"]).ToString());
                    LblInc3.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2inc3"]).ToString());
                    LblTTax1.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2ttax1"]).ToString());
                    LblTTax2.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2ttax2"]).ToString());
                    LblTTax3.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["p2ttax3"]).ToString());
                    Lblverifyi.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["verifyI"]).ToString());
                    Lblveritrustee.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["verifytrustee"]).ToString());
                    // A blank date leaves Lblvdate at its markup default. A non-blank value is
                    // printed as a two-digit day, abbreviated month name and four-digit year,
                    // separated by " - ".
                    if (MyRow["veriDate"].ToString().Trim() != "")
                        Lblvdate.Text = Convert.ToDateTime(MyRow["veriDate"]).ToString("dd - MMM - yyyy");
                    LblvPlace.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["veriplace"]).ToString());
                    Lblvaddress.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["veriAddress"]).ToString());
                    Lblvaddress.Text = HttpUtility.HtmlEncode(Convert.ToString(MyRow["veriAddress"]).ToString());
                    // ChkValue is read as a string of per-position flags. Each of the first twelve
                    // characters that is 'Y' appends one income type. IndexOf with count 1 tests
                    // exactly that one position and throws ArgumentOutOfRangeException if the
                    // string is shorter than the position plus one, so the value needs at least
                    // twelve characters.
                    string chkvalue = Convert.ToString(MyRow["ChkValue"]).ToString();
                    string wchck = "";
                    // Each phrase starts with " /". For example, ChkValue "YNNYNNNNNNNN" gives "
                    // /Interest on securities  /Dividends ", and the list prints with a leading
                    // slash.
                    if (chkvalue.IndexOf("Y", 0, 1) >= 0)
                        wchck = " /Interest on securities ";
                    if (chkvalue.IndexOf("Y", 1, 1) >= 0)
                        wchck += " /Interest other than interest on securities ";
                    if (chkvalue.IndexOf("Y", 2, 1) >= 0)
                        wchck += " /Insurance Commission ";
                    if (chkvalue.IndexOf("Y", 3, 1) >= 0)
                        wchck += " /Dividends ";
                    if (chkvalue.IndexOf("Y", 4, 1) >= 0)
                        wchck += " /Salary ";
                    if (chkvalue.IndexOf("Y", 5, 1) >= 0)
                        wchck += " /Rent ";
                    if (chkvalue.IndexOf("Y", 6, 1) >= 0)
                        wchck += " /Income in respect of units ";
                    if (chkvalue.IndexOf("Y", 7, 1) >= 0)
                        wchck += " /Commission (not being insurance commission) or Brokerage ";
                    if (chkvalue.IndexOf("Y", 8, 1) >= 0)
                        wchck += " /Any sum by way of payment to contractors and sub-contractors ";
                    if (chkvalue.IndexOf("Y", 9, 1) >= 0)
                        wchck += " /Commission, etc.,on the sale of lottery tickets ";
                    if (chkvalue.IndexOf("Y", 10, 1) >= 0)
                        wchck += " /Fees for professional or technical services ";
                    if (chkvalue.IndexOf("Y", 11, 1) >= 0)
                        wchck += " /Sum by way of payment of compensation on acquisition of immovable property ";
                    // LblName.Text is already encoded, so it is inserted as-is, while address and
                    // the TDS rate are encoded here. The <B> tags are left unencoded so they
                    // render as bold in the label.
                    LblPara1.Text = "1.   I,<B>" + LblName.Text + "</B> of <B>" + HttpUtility.HtmlEncode(address) + "</B> do, hereby, request that a certificate may be issued to the person responsible for paying to me the incomes/sum by way of salary <B>" + wchck + "</B> authorizing him not to deduct income-tax at the the rate of <B>" + HttpUtility.HtmlEncode(ptds) + "</B> per cent at the time of payment to me of such incomes/sum. The particulars of my income are as per para 2. ";
                    // Convert.ToBoolean throws on a DBNull value, so ChkTcs must hold a value that
                    // converts to bool. When it is false, LblAnd and LblPara2 keep their markup
                    // defaults.
                    if (Convert.ToBoolean(MyRow["ChkTcs"]) == true)
                    {
                        LblAnd.Visible = true;
                        // The second paragraph starts with two line breaks so it prints below the
                        // first. Only the nature of goods and the TCS rate are inserted, both
                        // HTML-encoded.
                        LblPara2.Text = "</br></br>1.   I,<B>" + LblName.Text + "</B> of <B>" + HttpUtility.HtmlEncode(address) + "</B> do, hereby, request that a certificate may be issued to the seller, being the person responsible for collecting the tax from me in respect of the amount payable by me as the buyer of <B>" + HttpUtility.HtmlEncode(nature) + "</B>  [specify the nature of goods referred to in the Table in sub-section (1) of section 206C]/lessee or licensee of [specify the nature of contract or licence or lease referred to in the Table in sub-section (1C) of section 206C] (Strike out whichever is not applicable) authorizing him to collect income-tax at the rate of <B>" + HttpUtility.HtmlEncode(ptcs) + "</B> per cent at the time of debit of such amount to my account or receipt thereof from me, as the case may be. The particulars of my income are as per para 2.";
                    }
                }
            }
        }
    }
    #endregion

    #region DeductorStatus
    /// <summary>
    /// Maps a numeric status code to the text shown on the form. Any code not listed (for example
    /// 4, 6, 9 or 10) returns an empty string, so the status label prints blank.
    /// </summary>
    private string DeductorStatus(int Status)
    {
        string DeductorStatus = "";
          switch (Status)
        {
            case 1:
                DeductorStatus = "Individual";
                break;
            // Codes 2 and 3 map to the two spellings written here, so the printed text depends on
            // which of the two codes is stored.
            case 2:
                DeductorStatus = "H.U.F";
                break;
            case 3:
                DeductorStatus = "HUF";
                break;
          case 5:
                DeductorStatus = "FIRM";
                break;
          case 7:
            DeductorStatus = "AOP";
            break;
          case 8:
            DeductorStatus = "AOP (TRUST)";
            break;
         case 11:
            DeductorStatus = "CO-OPERATIVE";
            break;
         case 12:
            DeductorStatus = "COMPANY/PUB.Int";
            break;
         case 13:
            DeductorStatus = "PUB.NOT.INT";
            break;
        }
        return DeductorStatus;
    }
    #endregion
}
