/*
 * ASP.NET Web Forms code-behind for the FORM VAT-64 page, which loads, fills and saves one
 * client's form through the stored procedure usp_rvt_64. Page_Load reads the client id, assessment
 * year and party code from session and can turn query-string serials into a saved-form serial. On
 * the first request it fills dealer and address details, then either loads a saved form or
 * prefills the surety names. Button1_Click saves every field, resolves the saved serial and
 * redirects. Session keys EditSrNo, ReqSrNo, FormName and masterid carry state between requests,
 * and the fields dcn and dst hold only the most recent database call.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CyleTec_RVAT_RegistrationForms_FormVAT64 : System.Web.UI.Page
{
    /// <summary>
    /// Holds the first four characters of the ITAssYear session value; each database connection
    /// converts it to an integer, so it must be numeric or the conversion throws.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "", sUserId = "", PartyCode = "";
    /// <summary>
    /// Serial of the saved form being edited, taken from Session["EditSrNo"]; 0 means no saved
    /// form, which is what Convert.ToInt32 returns when the key is missing.
    /// </summary>
    int SrNo = 0;
    /// <summary>
    /// Every method replaces these with its own connection and result, so they never carry data
    /// from one method to the next.
    /// </summary>
    DataSet dst; dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions(2);

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs on every request, postbacks included, so the first tab is always shown after any
        // round trip.
        TabContainer1.ActiveTabIndex = 0;
        Cls_ITServe_GenFunc clsGen = new Cls_ITServe_GenFunc();
        clsGen.SetPageTitles("FORM VAT-64", LblCode, LblHeading, LblAssYear);
        // These session keys must already be set; calling ToString on a missing key throws
        // NullReferenceException before anything else runs.
        sCodeNo = Session["ClientId"].ToString();
        // Substring(0, 4) throws ArgumentOutOfRangeException when the session value is shorter
        // than four characters.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();

        // All three parameters are required; if any is absent, FormName, ReqSrNo and EditSrNo keep
        // whatever earlier requests stored in session.
        if (Request.QueryString["FormName"] != null && Request.QueryString["SrNo"] != null && Request.QueryString["SrNo1"] != null)
        {
            // Kept so that Button1_Click can send the user back to the calling page with the
            // requested serial after saving.
            Session["FormName"] = Convert.ToString(Request.QueryString["FormName"]);
            Session["ReqSrNo"] = Convert.ToString(Request.QueryString["SrNo"]);
            dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
            // Query type 111 is sent with SrNo1 as the entry id and SrNo as the serial;
            // Convert.ToInt32 throws if SrNo1 is not numeric.
            dst = dcn.FillDataset("usp_rvt_64", "@QryType~@CLIENTID~@EntryId~@SrNo", 111, sCodeNo, Convert.ToInt32(Request.QueryString["SrNo1"]), Convert.ToString(Request.QueryString["SrNo"]));
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is read; when no row comes back, EditSrNo keeps its
                    // earlier value instead of being cleared.
                    Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
                }
            }
        }
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // Called before the IsPostBack check, so the input helpers are applied on every request.
        SetJavaScript();

        if (!IsPostBack)
        {
            // A status of "01" forces the first option of RdoOpt_IWe and fills the age from the
            // stored birth date.
            if (Convert.ToString(Session["status"]).Equals("01"))
            {
                RdoOpt_IWe.SelectedIndex = 0;
                IDataReader dr1;
                CalriMex.Pridedor coff = new CalriMex.Pridedor();
                dr1 = coff.GetClientDetail("Name", sCodeNo, 0, true);
                if (dr1.Read())
                {
                    // The age is the difference in years, less one if this year's birthday is
                    // still ahead. For example, a year difference of 40 with the birthday still to
                    // come gives 39. An empty birth value leaves TxtAge unchanged.
                    if (dr1["birth"] + "" != "")
                        TxtAge.Text = Convert.ToString(DateTime.Now.Year - Convert.ToDateTime(dr1["birth"]).Year - (DateTime.Now.Date < Convert.ToDateTime(dr1["birth"]).Date.AddYears(DateTime.Now.Year - Convert.ToDateTime(dr1["birth"]).Year) ? 1 : 0));
                }
                // Close and Dispose run only on this normal path; an exception while reading skips
                // them.
                dr1.Close();
                dr1.Dispose();
            }
            // MasterDetail must run first: fillFormData later overwrites the names, status and
            // address with the saved values. Reversing the order would show master data over a
            // saved form.
            MasterDetail();
            // A saved serial loads the full form. Otherwise the surety names are taken for the
            // requested serial if one arrived by query string, or for "0" when none did.
            if (SrNo > 0)
                fillFormData(SrNo);
            else if (Session["ReqSrNo"] != null)
                fillSurities(Session["ReqSrNo"].ToString());
            else 
                fillSurities("0");
        }

        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
        // Drops the first seven characters of the onclick script set by SetAddress. It then
        // appends a SetsAddress call with the flat and telephone box ids, and return false so the
        // click does not post back. It throws if onclick is missing or shorter than seven
        // characters.
        ImpAdd.Attributes.Add("onclick", ImpAdd.Attributes["onclick"].Substring(7) + "SetsAddress(" + txtFlatNo.ClientID + "," + txtTel.ClientID + ");return false;");

        RbtnSec2.Attributes.Add("onclick", "rblSelect(" + divMch.ClientID + ");");

        // Passes the client ids of every dependent pronoun list so that the browser can change
        // them together when RdoOpt_IWe changes; fillFormData does the same on the server when a
        // saved form loads.
        RdoOpt_IWe.Attributes.Add("onclick", "rblSelect1(" + RdoOpt_amare.ClientID + ", "
                                            + RdoOpt_IWe1.ClientID + ", "
                                            + RdoOpt_myourselve.ClientID + ", "
                                            + RdoOpt_myour.ClientID + ", "
                                            + RdoOpt_HimThem.ClientID + ", "
                                            + RdoOpt_HimThem1.ClientID + ", "
                                            + RdoOpt_HimThem2.ClientID + ", "
                                            + RdoOpt_HisTheir.ClientID + ", "
                                            + RdoOpt_HimThem3.ClientID + ", "
                                            + RdoOpt_HimThem4.ClientID + ", "
                                            + RdoOpt_HimThem5.ClientID + ", "
                                            + RdoOpt_HimThem6.ClientID + ", "
                                            + RdoOpt_HimThem7.ClientID + ", "
                                            + RdoOpt_HeThey.ClientID + ", "
                                            + RdoOpt_HeThey1.ClientID + ", "
                                            + RdoOpt_HasHave.ClientID + ", "
                                            + RdoOpt_HisTheir1.ClientID + ", "
                                            + RdoOpt_HasHave1.ClientID + ", "
                                            + RdoOpt_HimselfThemSelve.ClientID + ");");

        // Repeats the browser-side hiding on the server so a postback renders only the section
        // matching RbtnSec2.
        Sec2Display(RbtnSec2.SelectedIndex);
        // These four boxes are filled only by fillSurities or fillFormData and are disabled so the
        // user cannot edit them.
        txtSuretiesName1.Enabled = txtSuretiesName2.Enabled = txtWe_7.Enabled = txtAnd_7.Enabled = false;


    }

    /// <summary>
    ///    This method is used for get Surities Detail from Directors table
    /// </summary>
    /// <param name="SrNo"></param>
    private void fillSurities(string SrNo)
    {
        // Query type 112 is sent with the user id and the given serial; "0" is passed when no
        // serial was requested.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_64", "@QryType~@CLIENTID~@UserId~@SrNO", 112, sCodeNo, sUserId,SrNo);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                txtSuretiesName1.Text = txtWe_7.Text = Convert.ToString(dst.Tables[0].Rows[0]["SecBondName1"]);
                txtSuretiesName2.Text = txtAnd_7.Text = Convert.ToString(dst.Tables[0].Rows[0]["SecBondName2"]);
            }
        }
    }

    /// <summary>
    ///  this method use to hide the div by selecting any radio button field
    /// </summary>
    /// <param name="id"></param>
    private void Sec2Display(int id)
    {
        // Hides every div except the one whose position matches id. For example, id 2 hides
        // divMch1, divMch2 and divMch4 and leaves divMch3. An id of -1 (nothing selected) or above
        // 3 hides all four.
        if (id != 0)
            divMch1.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (id != 1)
            divMch2.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (id != 2)
            divMch3.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (id != 3)
            divMch4.Style.Add(HtmlTextWriterStyle.Display, "none");
    }

    /// <summary>
    ///   This method is used to retrieve the clients detail from the database 
    /// </summary>
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The lookup called with 7 supplies the business name, name and designation; a null client
        // id is passed as an empty string.
        DataTable dt1 = new Function().GetClientAddres(sCodeNo ?? "", 7);

        if (dt1.Rows.Count > 0)
        {
            txtDealer1.Text = dt1.Rows[0]["businessnm"].ToString();
            txtpresence1.Text = dt1.Rows[0]["namert"].ToString();
            txtStatus.Text = dt1.Rows[0]["desig"].ToString();

            string fnm = "", status = "";
            status = dt1.Rows[0]["Statu"].ToString().Trim();
            // fnm is set here but only written to txtStatus in the status "01" branch below;
            // status "03" writes "Karta" at once.
            if (status == "01")
                fnm = "Sole Proprietor";
            else if (status == "03")
                txtStatus.Text = fnm = "Karta";

            // Only for a sole proprietor are the personal name and father's name filled, and the
            // designation replaced by "Sole Proprietor". For status "03" the designation is
            // replaced by "Karta".
            if (status == "01")
            {
                Txt_DealerName.Text = dt1.Rows[0]["Name"].ToString().Trim();
                TxtF_Name.Text = dt1.Rows[0]["fname"].ToString().Trim();
                txtStatus.Text = fnm;
            }
        }
        // A second lookup, called with 2, supplies the postal address, phone, fax, mail and
        // address id.
        dt1 = new Function().GetClientAddres(sCodeNo ?? "", 2);
        if (dt1.Rows.Count > 0)
        {
            txtBuilding.Text = dt1.Rows[0]["Bunm"].ToString();
            // Flat number and house number are joined with a comma, so an empty part leaves a
            // stray comma that the checks below remove.
            txtFlatNo.Text = dt1.Rows[0]["flatno"].ToString() + "," + dt1.Rows[0]["hno"].ToString();



            txtArea.Text = dt1.Rows[0]["area"].ToString();
            txtLocality.Text = dt1.Rows[0]["street"].ToString();
            txtCity.Text = dt1.Rows[0]["city"].ToString();
            txtPin.Text = dt1.Rows[0]["pin"].ToString();
            txtState.Text = dt1.Rows[0]["state"].ToString();
            // Phone and mobile are joined with a space, which remains when either part is empty.
            txtTel.Text = dt1.Rows[0]["phone1"].ToString() + " " + dt1.Rows[0]["Mobile"].ToString();
            txtFaxNo.Text = dt1.Rows[0]["fax"].ToString();
            txtEmail.Text = dt1.Rows[0]["mailid1"].ToString();
            // This address id is saved with the form in SaveData, and fillFormData uses it to
            // reload the same address.
            HdnAddId.Value = dt1.Rows[0]["addressid"].ToString();



            // Removes one comma at either end. For example, an empty flat with house "12" gives
            // ",12", which becomes "12"; both parts empty give ",", which becomes "", and the
            // start check then finds nothing.
            if (txtFlatNo.Text.EndsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);

            if (txtFlatNo.Text.StartsWith(","))
                txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);
        }
    }

    /// <summary>
    /// This method is used for set the javascript for Textbox and Combobox which i place in aspx page.
    /// </summary>
    private void SetJavaScript()
    {
        // The same helper is applied to the age, the four amount boxes, the day and the year;
        // txtMonth is left out.
        frn.SetDigitText(TxtAge);
        frn.SetDigitText(TxtAmt1);
        frn.SetDigitText(txtAmt2_II);
        frn.SetDigitText(txtamt2_III);
        frn.SetDigitText(txtAmt_7);
        frn.SetDigitText(txtDay);
        frn.SetDigitText(txtYear);
    }

    /// <summary>
    ///   This method is used for get the detail of clients form,with help of serial no SNo 
    /// </summary>
    /// <param name="SNO"></param>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Query type 1 is sent with the user id and serial and returns the saved form; with no
        // rows every control keeps the master or surety data filled earlier.
        dst = dcn.FillDataset("usp_rvt_64", "@QryType~@CLIENTID~@UserId~@SrNO", 1, sCodeNo, sUserId, SNO);
        decimal decRs = 0;
        string strWords = "";
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                dataConnSQL dcn1 = new dataConnSQL();
                int addId = 0;
                // An empty addressid leaves addId at 0.
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != ""){
                    // Convert.ToInt32 throws if the stored address id is not empty but also not
                    // numeric.
                    addId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                }
                // When no address row comes back, the address boxes keep the values from
                // MasterDetail, but HdnAddId is still set to the stored id below.
                DataRow dr1 = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addId, 0);
                if (dr1 != null)
                {
                    txtFlatNo.Text = dr1["flatno"].ToString()+","+ dr1["hno"].ToString();
                    txtBuilding.Text = dr1["bunm"].ToString();
                    txtArea.Text = dr1["area"].ToString();
                    txtLocality.Text = dr1["street"].ToString();
                    txtCity.Text = dr1["city"].ToString();
                    txtPin.Text = dr1["pin"].ToString();
                    txtState.Text = dr1["state"].ToString();
                    txtTel.Text = dr1["phone1"].ToString() + " " + dr1["Mobile"].ToString();
                    txtFaxNo.Text = dr1["fax"].ToString();
                    txtEmail.Text = dr1["mailid1"].ToString();


                    if (txtFlatNo.Text.EndsWith(","))
                        txtFlatNo.Text = txtFlatNo.Text.Substring(0, txtFlatNo.Text.Length - 1);

                    if (txtFlatNo.Text.StartsWith(","))
                        txtFlatNo.Text = txtFlatNo.Text.Substring(1, txtFlatNo.Text.Length - 1);
                }
                HdnAddId.Value = Convert.ToString(addId);
                Txt_DealerName.Text = Convert.ToString(dst.Tables[0].Rows[0]["DealerName"]);

                txt2_IV.Text = Convert.ToString(dst.Tables[0].Rows[0]["Var2_IV"]);

                TxtF_Name.Text = Convert.ToString(dst.Tables[0].Rows[0]["F_Name"]);
                TxtAge.Text = Convert.ToString(dst.Tables[0].Rows[0]["Age"]);
                // The "########" format has no fixed digit, so zero becomes an empty string and
                // fractions are rounded. For example, 1234.56 gives "1235" and 0 gives "". A
                // database null makes Convert.ToDecimal throw.
                TxtAmt1.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["TxtAmt1"]).ToString("########");
                // The empty check skips the words conversion for a zero amount and leaves the
                // words box as it was.
                if (TxtAmt1.Text != "")
                {
                    decRs = Convert.ToDecimal(TxtAmt1.Text);
                    strWords = new frontEndFunctions().RupeeInWords(decRs);
                    TxtTxtAmtInWord.Text = strWords;
                }

                txtDay.Text = Convert.ToString(dst.Tables[0].Rows[0]["varDay"]);
                txtMonth.Text = Convert.ToString(dst.Tables[0].Rows[0]["VatMonth"]);
                txtYear.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarYear"]);
                txtpresence1.Text = Convert.ToString(dst.Tables[0].Rows[0]["varpresence1"]);
                txtpresence2.Text = Convert.ToString(dst.Tables[0].Rows[0]["varpresence2"]);

                txtWe_7.Text = Convert.ToString(dst.Tables[0].Rows[0]["varWe_7"]);
                txtAnd_7.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarAnd_7"]);
                txt7.Text = Convert.ToString(dst.Tables[0].Rows[0]["Var7"]);
                // Same format and zero handling as TxtAmt1, with the words placed in
                // txtAmtWords_7.
                txtAmt_7.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["VarAmt7"]).ToString("########");

                if (txtAmt_7.Text != "")
                {
                    decRs = Convert.ToDecimal(txtAmt_7.Text);
                    strWords = new frontEndFunctions().RupeeInWords(decRs);
                    txtAmtWords_7.Text = strWords;
                }

                txtSuretiesName1.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarSuretiesName1"]);
                txtSuretiesAddress1.Text = Convert.ToString(dst.Tables[0].Rows[0]["varSuretiesAddress1"]);
                txtSuretiesName2.Text = Convert.ToString(dst.Tables[0].Rows[0]["txtSuretiesName2"]);
                txtSuretiesAddress2.Text = Convert.ToString(dst.Tables[0].Rows[0]["varSuretiesAddress2"]);
                txtImmovable1.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarImmovable1"]);
                txtImmovable2.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarImmovable2"]);
                txtWitness1.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWitness1"]);
                txtWitness2.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWitness2"]);

                txtOrderDesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["OrderDesignation"]);
                // Formatted like the other amounts; its words go into txtamtWord2_IV.
                txtamt2_III.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["VarAmt2_III"]).ToString("########");

                if (txtamt2_III.Text != "")
                {
                    decRs = Convert.ToDecimal(txtamt2_III.Text);
                    strWords = new frontEndFunctions().RupeeInWords(decRs);
                    txtamtWord2_IV.Text = strWords;
                }

                // Its words go into txtAmtWords2_II by the same empty check.
                txtAmt2_II.Text = Convert.ToDecimal(dst.Tables[0].Rows[0]["VarAmt2_II"]).ToString("########");
                if (txtAmt2_II.Text != "")
                {
                    decRs = Convert.ToDecimal(txtAmt2_II.Text);
                    strWords = new frontEndFunctions().RupeeInWords(decRs);
                    txtAmtWords2_II.Text = strWords;
                }

                txtStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["varStatus"]);
                txtWitness1.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWitness1"]);
                txtWitness2.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarWitness2"]);

                txtOrderDesignation.Text = Convert.ToString(dst.Tables[0].Rows[0]["OrderDesignation"]);
                txtamt2_III.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarAmt2_III"]);





                // here i take the radio button list field from data base and set the selection also
                if (Convert.ToString(Session["status"]).Equals("01"))
                    RdoOpt_IWe.SelectedIndex = 0;
                else
                    RdoOpt_IWe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptIWe"]);
                // Each stored option becomes a list index; a null value makes Convert.ToInt16
                // throw, and an index outside a list's items makes SelectedIndex throw
                // ArgumentOutOfRangeException.
                RbtnSec2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_2"]);
                RdoOpt_By.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_By"]);
                RdoOpt_Security.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_Security"]);
                RdoOpt_andOr.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_andOr"]);
                RdoOpt_UnderThe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_UnderThe"]);
                RdoOpt_2_II.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_2_II"]);
                RdoOpt_goods.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Opt_goods"]);



                // Every dependent pronoun list is set to the same index as RdoOpt_IWe so that the
                // wording matches the chosen option; each list needs at least as many items as
                // RdoOpt_IWe.
                RdoOpt_IWe1.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_amare.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_myourselve.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_myour.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem1.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem2.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem3.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem4.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem5.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem6.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimThem7.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HisTheir.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HisTheir1.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HeThey.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HeThey1.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HasHave.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HasHave1.SelectedIndex = RdoOpt_IWe.SelectedIndex;
                RdoOpt_HimselfThemSelve.SelectedIndex = RdoOpt_IWe.SelectedIndex;
            }
        }
    }

    /// <summary>
    ///  this method is used to save the client detail in form 64
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // TryParse leaves 0 when a box is empty or not a number. For example, "" and "12a" both
        // save as 0.
        double Amt2_III = 0, Amt2_II = 0, Amt1 = 0, Amt7 = 0;
        int stDay = 0;
        int.TryParse(txtDay.Text, out stDay);
        double.TryParse(txtamt2_III.Text, out Amt2_III);
        double.TryParse(txtAmt2_II.Text, out Amt2_II);
        double.TryParse(TxtAmt1.Text, out Amt1);
        double.TryParse(txtAmt_7.Text, out Amt7);
        // Parameter names, split on "~", pair with the values by position, so a new field must be
        // added to the name list and the value list at the same place. No query type is sent. The
        // scalar result is stored as masterid for the next step and the redirect.
        Session["masterid"] = dcn.ExecSclrQry("usp_rvt_64", "@CLIENTID~@UserId~@SRNO~@AssYear~PartyCode~@Addressid~@DealerName1~@DealerName~@OptIWe~@F_Name~@Age~@TxtAmt1~@Opt_2~@Opt_By~@Opt_2_II~@Opt_Security~@Opt_andOr~@Opt_UnderThe~@Opt_goods~@varDay~@VatMonth~@VarYear~@varpresence1~@varpresence2~@varStatus~@varWe_7~@VarAnd_7~@Var7~@VarAmt7~@VarSuretiesName1~@varSuretiesAddress1~@txtSuretiesName2~@varSuretiesAddress2~@VarImmovable1~@VarImmovable2~@VarWitness1~@VarWitness2~@Var2_IV~@OrderDesignation~@VarAmt2_III~@VarAmt2_II", sCodeNo,
                                     sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, txtDealer1.Text, Txt_DealerName.Text, RdoOpt_IWe.SelectedIndex, TxtF_Name.Text, TxtAge.Text,
                                     Amt1, RbtnSec2.SelectedIndex, RdoOpt_By.SelectedIndex, RdoOpt_2_II.SelectedIndex, RdoOpt_Security.SelectedIndex, RdoOpt_andOr.SelectedIndex, RdoOpt_UnderThe.SelectedIndex, RdoOpt_goods.SelectedIndex,
                                    stDay, txtMonth.Text, txtYear.Text, txtpresence1.Text, txtpresence2.Text, txtStatus.Text, txtWe_7.Text, txtAnd_7.Text, txt7.Text, Amt7, txtSuretiesName1.Text,
                                    txtSuretiesAddress1.Text, txtSuretiesName2.Text, txtSuretiesAddress2.Text, txtImmovable1.Text, txtImmovable2.Text, txtWitness1.Text, txtWitness2.Text, txt2_IV.Text, txtOrderDesignation.Text, Amt2_III, Amt2_II);
        // Reuses query type 111 from Page_Load, with masterid as the entry id, to get the saved
        // serial; a null masterid converts to entry id 0.
        Session["EditSrNo"] = dcn.ExecSclrQry("usp_rvt_64", "@QryType~@CLIENTID~@EntryId", 111, sCodeNo, Convert.ToInt32(Session["masterid"]));
        string strErr = dcn.LastError;
    }

    /// <summary>
    ///   here i save the client detai in form 64 and redirect to the VAT return Page with Tabindex
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Removing EditSrNo after the save keeps a later visit from reopening this form unless the
        // caller's serial is put back below.
        SaveData();
        Session.Remove("EditSrNo");
        // Only a relative FormName is followed; an absolute or empty value sends the user to the
        // default forms page instead.
        if (Session["FormName"] != null && Session["ReqSrNo"] != null && IsLocalUrl(Convert.ToString(Session["FormName"])))
        {
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            // The target page receives the saved master id and tab index 3. Response.Redirect
            // without a second argument ends the current response here.
            Response.Redirect(Convert.ToString(Session["FormName"]) + "?MasterVAT64=" + Convert.ToString(Session["masterid"]) + "&ActiveTabIndex=3");
        }
        else
        {
            Response.Redirect("~/ITForms/Default.aspx?softNo=6");
        }
    }

    private static bool IsLocalUrl(string url)
    {
        if (string.IsNullOrEmpty(url))
            return false;
        if (url.StartsWith("//") || url.StartsWith("/\\") || url.StartsWith("\\"))
            return false;
        Uri uri;
        return Uri.TryCreate(url, UriKind.RelativeOrAbsolute, out uri) && !uri.IsAbsoluteUri;
    }
}
