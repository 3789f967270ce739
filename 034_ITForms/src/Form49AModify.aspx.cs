/*
 * Code-behind for a Web Forms page that edits a personal and address record for one party and
 * saves it through a stored procedure. Page_Load wires client-side tab switching across four
 * panels and opens two data connections. On the first request it copies assessment year, user id,
 * serial number and party code from Session into hidden fields and ViewState, and loads the
 * party's master row. It then fills the form either from a saved record or from master data.
 * Postbacks restore the keys from ViewState. Address boxes are filled by GetAddressDetailByCode,
 * and SaveData writes every field back before redirecting.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;
public partial class ITForms_Form49AModify : System.Web.UI.Page
{
    /// <summary>
    /// Helper shared by date setup, check-list reading and check-list restoring; saveData and
    /// fillFormData use it as a matching pair for the "ch" column.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
    /// <summary>
    /// Holds whichever result set was loaded last, in FillMasterData or fillFormData.
    /// </summary>
    DataSet dst;
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.dataConnSQL dcm;
    /// <summary>
    /// Party master row, set only on the first request. FillMasterData and fillFormData read it, so
    /// they must run inside that branch of Page_Load.
    /// </summary>
    DataRow ArrPInfo;
    /// <summary>
    /// Address parts filled by GetAddressDetailByCode from the first address row it reads.
    /// </summary>
    string FlatNo = "";
    string HNo = "";
    string BNum = "";
    string Street = "";
    string Area = "";
    string PO = "";
    string Taluka = "";
    string Pin = "";
    string Dis = "";
    string City = "";
    string State = "";
    String UserWard = "";
    string AONO = "";
    string Range = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);

        // Each tab button shows its own panel, hides the other three and highlights itself in
        // yellow. The trailing "return false" keeps the click in the browser so no postback
        // occurs. The same pattern repeats for the address, representative-address and PAN
        // buttons.
        ButtonName.Attributes.Add("onclick", Panel1.ClientID + ".style.display='';" + Panel2.ClientID + ".style.display='none';"
          + Panel3.ClientID + ".style.display='none';" + Panel4.ClientID + ".style.display='none';"
          + ButtonName.ClientID + ".style.background='yellow';" + ButtonAddress.ClientID + ".style.background='buttonface';"
          + ButtonRepAddress.ClientID + ".style.background='buttonface';" + ButtonPan.ClientID + ".style.background='buttonface'; "
          + ButtonExit.ClientID + ".style.background='buttonface' ;return false");
        ButtonAddress.Attributes.Add("onclick", Panel1.ClientID + ".style.display='none';" + Panel2.ClientID + ".style.display='';"
         + Panel3.ClientID + ".style.display='none';" + Panel4.ClientID + ".style.display='none';"
         + ButtonAddress.ClientID + ".style.background='yellow';" + ButtonName.ClientID + ".style.background='buttonface';"
         + ButtonRepAddress.ClientID + ".style.background='buttonface';" + ButtonPan.ClientID + ".style.background='buttonface'; "
         + ButtonExit.ClientID + ".style.background='buttonface' ;return false");
        ButtonRepAddress.Attributes.Add("onclick", Panel1.ClientID + ".style.display='none';" + Panel2.ClientID + ".style.display='none';"
        + Panel3.ClientID + ".style.display='';" + Panel4.ClientID + ".style.display='none';"
        + ButtonAddress.ClientID + ".style.background='buttonface';" + ButtonName.ClientID + ".style.background='buttonface';"
        + ButtonRepAddress.ClientID + ".style.background='yellow';" + ButtonPan.ClientID + ".style.background='buttonface'; "
        + ButtonExit.ClientID + ".style.background='buttonface' ;return false");

        ButtonPan.Attributes.Add("onclick", Panel1.ClientID + ".style.display='none';" + Panel2.ClientID + ".style.display='none';"
          + Panel3.ClientID + ".style.display='none';" + Panel4.ClientID + ".style.display='';"
          + ButtonAddress.ClientID + ".style.background='buttonface';" + ButtonName.ClientID + ".style.background='buttonface';"
          + ButtonRepAddress.ClientID + ".style.background='buttonface';" + ButtonPan.ClientID + ".style.background='yellow'; "
          + ButtonExit.ClientID + ".style.background='buttonface' ;return false");





        frn.SetDateText(TxtDate);
        frn.SetDateText(TxtVeriDate);

        // Both connections are built on every request, postbacks included, because saveData and
        // the selection handler use dcn without any other setup.
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);



        if (!IsPostBack)
        {
            // Leaves only Panel1 visible on first display, matching the name tab the client script
            // treats as the starting tab.
            Panel2.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
            Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");

            // These Session keys must be present: calling ToString on a missing entry throws
            // NullReferenceException before the page renders.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            // ViewState keeps the keys for later postbacks of this page, where the branch below
            // copies them back into the hidden fields.
            ViewState["ITAssYear"] = HdnAssYear.Value;
            ViewState["ITUserId"] = HdnUserId.Value;
            ViewState["EditSrNo"] = HdnSrNo.Value;
            ViewState["ItPartyCode"] = HdnPartyCode.Value;

            ArrPInfo = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);

            // A positive serial number loads a previously saved record; zero or less starts from
            // master data. Non-numeric text throws FormatException.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();
        }
        else
        {
            HdnAssYear.Value = Convert.ToString(ViewState["ITAssYear"]);
            HdnUserId.Value = Convert.ToString(ViewState["ITUserId"]);
            HdnSrNo.Value = Convert.ToString(ViewState["EditSrNo"]);
            HdnPartyCode.Value = Convert.ToString(ViewState["ItPartyCode"]);
        }
        // Runs on every request, after any data fill. When status is above 1, the father's name,
        // middle name and surname boxes are disabled, greyed and blanked, and the first-name label
        // is relabelled "Name". Session["status"] must hold an integer.
        if (Convert.ToInt32(Session["status"].ToString()) > 1)
        {
            TxtFatherFName.Enabled = TxtFatherMName.Enabled = TxtFatherSName.Enabled = TxtMiddleName.Enabled = TxtSurName.Enabled = false;
            TxtFatherFName.BackColor = TxtFatherMName.BackColor = TxtFatherSName.BackColor = TxtMiddleName.BackColor =
            TxtSurName.BackColor = System.Drawing.Color.Gray;
            lblMName.Text = lblLName.Text = TxtFatherFName.Text = TxtFatherMName.Text = TxtFatherSName.Text = TxtMiddleName.Text = TxtSurName.Text = "";
            lblFName.Text = "Name";
        }
    }
    protected void FillMasterData()
    {
        TxtFirstName.Text = Convert.ToString(ArrPInfo["FirstName"]);
        TxtMiddleName.Text = Convert.ToString(ArrPInfo["MiddleName"]);
        TxtSurName.Text = Convert.ToString(ArrPInfo["LastName"]);
        // A blank DOB leaves the box as set earlier. Otherwise the date is shown as day,
        // three-letter month and four-digit year.
        if (ArrPInfo["DOB"].ToString().Trim() != "")
        TxtDate.Text = Convert.ToDateTime(ArrPInfo["DOB"]).ToString("dd-MMM-yyyy");

        // Status "01" is handled as an individual: sex is read from "Sex", where anything other
        // than "M" selects the second option. The title comes from Prefix; for example "Smt" maps
        // to 1. An unknown prefix gives -1, which clears the selection, and for males it falls
        // back to index 0.
        if (Convert.ToString(ArrPInfo["Status"]) == "01")
        {
           LblSex.Visible = false;        
           if (Convert.ToString(ArrPInfo["Sex"]) == "M")
                RadioButtonListSex.SelectedIndex = 0;
            else
                RadioButtonListSex.SelectedIndex = 1;
           Title.SelectedIndex = Convert.ToInt32(GetPrefix(ArrPInfo["Prefix"].ToString()));
           if (Title.SelectedIndex == -1 && RadioButtonListSex.SelectedIndex == 0)
               Title.SelectedIndex = 0;
        }
        else
        {
            // Non-individuals hide the sex choice. The title comes from BussPrefix, and an unknown
            // prefix falls back to index 3, the slot GetPrefix assigns to "M/S".
            RadioButtonListSex.Visible = false;
            LblSex.Visible = true;
            Title.SelectedIndex = Convert.ToInt32(GetPrefix(ArrPInfo["BussPrefix"].ToString()));        
            if (Title.SelectedIndex == -1)
            Title.SelectedIndex = 3;
        }
        TxtPrintName.Text = Convert.ToString(ArrPInfo["Name"]);
        
        TxtPan.Text = Convert.ToString(ArrPInfo["Pan"]);
        TxtIWe.Text = Convert.ToString(ArrPInfo["Name"]);
        TxtVeriDate.Text = DateTime.Today.ToString("dd-MMM-yyyy");
     
        // Chooses address code 7 when the first communication option is selected and 2 otherwise.
        // The list is only forced to index 0 afterwards, at the end of this method.
        if (RadioButtonListRO.SelectedIndex == 0)
            GetAddressDetailByCode(HdnPartyCode.Value, 7);
        else
            GetAddressDetailByCode(HdnPartyCode.Value, 2);

        TxtStd.Text = Convert.ToString(ArrPInfo["stdCode"]);
        TxtTelNo.Text = Convert.ToString(ArrPInfo["PhoneNo"]);
        TxtEmail.Text = Convert.ToString(ArrPInfo["EMail"]);


        // When the detail query returns a row, it overrides the PAN taken from the master row and
        // fills the father's name parts. With no row, the master values stay.
        dst = dcm.FillDataset("DeductorDetail", "@DeductorCode", HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow DR = dst.Tables[0].Rows[0];
            TxtPan.Text = DR["paccno"].ToString();
            TxtFatherFName.Text = Convert.ToString(DR["ffrname"]);
            TxtFatherMName.Text = Convert.ToString(DR["fmdname"]);
            TxtFatherSName.Text = Convert.ToString(DR["fltname"]);
        }
        RadioButtonListRO.SelectedIndex = 0;
    }

    /// <summary>
    /// Maps a title word to its list index as a string, comparing case-insensitively. For example
    /// "m/s" becomes "M/S" and returns "3". Any other word returns "-1", which callers convert and
    /// assign to clear the selection.
    /// </summary>
    private string GetPrefix(string Prefix)
    {
        string val = "-1";

        switch (Prefix.ToUpper())
        {
            case "SHRI":
                val = "0";
                break;
            case "SMT":
                val = "1";
                break;
            case "KUMARI":
                val = "2";
                break;
            case "M/S":
                val = "3";
                break;
            default:
                break;
        }

        return val;
    }

    /// <summary>
    /// Loads the ward, range and officer code, then the address for the given code, into the fields
    /// and the seven address boxes. HdnAssYear must already hold a numeric year, because the
    /// connection is built from it.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId, int AddrCode)
    {
        // Resets the seven parts copied to the boxes, so a client without an address row shows
        // empty boxes instead of values from an earlier call.
        FlatNo = "";
        BNum = "";
        Area = "";
        City = "";
        Street = "";
        Pin = "";
        State = "";
        string AddresFlg = "0";
        string AddresCode = AddrCode.ToString();

        DataSet Ds = new DataSet();

        CalriMex.CommFunctions.dataConnSQL dcs = new CalriMex.CommFunctions.dataConnSQL(Convert.ToInt32(CalriMex.CommFunctions.sSoftwares.ITDPro), Convert.ToInt32(HdnAssYear.Value.ToString()));
        // The client id is embedded in the SQL text with single quotes doubled, so "a'b" is sent
        // as 'a''b'. A null id becomes an empty string. The code then reads Tables[0] directly, so
        // the query must return a table.
        Ds = dcs.FillDataset("Select * from tblpm where clientid='" + (ClintId ?? "").Replace("'", "''") + "' ", CommandType.Text);
        if (Ds.Tables[0].Rows.Count > 0)
        {
            UserWard = Ds.Tables[0].Rows[0]["WARD"].ToString() + " " + Ds.Tables[0].Rows[0]["RANGE"].ToString() + "(" + Ds.Tables[0].Rows[0]["WDNO"].ToString() + ")";
            Range = Ds.Tables[0].Rows[0]["RANGE"].ToString();
            AONO = Ds.Tables[0].Rows[0]["AOCODE"].ToString();
        }

        IDataReader IDR;
        // Flag 0 and the caller's numeric address code are passed on, converted back from their
        // strings.
        IDR = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId,
         Convert.ToInt32(AddresFlg), Convert.ToInt32(AddresCode), true); 


        // Only the first row is used. A blank column keeps whatever the field held before, which
        // is "" for the seven fields reset above.
        if (IDR.Read())
        {
            if (IDR["flatno"].ToString().Trim() != "")
                FlatNo = IDR["flatno"].ToString().Trim();
            if (IDR["hno"].ToString().Trim() != "")
                HNo = IDR["hno"].ToString().Trim();
            if (IDR["bunm"].ToString().Trim() != "")
                BNum = IDR["bunm"].ToString().Trim();
            if (IDR["street"].ToString().Trim() != "")
                Street = IDR["street"].ToString().Trim();
            if (IDR["area"].ToString().Trim() != "")
                Area = IDR["area"].ToString().Trim();
            if (IDR["postoffice"].ToString().Trim() != "")
                PO = IDR["postoffice"].ToString().Trim();
            if (IDR["taluka"].ToString().Trim() != "")
                Taluka = IDR["taluka"].ToString().Trim();
            if (IDR["city"].ToString().Trim() != "")
                City = IDR["city"].ToString().Trim();
            if (IDR["district"].ToString().Trim() != "")
                Dis = IDR["district"].ToString().Trim();
            if (IDR["pin"].ToString().Trim() != "")
                Pin = IDR["pin"].ToString().Trim();
            if (IDR["state"].ToString().Trim() != "")
                State = IDR["state"].ToString().Trim();
        }
        // The reader is closed before the boxes are filled. The state value goes into TxtUnion.
        IDR.Close();


        TxtFlat.Text = FlatNo;
        TxtBuilding.Text = BNum;
        TxtArea.Text = Area;
        TxtCity.Text = City;
        TxtRoad.Text = Street;
        TxtPin.Text = Pin;
        TxtUnion.Text = State;
        
    }
    /// <summary>
    /// Restores a saved record by table name, user, serial number and party. Title, Sex and
    /// CommunicationAddress must be non-null numbers, because Convert.ToInt16 on DBNull throws
    /// InvalidCastException. These columns hold the list indexes that saveData stored.
    /// </summary>
    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49AModify", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            Title.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Title"]);
            TxtFirstName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FName"]);
            TxtSurName.Text = Convert.ToString(dst.Tables[0].Rows[0]["LName"]);
            TxtMiddleName.Text = Convert.ToString(dst.Tables[0].Rows[0]["MName"]);
            RadioButtonListSex.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Sex"]);
            TxtPrintName.Text = Convert.ToString(dst.Tables[0].Rows[0]["CardName"]);
            TxtFatherFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherFname"]);
            TxtFatherMName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherMname"]);
            TxtFatherSName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FatherSName"]);
            RadioButtonListRO.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["CommunicationAddress"]);
            TxtOffice.Text = Convert.ToString(dst.Tables[0].Rows[0]["NameO"]);
            TxtArea.Text = Convert.ToString(dst.Tables[0].Rows[0]["AreaO"]);
            TxtFlat.Text = Convert.ToString(dst.Tables[0].Rows[0]["FlatO"]);
            TxtPin.Text = Convert.ToString(dst.Tables[0].Rows[0]["PinO"]);
            TxtBuilding.Text = Convert.ToString(dst.Tables[0].Rows[0]["PremisesO"]);
            TxtRoad.Text = Convert.ToString(dst.Tables[0].Rows[0]["RoadO"]);
            TxtUnion.Text = Convert.ToString(dst.Tables[0].Rows[0]["StateO"]);
            TxtCity.Text = Convert.ToString(dst.Tables[0].Rows[0]["TownO"]);
            // As with VerifiedDt below, a blank stored date leaves the text box untouched.
            if (dst.Tables[0].Rows[0]["DOB"].ToString().Trim() != "")
            TxtDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DOB"]).ToString("dd-MMM-yyyy");          
            TxtEnclose.Text = Convert.ToString(dst.Tables[0].Rows[0]["EnclosedDoc"]);
            TxtIWe.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);
            TxtStd.Text = Convert.ToString(dst.Tables[0].Rows[0]["STD"]);
            TxtTelNo.Text = Convert.ToString(dst.Tables[0].Rows[0]["TelNo"]);
            TxtEmail.Text = Convert.ToString(dst.Tables[0].Rows[0]["Mail"]);
            if (dst.Tables[0].Rows[0]["VerifiedDt"].ToString().Trim() != "")
            TxtVeriDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VerifiedDt"]).ToString("dd-MMM-yyyy");

            TxtPan.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN"]);
            TxtPan1.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN1"]);
            TxtPan2.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN2"]);
            TxtPan3.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN3"]);
            TxtPan4.Text = Convert.ToString(dst.Tables[0].Rows[0]["PAN4"]);
            // Restores the checked items from the "ch" string, which saveData produced with
            // getCheckListValue.
            frn.setCheckListValue(CheckBoxList1, Convert.ToString(dst.Tables[0].Rows[0]["ch"]));
            // Uses the same individual-versus-other rule as FillMasterData to choose between the
            // sex radio list and the label.
            if (Convert.ToString(ArrPInfo["Status"]) == "01")
            { 
            RadioButtonListSex.Visible = true;
                LblSex.Visible = false;
            }
            else
            {
                RadioButtonListSex.Visible = false;
                LblSex.Visible = true;
            }
        }
    }


    /// <summary>
    /// Response.Redirect ends the current response, so the save must finish first. An exception in
    /// saveData stops the redirect and nothing further runs.
    /// </summary>
    protected void SaveData(object sender, EventArgs e)
    {
        saveData();
        Response.Redirect("Default.aspx");
    }

    private void saveData()
    {
        string DesName = null;
        
        string EnclosedKeyEmp = "";
        string DOB = TxtDate.Text;
        string VeriDate = TxtVeriDate.Text;
        // A blank date is sent as null. Any other text is parsed and normalised to day-month-year
        // form, so unparseable text throws FormatException before the procedure is called.
        if (DOB == "")
            DOB = null;
        else
            DOB = Convert.ToDateTime(TxtDate.Text).ToString("dd-MMM-yyyy");
        if (VeriDate == "")
            VeriDate = null;
        else
            VeriDate = Convert.ToDateTime(TxtVeriDate.Text).ToString("dd-MMM-yyyy");
        EnclosedKeyEmp = frn.getCheckListValue(CheckBoxList1);
        // The "~"-separated parameter names pair with the values that follow by position, so
        // adding or removing a field means changing both lists in the same place. PartyName and
        // StatusID both receive null through DesName, and CreationDate and FiledDate both receive
        // today's date. Radio and title selections are stored as indexes, which is the form
        // fillFormData reads back.
        int Val = dcn.ExecNonQry("usp_itf_Form49Modify", "@UserId~@SrNo~@PartyCode~@CreationDate~@FiledDate" +
         "~@AreaO~@CardName~@CommunicationAddress~@DOB~@EnclosedDoc~@FatherFname~@FatherMname~@FatherSName" +
         "~@FlatO~@FName~@IWeName~@LName~@Mail~@MName~@NameO~@PartyName~@PinO~@PremisesO~@RoadO~@Sex~@StateO" +
         "~@StatusID~@STD~@TelNo~@Title~@TownO~@VerifiedDt~@PAN~@PAN1~@PAN2~@PAN3~@PAN4~@Ch~@AssYear",
         HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value, DateTime.Now.Date, DateTime.Now.Date,
         TxtArea.Text, TxtPrintName.Text, RadioButtonListRO.SelectedIndex,
         DOB, TxtEnclose.Text, TxtFatherFName.Text, TxtFatherMName.Text, TxtFatherSName.Text, TxtFlat.Text,
          TxtFirstName.Text, TxtIWe.Text, TxtSurName.Text,
         TxtEmail.Text, TxtMiddleName.Text, TxtOffice.Text, DesName, TxtPin.Text, TxtBuilding.Text,
         TxtRoad.Text, RadioButtonListSex.SelectedIndex, 
         TxtUnion.Text, DesName, TxtStd.Text, TxtTelNo.Text, Title.SelectedIndex,
         TxtCity.Text, VeriDate, TxtPan.Text, TxtPan1.Text,
         TxtPan2.Text, TxtPan3.Text, TxtPan4.Text, EnclosedKeyEmp, HdnAssYear.Value
         ); 
    }
    /// <summary>
    /// Reloads the address for the newly chosen communication option, code 7 for the first and 2
    /// otherwise. It then sets panel visibility and button colours on the server so the page comes
    /// back with the address tab open, mirroring what the ButtonAddress client script does.
    /// </summary>
    protected void RadioButtonListRO_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (RadioButtonListRO.SelectedIndex == 0)
            GetAddressDetailByCode(HdnPartyCode.Value, 7);
        else
            GetAddressDetailByCode(HdnPartyCode.Value, 2);
        Panel1.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel2.Style.Add(HtmlTextWriterStyle.Display, "inline");
        Panel3.Style.Add(HtmlTextWriterStyle.Display, "none");
        Panel4.Style.Add(HtmlTextWriterStyle.Display, "none");
        ButtonAddress.Style.Add(HtmlTextWriterStyle.BackgroundColor, "yellow");
        ButtonName.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonRepAddress.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonPan.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
        ButtonExit.Style.Add(HtmlTextWriterStyle.BackgroundColor, "buttonface");
    }
}
