/*
 * Builds the label-print page: on the first load it fills two caption lists from one
 * stored-procedure result and restores earlier choices from session, and on a button click it
 * fetches a client or group address table and turns it into RTF labels or an Excel export.
 * RblClient drives everything: indexes 0 and 1 read client addresses, 2 and 3 read group
 * addresses, and 1 and 3 narrow the set to the caption chosen in RadioButtonList1 or
 * RadioButtonList2. The two selection buttons save the current choices into the session keys Cli,
 * Nat1 and Nat2 before going to FrmClientSelect.aspx, and FillCombo reads those keys back so the
 * page reopens in the same state.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Web.UI.HtmlControls;


    public partial class Master_LabelPrint_FrmLabelPrint : System.Web.UI.Page
    {
        /// <summary>
        /// Created fresh in BtnPrintLabel_Click, where it receives the address table and its column
        /// mapping and returns the RTF text.
        /// </summary>
        private LabelPrinting lblPrint;
        /// <summary>
        /// Built on every Page_Load before FillCombo runs, so every handler that queries the
        /// database finds it ready.
        /// </summary>
        private dataConnSQL dcn;
        private Function fun;
        /// <summary>
        /// Taken from Session SoftNo and left at 0 when that key is absent; every caption query
        /// receives it.
        /// </summary>
        int SwId;
        /// <summary>
        /// Defaults to 1; only an online session replaces it with the session's user id, which the
        /// group-address lookups receive.
        /// </summary>
        int usErId = 1;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both session keys are required; when either is missing the request is sent back to
            // the start page.
            if (Session["SoftType"] == null)
            {
                Response.Redirect("~/Default.aspx");
            }
            if (Session["UserId"] == null)
            {
                Response.Redirect("~/Default.aspx");
            }
            if (Session["SoftType"].ToString().Trim().Equals("online"))
            {
                usErId = Convert.ToInt32(Session["Userid"]);
            }
            else
            {
                usErId = 1;
            }
            if (Session["SoftNo"] != null)
            {
                SwId = ((int)Session["SoftNo"]);
            }
            // Casting the number to the sSoftwares enum prints the member name when one matches,
            // or the bare number otherwise.
            Label1.Text = " (Renlarel" + (sSoftwares)SwId + ")";
            dcn = new dataConnSQL(0, 0);

            // The lists are filled only on the first request; on postbacks their items and
            // selections come back from view state, so filling them again would reset the user's
            // picks.
            if (!IsPostBack)
            {
                FillCombo();
            }
            // Hands the client IDs of the client list and the select button to the page's checkvlu
            // script on every click of the client choice.
            RblClient.Attributes.Add("onclick", "checkvlu('" + RblClient.ClientID + "','" + BtnSelectClient.ClientID + "')");
        }
        /// <summary>
        /// One QType 1 result serves both lists: the same DataView is filtered to CapType 1 and
        /// bound, then filtered to CapType 2 and bound again, which works because DataBind copies
        /// the rows into list items at once.
        /// </summary>
        private void FillCombo()
        {
            frontEndFunctions frFun = new frontEndFunctions(2);
            DataSet ds = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId", 1, SwId);
            DataView dvcap = ds.Tables[0].DefaultView;
            dvcap.RowFilter = "CapType=1";
            RadioButtonList1.DataTextField = "CaptionParty";
            RadioButtonList1.DataValueField = "AutoId";
            RadioButtonList1.DataSource = dvcap;
            RadioButtonList1.DataBind();
            // Selects the first caption by default so SelectedValue is not empty whenever at least
            // one caption exists.
            if (RadioButtonList1.Items.Count > 0)
            {
                RadioButtonList1.SelectedIndex = 0;
            }

            dvcap.RowFilter = "CapType=2";
            RadioButtonList2.DataTextField = "CaptionParty";
            RadioButtonList2.DataValueField = "AutoId";
            RadioButtonList2.DataSource = dvcap;
            RadioButtonList2.DataBind();
            if (RadioButtonList2.Items.Count > 0)
            {
                RadioButtonList2.SelectedIndex = 0;
            }
            // Cli, Nat1 and Nat2 are written by the two selection handlers just before they
            // redirect, so coming back to this page restores those choices.
            if (Session["Cli"] != null)
            {
                int intIndx = frFun.findcombovalue(RblClient, Session["Cli"].ToString(), true);
                RblClient.SelectedIndex = intIndx;
            }

            if (Session["Nat1"] != null)
            {
                frFun.findcombovalue(RadioButtonList1, Session["Nat1"].ToString(), true);
            }
            if (Session["Nat2"] != null)
            {
                frFun.findcombovalue(RadioButtonList2, Session["Nat2"].ToString(), true);
            }

            // Only choices 1 and 3 use a caption, so TABLE1 is shown for them with just the
            // matching list visible; for example, index 3 shows RadioButtonList2 and hides
            // RadioButtonList1.
            if ((RblClient.SelectedIndex == 1) || (RblClient.SelectedIndex == 3))
            {
                TABLE1.Style.Add(HtmlTextWriterStyle.Display, "");
                if (RblClient.SelectedIndex == 1)
                {
                    RadioButtonList1.Style.Add(HtmlTextWriterStyle.Display, "");
                    RadioButtonList2.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
                else
                {
                    RadioButtonList1.Style.Add(HtmlTextWriterStyle.Display, "none");
                    RadioButtonList2.Style.Add(HtmlTextWriterStyle.Display, "");
                }
            }
            else
            {
                TABLE1.Style.Add(HtmlTextWriterStyle.Display, "none");
            }
        }

        /// <summary>
        /// Serves the print button and another export button: both fetch the same address table,
        /// then sender decides between RTF labels and an Excel sheet.
        /// </summary>
        protected void BtnPrintLabel_Click(object sender, EventArgs e)
        {
            lblPrint = new LabelPrinting();
            fun = new Function();

            int year = CalriMex.CommFunctions.SwYear.GetYear(1);
            string ass_year = year.ToString();
            DataSet dsCap = new DataSet();
            DataTable dtClient = new DataTable();
            string captname = "";
            // The four checks are exclusive; if nothing is selected (index -1) none of them
            // matches and dtClient stays an empty table.
            if (RblClient.SelectedIndex == 0)
            {
                dtClient = fun.GetClientAddres("'ALL'", -1);
            }
            if (RblClient.SelectedIndex == 1)
            {
                // QType 6 turns the chosen caption id into its name, read from the first cell of
                // the first row; with no row, dtClient stays empty.
                dsCap = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId", 6, SwId, RadioButtonList1.SelectedValue);
                if (dsCap.Tables[0].Rows.Count > 0)
                {
                    captname = dsCap.Tables[0].Rows[0][0].ToString();
                    dtClient = fun.GetClientAddres(captname, -1);
                }
            }
            if (RblClient.SelectedIndex == 2)
            {
                dtClient = fun.GetGroupAddress("All",usErId.ToString());
            }
            if (RblClient.SelectedIndex == 3)
            {
                // Unlike the client case, a missing caption row still calls GetGroupAddress, with
                // an empty name.
                dsCap = dcn.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId", 6, SwId, RadioButtonList2.SelectedValue);
                if (dsCap.Tables[0].Rows.Count > 0)
                {
                    captname = dsCap.Tables[0].Rows[0][0].ToString();
                }
                dtClient = fun.GetGroupAddress(captname,usErId.ToString());
            }
            if (sender.Equals(BtnPrintLabel))
            {
                // Index 0 or 1 (and -1) maps client columns and any other index maps group
                // columns; fields joined with ~ name several source columns for one label part,
                // and each name must exist in the returned table.
                if (RblClient.SelectedIndex <= 1)
                {
                    lblPrint.SetDataSource(dtClient, "Name", "businessnm", "flatno~bunm~hno", "street~area", "city~state~pin", "phone1~phone2~mobile");
                    // RblSort index 0 sorts by code and any other index by name; the group branch
                    // applies the same rule to RefGrpNo and GroupNam.
                    lblPrint.Sort = RblSort.SelectedIndex == 0 ? "CodeNo" : "Name";
                }
                else
                {
                    lblPrint.SetDataSource(dtClient, "RefGrpNo", "GroupNam", "Address", "PhoneNo", "Email", "");
                    lblPrint.Sort = RblSort.SelectedIndex == 0 ? "RefGrpNo" : "GroupNam";
                }
                string rtfFile = lblPrint.GenerateDocument();
                // When the hidden flag is "true" the RTF goes back inside HdnValue on this page's
                // response; otherwise it is put in session for Rtf.aspx and the browser is
                // redirected there.
                if (hdnCheckAX.Value == "true")
                {
                    HdnValue.Value = rtfFile;
                }
                else
                {
                    Session["sFilename"] = "LabelPrint.rtf";
                    Session["sRtfVal"] = rtfFile;
                    Response.Redirect("Rtf.aspx");
                }
                // Reapplies the caption table's visibility with FillCombo's rule; this runs only
                // on the hidden-field path, because Redirect ends the request.
                if ((RblClient.SelectedIndex == 1) || (RblClient.SelectedIndex == 3))
                {
                    TABLE1.Style.Add(HtmlTextWriterStyle.Display, "");
                }
                else
                {
                    TABLE1.Style.Add(HtmlTextWriterStyle.Display, "none");
                }
            }
            else
            {
                MasterReporting.clstaxprint _cl = new MasterReporting.clstaxprint();
                int flag = 0;
                // flag tells the export which column layout to use: 0 for client rows (index 1 or
                // below), 1 for group rows.
                if (RblClient.SelectedIndex <= 1)
                {
                    flag = 0;
                }
                else
                {
                    flag = 1;
                }
                _cl.print_ClientNameAddMobileINExcel(dtClient, flag);
                this.displayExcel(this.Page);
            }
        }
        #region excel
        /// <summary>
        /// Redirects to ../Reports/excelFile.aspx only when NativeExcel's factory returns a
        /// workbook.
        /// </summary>
        private void displayExcel(System.Web.UI.Page Pg)
        {
            string bldval;
            short bld;
            if (Session["exNorbold"] != null)
            {
                bldval = Session["exNorbold"].ToString();
                bld = Convert.ToInt16(bldval);
            }
            NativeExcel.IWorkbook book = NativeExcel.Factory.CreateWorkbook();
            if (book != null)
            {
                
                    Response.Redirect("../Reports/excelFile.aspx");
                
            }

        }

        /// <summary>
        /// Maps 1 to 19 onto the letters A to S; every other number, including 0 and negatives,
        /// gives T. For example, 4 gives D and 25 gives T.
        /// </summary>
        private string Return_excelcol(int col)
        {
            switch (col)
            {
                case 1:
                    return "A";
                case 2:
                    return "B";
                case 3:
                    return "C";
                case 4:
                    return "D";
                case 5:
                    return "E";
                case 6:
                    return "F";
                case 7:
                    return "G";
                case 8:
                    return "H";
                case 9:
                    return "I";
                case 10:
                    return "J";
                case 11:
                    return "K";
                case 12:
                    return "L";
                case 13:
                    return "M";
                case 14:
                    return "N";
                case 15:
                    return "O";
                case 16:
                    return "P";
                case 17:
                    return "Q";
                case 18:
                    return "R";
                case 19:
                    return "S";
                default:
                    return "T";
            }
        }
        #endregion
        /// <summary>
        /// Saves the current choices so FillCombo can restore them, then opens the client selection
        /// page for the chosen caption id; index 1 uses RadioButtonList1 and every other index uses
        /// RadioButtonList2.
        /// </summary>
        protected void BtnSelectClient_Click(object sender, EventArgs e)
        {
            Session["Cli"] = RblClient.SelectedValue;
            Session["Nat1"] = RadioButtonList1.SelectedValue;
            Session["Nat2"] = RadioButtonList2.SelectedValue;
            if (RblClient.SelectedIndex == 1)
            {
                Response.Redirect("FrmClientSelect.aspx?SelectionId=" + RadioButtonList1.SelectedValue);
            }
            else
            {
                Response.Redirect("FrmClientSelect.aspx?SelectionId=" + RadioButtonList2.SelectedValue);
            }
        }
        /// <summary>
        /// Looks up a caption by the name typed into hdnInput: QType 5 receives the text and a
        /// caption type, 2 when index 3 is chosen and 1 otherwise, and returns an id.
        /// </summary>
        protected void BtnNewSelection_Click(object sender, EventArgs e)
        {
            if (!hdnInput.Value.Trim().Equals(""))
            {
                Session["Cli"] = RblClient.SelectedValue;
                Session["Nat1"] = RadioButtonList1.SelectedValue;
                Session["Nat2"] = RadioButtonList2.SelectedValue;
                int captype = 1;
                if (RblClient.SelectedIndex == 3)
                {
                    captype = 2;
                }
                string captid = dcn.ExecSclrQry("usp_Mst_SelectedPartyCaption", "@QType~@Caption~@CapType", 5, hdnInput.Value, captype);
                // Only a positive id leads to the selection page; otherwise the postback ends with
                // nothing changed.
                if (Convert.ToInt16(captid) > 0)
                {
                    Response.Redirect("FrmClientSelect.aspx?SelectionId=" + captid);
                }
            }
        }
    }
