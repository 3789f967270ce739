/*
 * Serves a web form that records business manager details for a client and assessment year: a
 * dealer header, two address blocks, a manager name, declaration radio choices and acceptance
 * fields. Page_Load reads the client, user and year from session. It then resolves the record
 * serial number, either from query-string parameters or from session EditSrNo. On first load it
 * binds the manager dropdown, pre-fills both addresses from the client's address and fills the
 * fields from the saved record. Session keys such as EditSrNo, Mngr_No, FormName, ReqSrNo and
 * Masterid carry state between requests and between handlers. Saving, adding and deleting all call
 * the stored procedure usp_rvt_MastRvat02 with different query types, then either rebind the form
 * or redirect back to the calling page.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;

using System.Data.SqlClient;
using CalriMex.Function;
using ITForms;


/// <summary>
/// Every request needs session keys ItPartyCode, ITUserId and ITAssYear to be set already, because
/// Page_Load calls ToString on them with no null check and would throw if any is missing.
/// </summary>
public class CyleTec_RVAT_RegistrationForms_FormVAT02 :System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.ScriptManager ScriptManager2;
    protected System.Web.UI.WebControls.Label LblCode;
    protected System.Web.UI.WebControls.Label LblHeading;
    protected System.Web.UI.WebControls.Label LblSubHeading;
    protected System.Web.UI.WebControls.Label LblAssYear;
    protected System.Web.UI.WebControls.DropDownList ddlSrNo;
    protected System.Web.UI.WebControls.Button BtnAddSrNo;
    protected System.Web.UI.WebControls.Button btnDelete;
    protected System.Web.UI.WebControls.Button BtnDelAll;
    protected System.Web.UI.WebControls.Label LblDealer;
    protected System.Web.UI.WebControls.TextBox txtDealer;
    protected System.Web.UI.WebControls.Label LblVat;
    protected System.Web.UI.WebControls.TextBox txtVat;
    protected System.Web.UI.WebControls.Label LblPan;
    protected System.Web.UI.WebControls.TextBox txtPan;
    protected System.Web.UI.WebControls.TextBox txtbusinmanagername;
    protected System.Web.UI.WebControls.Label lblregdate;
    protected System.Web.UI.WebControls.TextBox txtregdate;
    protected System.Web.UI.WebControls.HiddenField HdnAddId;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td2;
    protected System.Web.UI.WebControls.Button ImpAdd;
    protected System.Web.UI.WebControls.Button btnAdd;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td3;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td4;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td5;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr2;
    protected System.Web.UI.WebControls.TextBox txtBuilding;
    protected System.Web.UI.WebControls.TextBox txtFlatNo;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td6;
    protected System.Web.UI.WebControls.TextBox txtArea;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td7;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td8;
    protected System.Web.UI.WebControls.TextBox txtLocality;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td9;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr3;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td10;
    protected System.Web.UI.WebControls.TextBox txtCity;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td11;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td12;
    protected System.Web.UI.WebControls.TextBox txtPin;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td13;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr4;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td14;
    protected System.Web.UI.WebControls.TextBox txtState;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td15;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td16;
    protected System.Web.UI.WebControls.TextBox txtTel;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td17;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr5;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td18;
    protected System.Web.UI.WebControls.TextBox txtFaxNo;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td19;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td20;
    protected System.Web.UI.WebControls.TextBox txtEmail;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td21;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr6;
    protected System.Web.UI.HtmlControls.HtmlTable TABLE1;
    protected System.Web.UI.WebControls.Button btnSame;
    protected System.Web.UI.WebControls.HiddenField HdnAddId1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td23;
    protected System.Web.UI.WebControls.Button ImpAdd1;
    protected System.Web.UI.WebControls.Button btnAdd1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td24;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td25;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td26;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr8;
    protected System.Web.UI.WebControls.TextBox txtBuilding1;
    protected System.Web.UI.WebControls.TextBox txtFlatNo1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td27;
    protected System.Web.UI.WebControls.TextBox txtArea1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td28;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td29;
    protected System.Web.UI.WebControls.TextBox txtLocality1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td30;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr9;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td31;
    protected System.Web.UI.WebControls.TextBox txtCity1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td32;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td33;
    protected System.Web.UI.WebControls.TextBox txtPin1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td34;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr10;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td35;
    protected System.Web.UI.WebControls.TextBox txtState1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td36;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td37;
    protected System.Web.UI.WebControls.TextBox txtTel1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td38;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr11;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td39;
    protected System.Web.UI.WebControls.TextBox txtFaxNo1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td40;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td41;
    protected System.Web.UI.WebControls.TextBox txtEmail1;
    protected System.Web.UI.HtmlControls.HtmlTableCell Td42;
    protected System.Web.UI.HtmlControls.HtmlTableRow Tr12;
    protected System.Web.UI.HtmlControls.HtmlTable Table2;
    protected System.Web.UI.WebControls.Panel PnlHide;
    protected System.Web.UI.WebControls.Panel Panel1;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected System.Web.UI.WebControls.TextBox TxtDTauthdate;
    protected System.Web.UI.WebControls.RadioButtonList Rdooptiwe;
    protected System.Web.UI.WebControls.RadioButtonList Rdooptfileregis;
    protected System.Web.UI.WebControls.RadioButtonList Rdooptmeus;
    protected System.Web.UI.WebControls.Button Button2;
    protected System.Web.UI.WebControls.TextBox TxtDTacceptdate;
    protected System.Web.UI.WebControls.TextBox txtacceptname;
    protected System.Web.UI.WebControls.TextBox txtacceptplace;
    protected System.Web.UI.WebControls.TextBox txtacceptstatus;
    protected System.Web.UI.WebControls.Panel Panel2;
    protected AjaxControlToolkit.TabPanel TabPanel2;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected System.Web.UI.WebControls.Button Button3;
    protected System.Web.UI.WebControls.Button Btncancel;
    protected System.Web.UI.UpdatePanel Upnl1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    string AssYear = "";
    string sCodeNo="";
    string sUserId = "";
    string PartyCode = "";
    /// <summary>
    /// Wires the date boxes in SetJavaScript and the address picker buttons in Page_Load.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    dataConnSQL dcn;
    DataSet ds1 = new DataSet();
    /// <summary>
    /// Second address id used by fillFormData when the saved row's addressid1 column is empty; it
    /// holds 7 until a row supplies a value.
    /// </summary>
    int addressid1 = 7;
    /// <summary>
    /// Record serial number for the current request, loaded from session EditSrNo in Page_Load and
    /// SaveData; zero means no saved record, so Page_Load then skips fillFormData.
    /// </summary>
    int SrNo = 0;
    /// <summary>
    /// One-based manager number matching the dropdown item values, so manager n sits at index n -
    /// 1.
    /// </summary>
    int Mngr_No = 0;
    /// <summary>
    /// Numeric assessment year passed to every dataConnSQL; it stays 0 when ITAssYear is not an
    /// integer.
    /// </summary>
    int M_AssYear = 0;
    int addressid = 0;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        sCodeNo = Session["ItPartyCode"].ToString();
        sUserId = Session["ITUserId"].ToString();
        Session["useId"] = sUserId;
        AssYear = Session["ITAssYear"].ToString();
        PartyCode = Session["ItPartyCode"].ToString();
        int.TryParse(AssYear, out M_AssYear);
        // When another form opens this page with FormName, SrNo and SrNo1 in the query string, the
        // caller and its serial number are kept for the return redirect. Query type 111 then looks
        // up the record number for entry id SrNo1 and stores it as EditSrNo.
        if (Request.QueryString["FormName"] != null && Request.QueryString["SrNo"] != null && Request.QueryString["SrNo1"] != null)
        {
            Session["FormName"] = Convert.ToString(Request.QueryString["FormName"]);
            Session["ReqSrNo"] = Convert.ToString(Request.QueryString["SrNo"]);
            dcn = new dataConnSQL(61, M_AssYear);
            int EntryId = 0;
            // This local SrNo hides the field, so the value parsed here only feeds the lookup; the
            // field itself is set from EditSrNo below.
            int SrNo = 0;
            int.TryParse(Request.QueryString["SrNo1"].ToString(), out EntryId);
            int.TryParse(Request.QueryString["SrNo"].ToString(), out SrNo);
            dst = dcn.FillDataset("usp_rvt_MastRvat02", "@QryType~@CLIENTID~@EntryId~@SrNo", 111, sCodeNo, EntryId, SrNo);
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                Session["EditSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
        }
        // Runs on every request, including postbacks, so handlers that read the SrNo field, such
        // as ddlSrNo_SelectedIndexChanged, work on the saved record's number.
        if (Session["EditSrNo"] != null)
            int.TryParse(Session["EditSrNo"].ToString(), out SrNo);
        SetJavaScript();
        // Defaulting to empty lets the ToString comparisons below run without a null check.
        if (Session["FormName"] == null)
            Session["FormName"] = "";
        // Business manager mode is reached with BMDTL in the query string or from FormVAT05.aspx.
        // It disables the second tab and hides PnlHide.
        if (Request.QueryString["BMDTL"] != null || Session["FormName"].ToString() == "FormVAT05.aspx")
        {

            TabContainer1.ActiveTabIndex = 0;
            new Cls_ITServe_GenFunc().SetPageTitles("Business Manager Information", LblCode, LblHeading, LblAssYear);
            LblSubHeading.Text = "";
            TabContainer1.Tabs[1].Enabled = false;
            PnlHide.Style.Add(HtmlTextWriterStyle.Display, "none");

        }
        else
        {

            int act_ = 0;
            TabContainer1.ActiveTabIndex = 0;
            // The Tab query value picks the active tab; a missing or non-numeric value leaves tab
            // 0.
            if (Request.QueryString["Tab"] != null)
                int.TryParse(Request.QueryString["Tab"].ToString(), out act_);
            TabContainer1.ActiveTabIndex = act_;
            new Cls_ITServe_GenFunc().SetPageTitles("FORM VAT-02", LblCode, LblHeading, LblAssYear);
        }
        CalriMex.Pridedor coffice = new CalriMex.Pridedor();
        // Copies the statu column of the first row into session Status, then closes the reader.
        IDataReader dr1 = coffice.GetClientDetail("Name", sCodeNo, 0, true);
        if (dr1.Read())
        {
            Session["Status"] = dr1["statu"].ToString();
        }
        dr1.Close();

        // The registration date label and box are shown only when the caller is FormVAT05.aspx.
        if (Session["FormName"].ToString() != "FormVAT05.aspx")
        {
            lblregdate.Style.Add(HtmlTextWriterStyle.Display, "none");
            txtregdate.Style.Add(HtmlTextWriterStyle.Display, "none");
        }

        // The dropdown must be bound before an index is chosen, since SelectedIndex refers to the
        // bound items.
        if (!IsPostBack)
        {
            dropdown();
            if (Session["Mngr_No"] != null)
            {
                int.TryParse(Session["Mngr_No"].ToString(), out Mngr_No);
                // Manager 3, for example, selects index 2; the list must already hold at least
                // that many items.
                ddlSrNo.SelectedIndex = Mngr_No - 1;
            }
            else
            {
                ddlSrNo.SelectedIndex = 0;
                Session["Mngr_No"] = 1;
            }
            // MasterDetail pre-fills both address blocks from the client's address. fillFormData
            // then overwrites them with the saved record when SrNo is positive.
            MasterDetail();
            if (SrNo > 0)
                fillFormData(SrNo,Mngr_No);
        }

        // The address pickers are rewired on every request, postbacks included.
        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtFlatNo, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);                   
        // Takes the onclick script that SetAddress set, minus its first seven characters, and
        // appends a SetsAddress call with the flat number and telephone box ids. Substring(7)
        // needs the attribute to be at least seven characters long. The trailing return false
        // keeps the button from posting back.
        ImpAdd.Attributes.Add("onclick", (ImpAdd.Attributes["onclick"].Substring(7) + "SetsAddress(" + txtFlatNo.ClientID + "," + txtTel.ClientID + ");return false;"));
        frn.SetAddress(ImpAdd1, HdnAddId1, sCodeNo, txtFlatNo1, txtBuilding1, txtArea1, txtLocality1, txtCity1, txtPin1, txtState1, txtTel1, txtFaxNo1, txtEmail1);
        ImpAdd1.Attributes.Add("onclick", (ImpAdd1.Attributes["onclick"].Substring(7) + "SetsAddress(" + txtFlatNo1.ClientID + "," + txtTel1.ClientID + ");return false;"));
        // Passes both hidden address ids and every box of both address blocks to the client-side
        // AddressSame, with each block's boxes in the same order.
        btnSame.Attributes.Add("onclick", "return AddressSame(" + HdnAddId.ClientID + "," + HdnAddId1.ClientID + "," + txtFlatNo.ClientID + ","
                + txtBuilding.ClientID + "," + txtArea.ClientID + "," + txtLocality.ClientID + "," + txtCity.ClientID + ","
                + txtPin.ClientID + "," + txtState.ClientID + "," + txtTel.ClientID + "," + txtFaxNo.ClientID + "," + txtEmail.ClientID
                + "," + txtFlatNo1.ClientID + "," + txtBuilding1.ClientID + "," + txtArea1.ClientID + "," + txtLocality1.ClientID + ","
                + txtCity1.ClientID + "," + txtPin1.ClientID + "," + txtState1.ClientID + "," + txtTel1.ClientID + ","
                + txtFaxNo1.ClientID + "," + txtEmail1.ClientID + ");");

        // Clicking Rdooptiwe also passes Rdooptmeus to RadioClick, matching how fillFormData sets
        // Rdooptmeus from Rdooptiwe.
        Rdooptiwe.Attributes.Add("onclick", "return RadioClick(this," + Rdooptmeus.ClientID + ");");
        BtnDelAll.Attributes.Add("onclick", "return confirm('Do You want to delete all business manager?');");
    }

    private void SetJavaScript()
    {
        frn.SetDateText(TxtDTacceptdate);
        frn.SetDateText(TxtDTauthdate);
        frn.SetDateText(txtregdate);
    }
    private void MasterDetail()
    {
        dcn = new dataConnSQL(61, M_AssYear);

        // Both address blocks start as the client's address. The flat number box joins flatno and
        // hno with a comma, so '12' and '4B' give '12,4B', and the telephone box joins phone1 and
        // Mobile with a space.
        DataTable dkl = new Function().GetClientAddres(sCodeNo ?? "", 7);

        if (dkl.Rows.Count > 0)
        {



            txtDealer.Text = dkl.Rows[0]["businessnm"].ToString();

            txtVat.Text = dkl.Rows[0]["vrn"].ToString();

            txtPan.Text = dkl.Rows[0]["paccno"].ToString();

            txtBuilding.Text = dkl.Rows[0]["Bunm"].ToString();

            txtFlatNo.Text = dkl.Rows[0]["flatno"].ToString() + "," + dkl.Rows[0]["hno"].ToString();

            txtArea.Text = dkl.Rows[0]["area"].ToString();

            txtLocality.Text = dkl.Rows[0]["street"].ToString();

            txtCity.Text = dkl.Rows[0]["city"].ToString();

            txtPin.Text = dkl.Rows[0]["pin"].ToString();

            txtState.Text = dkl.Rows[0]["state"].ToString();

            txtTel.Text = dkl.Rows[0]["phone1"].ToString() + " " + dkl.Rows[0]["Mobile"].ToString();

            txtFaxNo.Text = dkl.Rows[0]["fax"].ToString();

            txtEmail.Text = dkl.Rows[0]["mailid1"].ToString();

            HdnAddId.Value = dkl.Rows[0]["addressid"].ToString();

            txtBuilding1.Text = dkl.Rows[0]["Bunm"].ToString();

            txtFlatNo1.Text = dkl.Rows[0]["flatno"].ToString() + "," + dkl.Rows[0]["hno"].ToString();

            txtArea1.Text = dkl.Rows[0]["area"].ToString();

            txtLocality1.Text = dkl.Rows[0]["street"].ToString();

            txtCity1.Text = dkl.Rows[0]["city"].ToString();

            txtPin1.Text = dkl.Rows[0]["pin"].ToString();

            txtState1.Text = dkl.Rows[0]["state"].ToString();

            txtTel1.Text = dkl.Rows[0]["phone1"].ToString() + " " + dkl.Rows[0]["Mobile"].ToString();

            txtFaxNo1.Text = dkl.Rows[0]["fax"].ToString();

            txtEmail1.Text = dkl.Rows[0]["mailid1"].ToString();

            HdnAddId1.Value = dkl.Rows[0]["addressid"].ToString();
        }
        // A non-numeric user id becomes 0 in the setup query.
        int setupUserId = 0;
        int.TryParse(sUserId, out setupUserId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + setupUserId, CommandType.Text);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // An empty setup value leaves the place box as it is.
            if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
                txtacceptplace.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
        }
        // The acceptance date defaults to today in the server's short date format; fillFormData
        // replaces it when the record has a date1 value.
        TxtDTacceptdate.Text = DateTime.Now.ToShortDateString();

    }

    /// <summary>
    /// Loads the first manager of a record.
    /// </summary>
    private void fillFormData(int SNO)
    {
        fillFormData(SNO, 1);
    }

    /// <summary>
    /// Loads one manager entry (query type 1) for the record number and manager number and fills
    /// the fields. When no row comes back it clears the manager name, authorisation date,
    /// acceptance name, place, status and both address blocks, so a new manager starts mostly
    /// empty. The acceptance date, radios and hidden ids keep their values.
    /// </summary>
    private void fillFormData(int SNO,int Mngr_No)
    {
        // Manager numbers start at 1, so 0 or less is treated as the first manager.
        if (Mngr_No <= 0)
            Mngr_No = 1;
        dcn = new dataConnSQL(61, M_AssYear);

        dst = dcn.FillDataset("usp_rvt_MastRvat02", "@QryType~@CLIENTID~@UserId~@SrNO~@Mngr_No", 1, sCodeNo, sUserId,SNO, Mngr_No);
      
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {

            // An empty addressid column keeps the field's current value for the lookup, which is 0
            // on a fresh request.
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                int.TryParse(dst.Tables[0].Rows[0]["addressid"].ToString(), out addressid);
            DataRow dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid,0);
            
            // If no address row is found, the boxes keep what MasterDetail or an earlier fill put
            // there.
            if (dr != null)
            {
                txtBuilding.Text = dr["bunm"].ToString();
                txtFlatNo.Text = dr["flatno"].ToString() + "," + dr["hno"].ToString();
                txtArea.Text = dr["area"].ToString();
                txtLocality.Text = dr["street"].ToString();
                txtCity.Text = dr["city"].ToString();
                txtPin.Text = dr["pin"].ToString();
                txtState.Text = dr["state"].ToString();
                txtTel.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString();
                txtFaxNo.Text = dr["fax"].ToString(); 
                txtEmail.Text = dr["mailid1"].ToString();  
            }
            // Same rule for the second address; an empty column keeps 7 on a fresh request.
            if (dst.Tables[0].Rows[0]["addressid1"].ToString() != "")
                int.TryParse(dst.Tables[0].Rows[0]["addressid1"].ToString(), out addressid1);
            dr = new CalriMex.Pridedor().GetClientDetailAddressDro("Address", sCodeNo, addressid1,0);

            if (dr != null)
            {
                txtBuilding1.Text = dr["bunm"].ToString();
                txtFlatNo1.Text = dr["flatno"].ToString() + "," + dr["hno"].ToString();
                txtArea1.Text = dr["area"].ToString();
                txtLocality1.Text = dr["street"].ToString();
                txtCity1.Text = dr["city"].ToString();
                txtPin1.Text = dr["pin"].ToString();
                txtState1.Text = dr["state"].ToString();
                txtTel1.Text = dr["phone1"].ToString() + " " + dr["Mobile"].ToString();
                txtFaxNo1.Text = dr["fax"].ToString();
                txtEmail1.Text = dr["mailid1"].ToString();  
            }
            
            // The hidden ids take the ids used for the lookups, so SaveData sends them back
            // unchanged unless the user picks another address.
            HdnAddId.Value = Convert.ToString(addressid);
            HdnAddId1.Value = Convert.ToString(addressid1);
            txtbusinmanagername.Text = Convert.ToString(dst.Tables[0].Rows[0]["Busi_Manager_Name"]);
            txtacceptname.Text = Convert.ToString(dst.Tables[0].Rows[0]["Name"]);
            txtacceptplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["place"]);
            txtacceptstatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["status"]);
            // Stored declaration values are used directly as radio list indexes; for example, 1
            // selects the second option.
            Rdooptfileregis.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["decl_filedregis"]);
            Rdooptiwe.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["decl_iwe"]);
            // The registration date is shown as dd/MM/yyyy, while the authorisation and acceptance
            // dates below use dd/MMM/yyyy.
            txtregdate.Text = string.IsNullOrEmpty(dst.Tables[0].Rows[0]["regdate"].ToString()) ? "" : Convert.ToDateTime(dst.Tables[0].Rows[0]["regdate"]).ToString("dd/MM/yyyy");


            // Rdooptmeus is set from Rdooptiwe rather than from a column of its own.
            Rdooptmeus.SelectedIndex = Rdooptiwe.SelectedIndex;
            if (dst.Tables[0].Rows[0]["Date_authorised"].ToString().Trim() != "")
                TxtDTauthdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Date_authorised"]).ToString("dd/MMM/yyyy");
            if (dst.Tables[0].Rows[0]["date1"].ToString().Trim() != "")
                TxtDTacceptdate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date1"]).ToString("dd/MMM/yyyy");
        }
        else
        {

            
            txtbusinmanagername.Text = "";
            TxtDTauthdate.Text = "";
            txtacceptplace.Text = "";
            txtacceptname.Text = "";
            txtacceptstatus.Text = "";
            txtBuilding1.Text = "";
            txtFlatNo1.Text = "";
            txtArea1.Text = "";
            txtLocality1.Text = "";
            txtCity1.Text = "";
            txtPin1.Text = "";
            txtState1.Text = "";
            txtTel1.Text = "";
            txtFaxNo1.Text = "";
            txtEmail1.Text = "";
            txtBuilding.Text = "";
            txtFlatNo.Text = "";
            txtArea.Text = "";
            txtLocality.Text = "";
            txtCity.Text = "";
            txtPin.Text = "";
            txtState.Text = "";
            txtTel.Text = "";
            txtFaxNo.Text = "";
            txtEmail.Text = "";
        }
    }
    
    /// <summary>
    /// Static, so it is shared by all requests, and concurrent saves take turns writing the same
    /// log file.
    /// </summary>
    private static readonly object LogLock = new object();

    /// <summary>
    /// Replaces the file when append is false and adds to the end otherwise, under LogLock.
    /// </summary>
    private static void WriteLog(string path, string text, bool append)
    {
        lock (LogLock)
        {
            if (append)
                File.AppendAllText(path, text);
            else
                File.WriteAllText(path, text);
        }
    }

    /// <summary>
    /// Writes the shown manager to usp_rvt_MastRvat02 and stores the returned id as Masterid. It
    /// then asks query type 111 for that entry's record number and stores it as EditSrNo, so later
    /// saves and handlers use the same record.
    /// </summary>
    private void SaveData()
    {
        string path = Server.MapPath("log.txt");
        // Each save starts the log afresh; every later line in this method appends to it.
        WriteLog(path, "come in save data process" + Environment.NewLine, false);
        dcn = new dataConnSQL(61, M_AssYear);
        string txtDTauthdate = null;
        string txtDTacceptdate = null;
        txtDTauthdate = TxtDTauthdate.Text;
        // Empty dates are sent as null. Others are parsed in the server's culture and reformatted
        // as dd-MMM-yyyy; a value that does not parse throws before anything is written.
        if (txtDTauthdate.Length == 0) txtDTauthdate = null;

        else txtDTauthdate = Convert.ToDateTime(txtDTauthdate).ToString("dd-MMM-yyyy");

        txtDTacceptdate = TxtDTacceptdate.Text;
        if (txtDTacceptdate.Length == 0) txtDTacceptdate = null;

        else txtDTacceptdate = Convert.ToDateTime(txtDTacceptdate).ToString("dd-MMM-yyyy");

        // The manager number comes from the dropdown's selected value, so a save targets the
        // manager currently shown.
        Session["Mngr_No"] = ddlSrNo.SelectedValue;
        if (Session["Mngr_No"] != null)
            int.TryParse(Session["Mngr_No"].ToString(), out Mngr_No);

        if (Session["EditSrNo"] != null)
            int.TryParse(Session["EditSrNo"].ToString(), out SrNo);

        WriteLog(path, "Mngr_No=" + Mngr_No.ToString() + Environment.NewLine, true);
        WriteLog(path, "EditSrNo=" + SrNo.ToString() + Environment.NewLine, true);

        WriteLog(path, "save data Usp Called" + Environment.NewLine, true);

        // The '~'-separated parameter names line up one to one with the values that follow, 21 of
        // each here. The registration date is sent as typed, not reformatted like the other two
        // dates.
        Session["Masterid"] = dcn.ExecSclrQry("usp_rvt_MastRvat02",
          "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@addressid~@addressid1~@DealerName~@VAT_Regi_No~@PAN~@Busi_Manager_Name~@Date_authorised~@decl_filedregis~@decl_iwe~@decl_meus~@Place~@Date1~@Name~@Status~@Mngr_No~@regdate", sCodeNo, sUserId, SrNo, AssYear, PartyCode, HdnAddId.Value, HdnAddId1.Value, txtDealer.Text, txtVat.Text, txtPan.Text, txtbusinmanagername.Text, txtDTauthdate, Rdooptfileregis.SelectedIndex, Rdooptiwe.SelectedIndex, Rdooptmeus.SelectedIndex, txtacceptplace.Text, txtDTacceptdate, txtacceptname.Text, txtacceptstatus.Text, Mngr_No,txtregdate.Text);

        WriteLog(path, "Masterid=" + Session["Masterid"].ToString() + Environment.NewLine, true);

        string errror234 = "";
        // LastError is only logged; the method goes on to the record number lookup either way.
        if (dcn.LastError != null)
            errror234 = dcn.LastError.ToString();

        WriteLog(path, "Error come=" + errror234.ToString() + Environment.NewLine, true);

        int sendentryid = 0;
        // A non-numeric Masterid gives entry id 0 for the lookup.
        int.TryParse(Session["Masterid"].ToString(), out sendentryid);
        Session["EditSrNo"] = dcn.ExecSclrQry("usp_rvt_MastRvat02", "@QryType~@ClientId~@EntryId", 111, sCodeNo,sendentryid);
        
        if (Session["EditSrNo"] != null)
            int.TryParse(Session["EditSrNo"].ToString(), out SrNo);

        WriteLog(path, "Save data process completed" + Environment.NewLine, true);

    }
    
    /// <summary>
    /// Saves, then returns to the caller. FormVAT05.aspx gets a Close script with Masterid. A
    /// caller name that passes IsLocalRedirect is redirected to with MasterVAT02 and
    /// ActiveTabIndex=3. Any other caller, or none, goes to the default page.
    /// </summary>
    protected void Button3_Click(object sender, EventArgs e)
    {
        SaveData();
        Session.Remove("ExitSrno");
        if (Session["FormName"] != null && Session["ReqSrNo"] != null)
        {
            // Restores the caller's record number from ReqSrNo into EditSrNo before leaving.
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            if (Session["FormName"].ToString() == "FormVAT05.aspx")
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "Close('" + Session["Masterid"].ToString() + "');", true);
            }
            else if (IsLocalRedirect(Session["FormName"].ToString().Trim()))
                Response.Redirect(Session["FormName"].ToString().Trim() + "?MasterVAT02=" + Session["Masterid"].ToString().Trim() + "&ActiveTabIndex=3");
            else
                Response.Redirect("~/ITForms/Default.aspx?softNo=6");
        }
        else
            Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    private static bool IsLocalRedirect(string url)
    {
        if (url.Length == 0)
            return true;
        foreach (char c in url)
        {
            if (char.IsControl(c))
                return false;
        }
        if (url.StartsWith("\\") || (url.StartsWith("/") && url.Length > 1 && (url[1] == '/' || url[1] == '\\')))
            return false;
        Uri parsed;
        return Uri.TryCreate(url, UriKind.Relative, out parsed);
    }
    /// <summary>
    /// Saves and moves on to the detail page.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("FormVAT02_Detail.aspx");
    }
    /// <summary>
    /// Saves before going to the address form so the entered data are kept. GoToPage brings the
    /// user back here, with BMDTL passed along when present so business manager mode stays on.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        string q = "";
        if (Request.QueryString["BMDTL"] != null) q = "?BMDTL=" + Request.QueryString["BMDTL"].ToString();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT02.aspx" + q);
    }
    /// <summary>
    /// Same as btnAdd_Click, but BMDTL is not passed along.
    /// </summary>
    protected void btnAdd1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITForms/RVAT/FormVAT02.aspx");
    }
    /// <summary>
    /// Switching managers loads the chosen manager's fields without saving the one currently shown.
    /// </summary>
    protected void ddlSrNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        int.TryParse(ddlSrNo.SelectedValue.ToString(), out Mngr_No);
        Session["Mngr_No"] = Mngr_No;
        fillFormData(SrNo,Mngr_No);
    }
    /// <summary>
    /// Deletes the selected manager with query type 14, rebinds the list and shows the previous
    /// manager. For example, deleting manager 3 loads and selects 2, while deleting manager 1
    /// reloads manager 1.
    /// </summary>
    protected void btnDelete_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61, M_AssYear);
        int srno1 = 0;
        int.TryParse(ddlSrNo.SelectedValue.ToString(), out Mngr_No);
        int.TryParse(Session["EditSrNo"].ToString(), out srno1);
        dcn.ExecNonQry("usp_rvt_MastRvat02", "@QryType~@ClientId~@SrNo~@Mngr_No", 14, sCodeNo, srno1,Mngr_No);
        // When the only manager is deleted, the page is left through the cancel logic. A redirect
        // there ends the request, but the FormVAT05.aspx branch only registers a script, so the
        // lines below still run in that case.
        if (Mngr_No == 1 && ddlSrNo.Items.Count == 1)
            Btncancel_Click(sender, e);
        dropdown();
        // Clearing the stored manager makes the next first load start at manager 1.
        Session["Mngr_No"] = null;
        if (Mngr_No == 1)
        {
            fillFormData(SrNo, Mngr_No);
        }
        else
        {
            fillFormData(SrNo, Mngr_No - 1);
            ddlSrNo.SelectedValue = (Mngr_No - 1).ToString();
        }
    }
    /// <summary>
    /// Binds the record's manager numbers using query type 13. With no rows, the list keeps
    /// whatever items it already has.
    /// </summary>
    private void dropdown()
    {
        dcn = new dataConnSQL(61, M_AssYear);
        dst = dcn.FillDataset("usp_rvt_MastRvat02", "@QryType~@ClientId~@SrNo", 13, sCodeNo, SrNo);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            ddlSrNo.DataSource = dst;
            ddlSrNo.DataTextField = "Mngr_No";
            ddlSrNo.DataBind();
        }
    }
    /// <summary>
    /// Saves the current manager, then appends the next number: with 3 items the new item is '4'.
    /// It selects and loads that number; with no saved row yet, fillFormData clears the fields for
    /// entry.
    /// </summary>
    protected void BtnAddSrNo_Click(object sender, EventArgs e)
    {
        SaveData();
        ddlSrNo.Items.Add(new ListItem(Convert.ToString(ddlSrNo.Items.Count + 1)));
        ddlSrNo.SelectedValue = (ddlSrNo.Items.Count).ToString();
        
        Session["Mngr_No"] = ddlSrNo.SelectedValue;
        int.TryParse(ddlSrNo.SelectedValue.ToString(), out Mngr_No);
        fillFormData(SrNo,Mngr_No);
    }
    /// <summary>
    /// Uses the same return logic as Button3_Click but does not save. Masterid is read with
    /// Convert.ToString, so a missing value sends an empty id.
    /// </summary>
    protected void Btncancel_Click(object sender, EventArgs e)
    {
        Session.Remove("ExitSrno");
        if (Session["FormName"] != null && Session["ReqSrNo"] != null)
        {
            Session["EditSrNo"] = Session["ReqSrNo"].ToString();
            if (Session["FormName"].ToString() == "FormVAT05.aspx")
            {
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", "Close('" + Convert.ToString(Session["Masterid"]) + "');", true);
            }
            else if (IsLocalRedirect(Session["FormName"].ToString().Trim()))
                Response.Redirect(Session["FormName"].ToString().Trim() + "?MasterVAT02=" + Convert.ToString(Session["Masterid"]) + "&ActiveTabIndex=3");
            else
                Response.Redirect("~/ITForms/Default.aspx?softNo=6");
        }
        else
            Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    /// <summary>
    /// Deletes every manager of the record using query type 15, then leaves the page through the
    /// cancel logic.
    /// </summary>
    protected void BtnDelAll_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61, M_AssYear);
        int srno1 = 0;
        int.TryParse(Session["EditSrNo"].ToString(), out srno1);
        dcn.ExecNonQry("usp_rvt_MastRvat02", "@QryType~@ClientId~@SrNo", 15, sCodeNo, srno1);
        Btncancel_Click(sender, e);
    }
}
