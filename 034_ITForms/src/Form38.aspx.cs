/*
 * Edits one saved Form XXXVIII record for the party and assessment year held in session. On the
 * first request with a positive edit serial, LoadData reads the record through usp_upvat_Form38
 * with query type SELECT and copies it into the text boxes. Both buttons call SaveData, which
 * sends every box value back through the same procedure with query type Update, before
 * redirecting. The session values are read on every request, so they must be set before this page
 * is opened.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;


public partial class Form38 : System.Web.UI.Page
{
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear;
    int Period;
    int SrNo;
    string UserId;
    string PartyCode;
    string Qry = "";
    string str;
    /// <summary>
    /// Shared helper whose SetDateText and SetDigitText calls prepare the date and TIN boxes on
    /// each request.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-XXXVIII", LblCode, LblHeading, LblAssYear);
        // Each session key must exist. A missing key throws on ToString, and a non-numeric year or
        // serial makes Convert.ToInt32 throw.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        UserId = Session["ITUserId"].ToString();

        SetJavaScript();

        // Loading only on the first request keeps values the user typed from being overwritten on
        // postback. A serial of zero or less leaves the form blank.
        if (!IsPostBack && SrNo > 0)
            LoadData();
    }

    private void SetJavaScript()
    {
        frn.SetDateText(txtDate_issu);
        frn.SetDigitText(txt_TIN);
    }


    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("../Default.aspx");
    }


    private void SaveData()
    {
        Cls_ITServe_GenFunc gnfunc = new Cls_ITServe_GenFunc();
        // The parameter names and the type/value pairs in the array are matched by position, so
        // adding a field means adding one name and one pair at the same place in each. The date is
        // converted by getDateValue rather than sent as raw text.
        int n = (int)gnfunc.ExecuteSP(
                                   Cls_ITServe_GenFunc.SoftType.UpVat,
                                   Cls_ITServe_GenFunc.RetType.NonQry,
                                   "ITForms",
                                   "usp_upvat_Form38",
                                   "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@SLno~@DateIssue~@TIN_Dealer~@WEF~@Name_Dealer~@Address_Dealer~@Name_Transporter~@Address_Transporter~@Service_No~@Truck_No~@Name_Driver~@Address_Driver~@D_License_No",
                                   new object[]
                                   {
                                    System.Data.DbType.Int32,SrNo,
                                    System.Data.DbType.String,CodeNo,
                                    System.Data.DbType.String,"Update",
                                    System.Data.DbType.String,UserId,
                                    System.Data.DbType.String,CodeNo,
                                    System.Data.DbType.Int32,AssYear,
                                    System.Data.DbType.String,txtSR.Text,
                                    System.Data.DbType.Date,new Cls_ITServe_GenFunc().getDateValue(txtDate_issu),
                                    System.Data.DbType.String,txt_TIN.Text,
                                    System.Data.DbType.String,txtwef.Text,
                                    System.Data.DbType.String,txtName_Dealer.Text,
                                    System.Data.DbType.String,txtAdd_Dealer.Text,
                                    System.Data.DbType.String,Txt_name_Carrier.Text,
                                    System.Data.DbType.String,Txt_AddCarrier.Text,
                                    System.Data.DbType.String,Txt_ServiceNo.Text,
                                    System.Data.DbType.String,Txt_CarrierNo.Text,
                                    System.Data.DbType.String,txtName_Driver.Text,
                                    System.Data.DbType.String,Txt_DriverAdd.Text,
                                    System.Data.DbType.String,Txt_DLicenseNo.Text
                                    });
       
    }

    private void LoadData()
    {

        Cls_ITServe_GenFunc gnfunc = new Cls_ITServe_GenFunc();

        string DateIssue = "";
        DataSet ds = (DataSet)gnfunc.ExecuteSP(
                                   Cls_ITServe_GenFunc.SoftType.UpVat,
                                   Cls_ITServe_GenFunc.RetType.DtSet,
                                   "ITForms",
                                   "usp_upvat_Form38",
                                   "@QryType~@CodeNo~@AssYear~@SrNo",
                                   new object[]{System.Data.DbType.String,"SELECT",
                                                    System.Data.DbType.String,CodeNo,
                                                    System.Data.DbType.Int32,AssYear,
                                                    System.Data.DbType.String,SrNo}); ;

        // With no matching row the boxes keep whatever they already held.
        if (ds.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds.Tables[0].Rows[0];
            
            // A NULL date gives an empty string from ToString, so the date box is only filled when
            // a value exists. The date is reformatted as day-abbreviated month-four-digit year.
            if (ds.Tables[0].Rows[0]["DateIssue"].ToString() != "")
            {
                DateIssue = Convert.ToDateTime(ds.Tables[0].Rows[0]["DateIssue"]).ToString("dd-MMM-yyyy");
                txtDate_issu.Text = DateIssue;
            }

            // Names and boxes pair by position. Because Name_Dealer appears twice, both
            // txtName_Dealer and txtNameAtho receive the dealer name.
            FillData(Dr, "SLno~TIN_Dealer~WEF~Name_Dealer~Name_Dealer~Address_Dealer~Name_Transporter~Address_Transporter~Service_No~Truck_No~Name_Driver~Address_Driver~D_License_No", txtSR, txt_TIN, txtwef, txtName_Dealer,txtNameAtho, txtAdd_Dealer, Txt_name_Carrier, Txt_AddCarrier, Txt_ServiceNo, Txt_CarrierNo, txtName_Driver, Txt_DriverAdd, Txt_DLicenseNo);
        }
    }

    /// <summary>
    /// Sets each text box to the trimmed value of the same-position column. The box list needs at
    /// least as many entries as there are names, and every name must be a column of the row, or the
    /// loop throws.
    /// </summary>
    private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
    {
        string[] fName = FieldNames.Split('~');

        for (int i = 0; i < fName.Length; i++)
            Txt[i].Text = Dr[fName[i]].ToString().Trim();

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("Form38_Sellar.aspx");
    }
}
