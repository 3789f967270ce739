/*
 * Maintains the city and district master through usp_Mst_Cities and switches mode on the decrypted
 * query string. Qtype "ASDF1" is a text lookup: it writes "YFound~City~District~State~StateId~" or
 * "NFound~" and stops. "ASDF2" and "ASDF3" open the form in a popup mode that reports back through
 * the client function setRetVal. An "AdId" value loads one record for editing; without it, saves
 * insert. The procedure's qtype selects the action: 1 looks up by city, 2 inserts, 3 updates and 4
 * loads by id.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using CalriMex.Function;
using CalriMex;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

public partial class Master_Forms_AddCityDistrict : System.Web.UI.Page
{
    /// <summary>
    /// The fields below are rebuilt in each Page_Load and read by the click handlers that run later
    /// in the same request.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    string ct;
    DataRow dr;
    NameValueCollection q;
    CalriMex.CommFunctions.frontEndFunctions frn;

    private int OpMode = 0;
    private int UserId = 0;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        frn = new frontEndFunctions(2);
        frn.ManagePageKeyDown(Page);
        dcn = new CalriMex.CommFunctions.dataConnSQL(0);

        // q holds the decoded query string, and every mode and id check in this page reads q
        // rather than Request.QueryString.
        QueryStringEncryption qs = new QueryStringEncryption(Request.QueryString.ToString(), true);
        q = qs.QueryString;

        if (Request.QueryString.Count > 0)
        {
            // The lookup branch writes plain text and returns, so none of the form setup or
            // session checks below run for it.
            if (q["Qtype"] == "ASDF1")
            {
                string ss = "NFound~";

                ct = q["City"];
                DataSet ds = dcn.FillDataset("usp_Mst_Cities", "@qtype~@City", 1, ct);

                // Only the first matching row is reported when several cities share the name.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    dr = ds.Tables[0].Rows[0];

                    ss = "YFound~";
                    ss = ss + dr["City"].ToString() + "~";
                    ss = ss + dr["District"].ToString() + "~";
                    ss = ss + dr["State"].ToString() + "~";
                    ss = ss + dr["StateId"].ToString() + "~";

                }

                Response.Write(ss);
                return;
            }
            else if (q["Qtype"] == "ASDF2")
            {
                // In this mode the city comes from the caller and is locked, and Save-and-Add is
                // hidden, so only Save-and-Exit can return a result.
                txtCity.Text = q["City"].ToUpper();
                BtnSaveAdd.Visible = false;
                txtCity.ReadOnly = true;
                txtDist.Focus();
                // The Cancel button tells the opener that nothing was saved, passing "Not" with
                // empty control ids.
                BtnCancel.Attributes.Add("onclick", "return setRetVal('Not','','','')");

            }
            else if (q["Qtype"] == "ASDF3")
            {
                BtnCancel.Attributes.Add("onclick", "return setRetVal('Not','','','')");
            }

        }

        frn.SetDigitText(txtPin);
        // Limits the pin code to six characters.
        txtPin.MaxLength = 6;

        if (Session["userid"] == null)
            Response.Redirect("~//Default.aspx");
        else
        {
            // A user id of 0 is accepted only for an offline install; other zero-id or missing
            // sessions are redirected to the login page.
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else if (Session["SoftType"] != null)
            {
                if (Session["SoftType"].ToString() != "OFFLINE")
                    Response.Redirect("~//Default.aspx");
            }
            else Response.Redirect("~//Default.aspx");
        }

        if (!IsPostBack)
        {
            FillState();

            // Loading runs only on the first request, so values the user edits are not overwritten
            // on postback.
            if ((object)q["AdId"] != null)
            {
                // TABLE1 is hidden while editing an existing record.
                TABLE1.Visible = false;
                int adId = Convert.ToInt32(q["Adid"]);
                DataSet qds = dcn.FillDataset("usp_Mst_Cities", "@QType~@CtId", 4, adId);

                if (qds != null && qds.Tables.Count > 0 && qds.Tables[0].Rows.Count > 0)
                {
                    DataRow qdr = qds.Tables[0].Rows[0];
                    txtCity.Text = qdr["city"].ToString();
                    txtDist.Text = qdr["district"].ToString();
                    txtStreet.Text = qdr["Street"].ToString();
                    txtArea.Text = qdr["Area"].ToString();
                    txtPostOffice.Text = qdr["PostOffice"].ToString();
                    txtTaluka.Text = qdr["Taluka"].ToString();
                    txtPin.Text = qdr["Pin"].ToString();

                    txtITWard.Text = qdr["ITWard"].ToString();
                    txtTDSWard.Text = qdr["TDSWard"].ToString();
                    txtVatWard.Text = qdr["VATWard"].ToString();

                    txtServeRange.Text = qdr["ServeRange"].ToString();
                    txtItRange.Text = qdr["ITRange"].ToString();
                    txtTdsRange.Text = qdr["TDSRange"].ToString();
                    txtVatCircle.Text = qdr["VatCircle"].ToString();


                    txtServeDiv.Text = qdr["ServeDiv"].ToString();
                    txtServeComm.Text = qdr["ServeComm"].ToString();
                    txtAOCode.Text = qdr["AOCode"].ToString();
                    txtRangeNo.Text = qdr["Range"].ToString();

                    // The state is picked by its display text, because the record returns the
                    // state name rather than its code.
                    frn.findcombotext(DdlState, qdr["state"].ToString(), true);


                }

            }

        }



    }
    /// <summary>
    /// Binds the state list and inserts a blank item at index 0, which ValidateData treats as "no
    /// state chosen".
    /// </summary>
    private void FillState()
    {
        DataSet ds = dcn.FillDataset("GetAllStates");
        DdlState.DataValueField = "StateCode";
        DdlState.DataTextField = "StateName";
        DdlState.DataSource = ds;
        DdlState.DataBind();

        DdlState.Items.Insert(0, new ListItem("", ""));
        DdlState.SelectedIndex = 0;
    }
    protected void BtnSaveAdd_Click(object sender, EventArgs e)
    {
        if (ValidateData())
        {
            SaveData();
            BlankForm();
        }

    }
    /// <summary>
    /// Checks the required fields in order and stops at the first failure with a message. The
    /// duplicate check runs only for new records.
    /// </summary>
    private bool ValidateData()
    {
        if (txtCity.Text.Trim() == "")
        {
            Msg("Enter City");
            return false;
        }
        if (txtDist.Text.Trim() == "")
        {
            Msg("Enter District");
            return false;
        }
        if (DdlState.SelectedIndex <= 0)
        {
            Msg("Select State");
            return false;
        }
        if ((object)q["adid"] == null)
        {
            // Fetches every row for the typed city, then filters in memory on street, area,
            // district and state name. Single quotes are doubled to keep the DataTable.Select
            // expression valid.
            DataSet ds = dcn.FillDataset("usp_Mst_Cities", "@qtype~@City", 1, txtCity.Text);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                DataRow[] dr = dt.Select("STREET='" + txtStreet.Text.Replace("'", "''") + "' AND AREA='" + txtArea.Text.Replace("'", "''") + "' AND District='" + txtDist.Text.Replace("'", "''") + "' and state='" + DdlState.SelectedItem.Text.Replace("'", "''") + "'");

                if (dr.Length > 0)
                {
                    Msg("City already Exist with Same District and State");
                    return false;
                }

            }

        }
        return true;
    }
    private void SaveData()
    {
        // qtype 2 inserts a new record with id 0; when AdId is present, qtype 3 updates that id.
        int qType = 2;
        int u1 = 0;
        if ((object)q["AdId"] != null)
        {
            u1 = Convert.ToInt32(q["AdId"]);
            qType = 3;
        }
        // An empty pin is sent as null; any other text must parse as an integer here.
        int? pi = null;
        if (txtPin.Text.Trim().Length > 0)
        {
            pi = Convert.ToInt32(txtPin.Text);
        }
        // The tilde-separated names are matched in order to the values that follow, so both lists
        // must change together.
        dcn.ExecNonQry("usp_Mst_Cities",
         "@qtype~@ctid~@city~@dist~@state~@stid~@Street~@Area~@PostOffice~@Taluka~@Pin~@ITRange~@ITWard~@TDSRange~@TDSWard~@VatCircle~@VATWard~@ServeComm~@ServeDiv~@ServeRange~@AOCode~@Range",
         qType, u1, txtCity.Text, txtDist.Text, DdlState.SelectedItem.Text, DdlState.SelectedItem.Value,
         txtStreet.Text, txtArea.Text, txtPostOffice.Text, txtTaluka.Text, pi,
         txtItRange.Text, txtITWard.Text, txtTdsRange.Text, txtTDSWard.Text, txtVatCircle.Text, txtVatWard.Text,
         txtServeComm.Text, txtServeDiv.Text, txtServeRange.Text, txtAOCode.Text, txtRangeNo.Text);


    }
    /// <summary>
    /// City, district, state and pin are kept when their ChkRep boxes are ticked, to speed repeated
    /// entry. All other fields are always cleared.
    /// </summary>
    private void BlankForm()
    {
        HdnAM.Value = "";
        if (!ChkRep.Items[0].Selected)
        {
            txtCity.Text = "";
        }
        if (!ChkRep.Items[1].Selected)
        {
            txtDist.Text = "";
        }
        if (!ChkRep.Items[2].Selected)
        {
            DdlState.SelectedIndex = 0;
        }
        if (!ChkRep.Items[3].Selected)
        {
            txtPin.Text = "";
        }

        txtAOCode.Text = "";
        txtArea.Text = "";
        txtItRange.Text = "";
        txtITWard.Text = "";
        txtPostOffice.Text = "";
        txtRangeNo.Text = "";
        txtServeComm.Text = "";
        txtServeDiv.Text = "";
        txtServeRange.Text = "";
        txtStreet.Text = "";
        txtTaluka.Text = "";
        txtTdsRange.Text = "";
        txtTDSWard.Text = "";
        txtVatCircle.Text = "";
        txtVatWard.Text = "";

        // After an edit, the page reloads without the query string, so the next save is an insert.
        if ((object)q["AdId"] != null)
        {
            HdnAM.Value = "AM";
            Response.Redirect("AddCityDistrict.aspx");
        }

    }
    /// <summary>
    /// The message is placed inside a JavaScript string literal; every caller passes a fixed text.
    /// </summary>
    private void Msg(string ms)
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "alert('" + ms + "');", true);
    }
    protected void BtnSaveExit_Click(object sender, EventArgs e)
    {
        if (ValidateData())
        {
            SaveData();
            if (q["Qtype"] == "ASDF2")
            {
                // Passes the client ids of the city, district and state controls, so the opener's
                // setRetVal can read the saved values.
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "setRetVal('Yes','" + txtCity.ClientID + "','" + txtDist.ClientID + "','" + DdlState.ClientID + "');", true);
            }
            else if (q["Qtype"] == "ASDF3")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "setRetVal('Not','','','');", true);
            }
            else
            {
                // Outside the popup modes, the page returns to the Cancel button's PostBackUrl.
                Response.Redirect(BtnCancel.PostBackUrl);
            }
        }

    }
}
