/*
 * A tabbed ASP.NET page titled FORM VAT-31 that shows, prefills, edits and saves one form record
 * for the party, user and assessment year held in session. Page_Load reads the session values and
 * sets up the date boxes on every request. On the first request it fills defaults through
 * MasterDetail and, when EditSrNo is positive, overwrites them with the stored record that
 * fillFormData reads from usp_rvt_31. Button1_Click runs SaveData, which turns dates into
 * dd-MMM-yyyy text or null and option lists into integers, then sends every field to usp_rvt_31.
 * After the save, the handler either shows an alert or moves to the forms list, depending on
 * dcn.LastError.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class CyleTec_RVAT_ApplicationForms_ApplicationVAT31 : System.Web.UI.Page
{
        string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";
    /// <summary>
    /// Shared by SetJavaScript, fillFormData and SaveData for date text boxes and check-list
    /// values.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions(2);
    /// <summary>
    /// The initial 1 is always replaced in Page_Load by EditSrNo from session. Convert.ToInt32
    /// gives 0 when that key is missing, and 0 means a new form that is not prefilled from storage.
    /// </summary>
    int SrNo = 1;//form serial number

    protected void Page_Load(object sender, EventArgs e)
    {

        // This runs on postbacks too, so every request, including a failed save, shows the first
        // tab again.
        TabContainer1.ActiveTabIndex = 0;


        Cls_ITServe_GenFunc i = new Cls_ITServe_GenFunc();
        i.SetPageTitles("FORM VAT-31", LblCode, LblHeading, LblAssYear);

        // ItPartyCode and ITUserId must be in session, because calling ToString on a missing entry
        // throws NullReferenceException. Convert.ToString on ITAssYear returns an empty string
        // instead.
        PartyCode = Session["ItPartyCode"].ToString();

        sCodeNo = Session["ItPartyCode"].ToString();
        // An empty or non-numeric year fails only later, when MasterDetail, fillFormData or
        // SaveData calls Convert.ToInt32(AssYear) and gets a FormatException.
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);// for updation
        sUserId = Session["ITUserId"].ToString();

        // Called before the IsPostBack test, so the date boxes are set up on every request and not
        // just the first.
        SetJavaScript();
        if (!IsPostBack)
        {

            // Order matters here: defaults go in first, then fillFormData overwrites them with the
            // stored record. An edited form therefore shows saved values rather than today's date
            // or the setup place.
            MasterDetail();
            if (SrNo > 0) this.fillFormData(SrNo);//for updation

        }
    }
    /// <summary>
    /// Shared by MasterDetail and fillFormData, and each assigns a fresh result before reading it,
    /// so no read depends on a value left by an earlier call.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// MasterDetail, fillFormData and SaveData each replace this with a new object at their start.
    /// Button1_Click reads dcn.LastError right after SaveData, so it sees the object that SaveData
    /// used.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;

    /// <summary>
    /// Fills first-request defaults: the return place from tbl_rvt_Setup for the current user goes
    /// into the three place boxes, and today's date goes into the three matching date boxes.
    /// </summary>
    private void MasterDetail()
    {

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        CalriMex.Function.Function f = new CalriMex.Function.Function();
        f.GetClientAddres(sCodeNo ?? "", 7);

        long userId = 0;
        // TryParse leaves userId at 0 when sUserId is not a number, so the query then runs with
        // UserId=0. Only the parsed long is put into the SQL text, never the raw session string.
        long.TryParse(sUserId, out userId);
        dst = dcn.FillDataset("select ReturnPlace from tbl_rvt_Setup where UserId=" + userId, CommandType.Text);

        // Only the first row is read, and only a non-empty ReturnPlace is copied. A DBNull value
        // gives an empty string from ToString, so in that case the boxes keep their current text.
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {

                if (dst.Tables[0].Rows[0]["ReturnPlace"].ToString() != "")
                {
                    this.Txt_Var_Place.Text = dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                    this.TxPage2_VarPlace.Text =  dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                   this.TxPage1_VarPlace.Text =  dst.Tables[0].Rows[0]["ReturnPlace"].ToString();
                }
            }
        }        
        // ToShortDateString follows the server's current culture, so these defaults can differ in
        // format from the dd-MMM-yyyy text that fillFormData writes.
        Txt_Var_Date.Text = System.DateTime.Now.ToShortDateString();

       this.TxPage2_VarDate.Text= System.DateTime.Now.ToShortDateString();
       this.TxPage1_VarDate.Text = System.DateTime.Now.ToShortDateString();
    }
    /// <summary>
    /// Passes each date text box on the form pages to frn.SetDateText. Txt_1_Board is included
    /// because the page treats its BoardName1 value as a date.
    /// </summary>
    private void SetJavaScript()
    {           

        
        //p1
        frn.SetDateText(Txt_2_PetitionerOn);
        frn.SetDateText(Txt_Var_Date);
        frn.SetDateText(Txt_3_Dated1);
        frn.SetDateText(Txt_3_Dated2);
        frn.SetDateText(Txt_3_Dated3);

        //p3
        frn.SetDateText(this.TxPage2_VarDate);
        frn.SetDateText(this.TxPage2_Date);

        //p2
        frn.SetDateText(this.TxPage1_VarDate);
        frn.SetDateText(this.TxPage1_Date);
        frn.SetDateText(this.Txt_1_Board);

    }
    /// <summary>
    ///Fill the data  of particular client in case of Updation
    /// </summary>
    private void fillFormData(int SNO)
    {
        // Query type 1 with the client code and serial number. Only the first row of the first
        // table is used, and no control changes when no row comes back.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_31", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);
        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count != 0)
            {               

                // Page-1 -------------------
                this.TxtPetitioner.Text = Convert.ToString(dst.Tables[0].Rows[0]["Petitioner"]);
                this.TxtRespondents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Respondents"]);
                this.TxtShri.Text = Convert.ToString(dst.Tables[0].Rows[0]["Shri"]);
                this.Txt_1_AppelNo.Text = Convert.ToString (dst.Tables[0].Rows[0]["AppelNo1"]);
                this.Txt_1_Of.Text = Convert.ToString(dst.Tables[0].Rows[0]["Of1"]);
                this.Txt_1_20.Text = Convert.ToString(dst.Tables[0].Rows[0]["Year_20"]);                
                this.Txt_1_Appelents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Appllents1"]);
                this.Txt_1_Respondents.Text = Convert.ToString(dst.Tables[0].Rows[0]["Respondents1"]);
                this.Txt_1_DecidedBy.Text = Convert.ToString(dst.Tables[0].Rows[0]["DecidedBy1"]);

                // BoardName1 is parsed as a date and written as dd/MMM/yyyy, unlike the
                // dd-MMM-yyyy used for the other dates. In a .NET custom format the slash becomes
                // the current culture's date separator, so 5 March 2024 shows as 05/Mar/2024 under
                // an English culture whose separator is a slash.
                if (dst.Tables[0].Rows[0]["BoardName1"].ToString() != "")
                    this.Txt_1_Board.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["BoardName1"]).ToString("dd/MMM/yyyy");

                this.Txt_4_a.Text = Convert.ToString(dst.Tables[0].Rows[0]["a4"]);
                this.Txt_4_b.Text = Convert.ToString(dst.Tables[0].Rows[0]["b4"]);
                this.Txt_4_c.Text = Convert.ToString(dst.Tables[0].Rows[0]["c4"]);
                this.Txt_4_d.Text = Convert.ToString(dst.Tables[0].Rows[0]["d4"]);
                this.Txt_Human_Name.Text = Convert.ToString(dst.Tables[0].Rows[0]["HumbleName"]);
                this.Txt_Human_Status.Text = Convert.ToString(dst.Tables[0].Rows[0]["HumbleStatus"]);

                // Unlike in MasterDetail, these assignments are unconditional. A null VarPlace
                // becomes an empty string through Convert.ToString and replaces the place default,
                // and the same holds for P1_VPlace and P2_VPlace below.
                this.Txt_Var_Place.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarPlace"]);
                this.Txt_Var_Name.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarName"]);
                this.Txt_Var_Status.Text = Convert.ToString(dst.Tables[0].Rows[0]["VarStatus"]);

                // setCheckListValue is called only for a non-blank stored value, so an empty
                // BenchName leaves the list as it was rendered.
                if (Convert.ToString(dst.Tables[0].Rows[0]["BenchName"]).Trim() != "")
                    frn.setCheckListValue(this.ChkBENCH, Convert.ToString(dst.Tables[0].Rows[0]["BenchName"]));


                // Convert.ToInt16 throws InvalidCastException on DBNull, so OptStatus and the
                // other option columns below must hold numbers. The SelectedIndex setter throws
                // ArgumentOutOfRangeException for an index past the list's items, and -1 clears
                // the selection.
                this.RdoOptStatus.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["OptStatus"]);

                // The blank test comes first because Convert.ToDateTime throws on DBNull, and a
                // blank date leaves the box unchanged, which keeps MasterDetail's default for
                // Txt_Var_Date. Column Dated13 feeds Txt_3_Dated1, Dated23 feeds Txt_3_Dated2, and
                // Dated33 feeds Txt_3_Dated3.
                if (dst.Tables[0].Rows[0]["Dated13"].ToString().Trim() != "")
                    Txt_3_Dated1.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dated13"]).ToString("dd-MMM-yyyy");

                if (dst.Tables[0].Rows[0]["Dated23"].ToString().Trim() != "")
                    Txt_3_Dated2.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["Dated23"]).ToString("dd-MMM-yyyy");

                if (dst.Tables[0].Rows[0]["Dated33"].ToString().Trim() != "")
                    Txt_3_Dated3.Text =Convert.ToDateTime(dst.Tables[0].Rows[0]["Dated33"]).ToString("dd-MMM-yyyy");

                if (dst.Tables[0].Rows[0]["VarDate"].ToString().Trim() != "")
                    Txt_Var_Date.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VarDate"]).ToString("dd-MMM-yyyy");

                if (dst.Tables[0].Rows[0]["PetitionerOn2"].ToString().Trim() != "")
                    Txt_2_PetitionerOn.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PetitionerOn2"]).ToString("dd-MMM-yyyy");

                

                //page 2
              
                this.TxPage1_I.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_I"]);
                // Page-two controls carry the TxPage1_ prefix and read P1_ columns, while
                // page-three controls carry TxPage2_ and read P2_ columns.
                this.TxPage1_SonDouOf.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_SonDtrOf"]);
                this.TxPage1_Age.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Age"]);
                this.TxPage1_Year.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Year"]);
                this.TxPage1_2Annexure.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Annex"]);
                this.TxPage1_2To.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_ToAnnex"]);
                this.TxPage1_Name .Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Name"]);
                this.TxPage1_Status.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Status"]);
                this.TxPage1_Place.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_Place"]);

             
                this.TxPage1_VarOn.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VOn"]);
                this.TxPage1_VarDay.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VDay"]);
                this.TxPage1_VarMonth.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VMonth"]);
                this.TxPage1_VarPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VPlace"]);
                this.TxPage1_VarName.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VName"]);
                this.TxPage1_VarStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["P1_VStatus"]);
                                
                // The stored number sets SelectedIndex here, while SaveData stores the parsed
                // SelectedValue. A saved choice therefore reloads as the same item only where each
                // item's value equals its position in the list.
                this.RdoOptstatusA1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P1_OptStatusA1"]);                
                this.RdoOptstatusA2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P1_OptStatusA2"]);
                this.RdoOptZerox.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P1_OptZerox"]);
                this.RdoOptSonDoughter.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P1_OptSonDtr"]);
                this.RdoOptWard.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P1_OptWard"]);
              
                if (dst.Tables[0].Rows[0]["P1_Date"].ToString().Trim() != "")
                    this.TxPage1_Date.Text =Convert.ToDateTime(dst.Tables[0].Rows[0]["P1_Date"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["P1_VDate"].ToString().Trim() != "")
                    this.TxPage1_VarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["P1_VDate"]).ToString("dd-MMM-yyyy");
                              

               //page 3

                this.TxPage2_I.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_I"]);
                this.TxPage2_So.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_SO"]);

                if (Convert.ToString(dst.Tables[0].Rows[0]["P2_ChkAppl"]).Trim()!="")
                    frn.setCheckListValue(this.CheckAplication, Convert.ToString(dst.Tables[0].Rows[0]["P2_ChkAppl"]));

                this.TxPage2_Age.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_Aged"]);
                this.TxPage2_Name.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_Name"]);
                this.TxPage2_Status.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_Status"]);
                this.TxPage2_Place.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_Place"]);

                this.TxPage2_VarOn.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VOn"]);
                this.TxPage2_VarDay.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VDay"]);
                this.TxPage2_VarMonth.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VMonth"]);
                this.TxPage2_VarPlace.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VPlace"]);
                this.TxPage2_VarName.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VName"]);
                this.TxPage2_VarStatus.Text = Convert.ToString(dst.Tables[0].Rows[0]["P2_VStatus"]);
                
                if (dst.Tables[0].Rows[0]["P2_Date"].ToString().Trim() != "")
                    this.TxPage2_Date.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["P2_Date"]).ToString("dd-MMM-yyyy");
                if (dst.Tables[0].Rows[0]["P2_VDate"].ToString().Trim() != "")
                    this.TxPage2_VarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["P2_VDate"]).ToString("dd-MMM-yyyy");

               this.RdoOptstatusB1.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P2_OptStatusB1"]);                
                this.RdoOptstatusB2.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["P2_OptStatusB2"]);                

                bool FiledOffice = false;
                bool.TryParse(dst.Tables[0].Rows[0]["Filed"].ToString(), out FiledOffice);

               
            }
        }

    }
    /// <summary>
    ///Save the form data of the client
    /// </summary>
    private void SaveData()
    {
        // Reads every control, normalises dates and option values, and makes one call to
        // usp_rvt_31. A FormatException from Convert.ToDateTime goes up to the caller, and
        // Button1_Click reads any error from the data call in dcn.LastError.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        string VarDate = "";
        string Dated1 = "";
        string Dated2 = "";
        string Dated3 = "";
        string VarDate2 = "";
        string VarDate3 = "";
        string Dated12 = "";
        string Dated13 = "";

        string BoardName1 = "";
        string PetitionerOn2 = "";

        // BoardName1 and PetitionerOn2 come from the raw Text rather than through getDateInBox.
        // Empty text becomes null, and any other text must parse under the current culture, or
        // Convert.ToDateTime throws and the click handler exits before its error check.
        BoardName1 = Txt_1_Board.Text;
        if (BoardName1.Length > 0)
            BoardName1 = Convert.ToDateTime(BoardName1).ToString("dd/MMM/yyyy");
        else
            BoardName1 = null;


        object obj = null;
        // Each getDateInBox result is turned into a string, so it must not be null. An empty
        // string becomes a null parameter; otherwise the text is reparsed and sent as dd-MMM-yyyy,
        // for example 05-Mar-2024.
        obj = frn.getDateInBox(Txt_Var_Date);

        VarDate = obj.ToString();
        if (VarDate.Length == 0)
            VarDate = null;
        else
            VarDate = Convert.ToDateTime(VarDate).ToString("dd-MMM-yyyy");

        obj = null;
        // Local Dated1, Dated2 and Dated3 are sent as @Dated13, @Dated23 and @Dated33, the columns
        // that fillFormData reads back into Txt_3_Dated1 to Txt_3_Dated3.
        obj = frn.getDateInBox(Txt_3_Dated1);

        Dated1 = obj.ToString();
        if (Dated1.Length == 0)
            Dated1 = null;
        else
            Dated1 = Convert.ToDateTime(Dated1).ToString("dd-MMM-yyyy");


        obj = null;
        obj = frn.getDateInBox(Txt_3_Dated2);

        Dated2 = obj.ToString();
        Dated2 = Txt_3_Dated2.Text;
        if (Dated2.Length == 0)
            Dated2 = null;
        else
            Dated2 = Convert.ToDateTime(Dated2).ToString("dd-MMM-yyyy");


        obj = null;
        obj = frn.getDateInBox(Txt_3_Dated3);

        Dated3 = obj.ToString();
        if (Dated3.Length == 0)
            Dated3 = null;
        else
            Dated3 = Convert.ToDateTime(Dated3).ToString("dd-MMM-yyyy");

        obj = null;
        // VarDate2 and VarDate3 go to @P1_VDate and @P2_VDate, and Dated12 and Dated13 below go to
        // @P1_Date and @P2_Date. The local Dated13 is therefore not the @Dated13 parameter.
        obj = frn.getDateInBox(TxPage1_VarDate);

        VarDate2 = obj.ToString();
        if (VarDate2.Length == 0)
            VarDate2 = null;
        else
            VarDate2 = Convert.ToDateTime(VarDate2).ToString("dd-MMM-yyyy");


        obj = null;
        obj = frn.getDateInBox(TxPage2_VarDate);

        VarDate3 = obj.ToString();
        if (VarDate3.Length == 0)
            VarDate3 = null;
        else
            VarDate3 = Convert.ToDateTime(VarDate3).ToString("dd-MMM-yyyy");

        

        obj = null;
        obj = frn.getDateInBox(TxPage1_Date);

        Dated12 = obj.ToString();
        if (Dated12.Length == 0)
            Dated12 = null;
        else
            Dated12 = Convert.ToDateTime(Dated12).ToString("dd-MMM-yyyy");

        obj = null;
        obj = frn.getDateInBox(TxPage2_Date);

        Dated13 = obj.ToString();
        if (Dated13.Length == 0)
            Dated13 = null;
        else
            Dated13 = Convert.ToDateTime(Dated13).ToString("dd-MMM-yyyy");

        
        PetitionerOn2 = Txt_2_PetitionerOn.Text;
        if (PetitionerOn2.Length == 0)
            PetitionerOn2 = null;
        else
            PetitionerOn2 = Convert.ToDateTime(PetitionerOn2).ToString("dd-MMM-yyyy");

        int p2optb1 = 0, p2optb2 = 0;
        // SelectedValue is an empty string when no item is selected, so TryParse leaves 0. An
        // unselected list and one whose chosen value is 0 are stored the same way.
        int.TryParse(this.RdoOptstatusB1.SelectedValue, out p2optb1);
        int.TryParse(this.RdoOptstatusB2.SelectedValue, out p2optb2);

        int p1opta1 = 0,p1opta2 = 0,p1optzerox=0, p1opt_sdof = 0, p1opt_ward = 0, stat = 0;
        int.TryParse(this.RdoOptstatusA1.SelectedValue, out p1opta1);
        int.TryParse(this.RdoOptstatusA2.SelectedValue, out p1opta2);
        int.TryParse(this.RdoOptZerox.SelectedValue, out p1optzerox);
        int.TryParse(this.RdoOptSonDoughter.SelectedValue, out p1opt_sdof);
        int.TryParse(this.RdoOptWard.SelectedValue, out p1opt_ward);
        int.TryParse(this.RdoOptStatus.SelectedValue, out stat);


        string benchname = "", p2apl="";

        // These strings are what fillFormData later passes back to frn.setCheckListValue when
        // reloading the lists, provided they are not blank.
        benchname = frn.getCheckListValue(ChkBENCH);
        p2apl = frn.getCheckListValue(CheckAplication);



        // The names string and the value list are aligned by position, so a field added to one
        // needs an entry at the same place in the other. SrNo is the session serial number, which
        // is 0 for a form opened without EditSrNo. Unlike fillFormData, this call passes no
        // @QryType.
        dcn.ExecNonQry("usp_rvt_31", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode~@Petitioner~@Respondents~@Shri~@BenchName~@AppelNo1~@Of1~@Year_20~@Appllents1~@Respondents1~@DecidedBy1~@BoardName1~@PetitionerOn2~@Dated13~@Dated23~@Dated33~@a4~@b4~@c4~@d4~@HumbleName~@HumbleStatus~@VarPlace~@VarDate~@VarName~@VarStatus~@OptStatus~@P1_I~@P1_OptSonDtr~@P1_SonDtrOf~@P1_Age~@P1_Year~@P1_OptWard~@P1_Annex~@P1_ToAnnex~@P1_OptZerox~@P1_Place~@P1_Name~@P1_Date~@P1_OptStatusA1~@P1_Status~@P1_VOn~@P1_VDay~@P1_VMonth~@P1_VPlace~@P1_VName~@P1_VDate~@P1_OptStatusA2~@P1_VStatus~@P2_I~@P2_SO~@P2_Aged~@P2_ChkAppl~@P2_Place~@P2_Name~@P2_Date~@P2_OptStatusB1~@P2_Status~@P2_VOn~@P2_VDay~@P2_VMonth~@P2_VPlace~@P2_VName~@P2_VDate~@P2_OptStatusB2~@P2_VStatus",
            sCodeNo, sUserId, SrNo, AssYear,PartyCode,TxtPetitioner.Text,TxtRespondents.Text,TxtShri.Text,benchname,
           this.Txt_1_AppelNo.Text,this.Txt_1_Of.Text, this.Txt_1_20.Text,this.Txt_1_Appelents.Text,this.Txt_1_Respondents.Text,
            this.Txt_1_DecidedBy.Text,BoardName1,PetitionerOn2,Dated1,Dated2,Dated3,Txt_4_a.Text,Txt_4_b.Text,Txt_4_c.Text,Txt_4_d.Text,
            this.Txt_Human_Name.Text,this.Txt_Human_Status.Text,Txt_Var_Place.Text,VarDate,Txt_Var_Name.Text,Txt_Var_Status.Text,stat,
            
            //page2

            TxPage1_I.Text,p1opt_sdof, TxPage1_SonDouOf.Text,TxPage1_Age.Text,TxPage1_Year.Text,p1opt_ward,
            TxPage1_2Annexure.Text,TxPage1_2To.Text,p1optzerox,TxPage1_Place.Text,TxPage1_Name.Text,Dated12,
            p1opta1, TxPage1_Status.Text,TxPage1_VarOn.Text,TxPage1_VarDay.Text,TxPage1_VarMonth.Text,
            TxPage1_VarPlace.Text,TxPage1_VarName.Text,VarDate2,p1opta2,TxPage1_VarStatus.Text,

            //page3

              TxPage2_I.Text,TxPage2_So.Text,TxPage2_Age.Text,p2apl,TxPage2_Place.Text,
              TxPage2_Name.Text,Dated13,p2optb1,TxPage2_Status.Text,TxPage2_VarOn.Text,
              TxPage2_VarDay.Text,TxPage2_VarMonth.Text,
              TxPage2_VarPlace.Text,TxPage2_VarName.Text,VarDate3,p2optb2,TxPage2_VarStatus.Text
                      );

        string t = dcn.LastError;
    }
    /// <summary>
    /// Saves first and then leaves for the forms list. The redirect is reached only if SaveData
    /// returns without throwing and the save reports no error.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        // SaveData replaces dcn before its call, so the LastError checked here belongs to this
        // save and not to an earlier load.
        SaveData();
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            // Returning keeps the user on the page with the entered values, while Page_Load brings
            // the first tab back to the front.
            ClientScript.RegisterStartupScript(GetType(), "saveErr", "alert('The form could not be saved.');", true);
            return;
        }
        // The one-argument Response.Redirect ends the response, so nothing after it runs.
        Response.Redirect ("~/ITForms/Default.aspx?softNo=6");
    }
}
