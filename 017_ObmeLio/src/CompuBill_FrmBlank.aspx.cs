/*
 * Answers requests with a short plain-text reply instead of a rendered page. Page_Load clears the
 * response and reads FormName, RStr, Type, assyear, assyear2 and nextyear from the query string,
 * with fallbacks to session values. It then dispatches. "Billimport" writes previous bill
 * particulars. "ActDeact" activates or deactivates a party, or carries parties to another year.
 * Any other FormName switches on Type to fetch party details, check whether a bill, note or
 * receipt number or date already exists, or run company checks. Most replies are "true"/"false" or
 * "~"-joined fields. All database calls go through the Db field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.Function;
using System.Net.Mail;
using System.Security.Cryptography;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Excel = NativeExcel;

using System.Web.Profile;

public partial class CompuBill_FrmBlank : System.Web.UI.Page
{
    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// The connection is created when the page object is constructed, once per request, and every
    /// Type branch below shares it.
    /// </summary>
    Database Db = new Function().GetDatabaseConnection(0, 0);

    protected void Page_Load(object sender, EventArgs e)
    {
        // Server cacheability lets the response be cached at the server but not by the browser.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Clearing drops any output buffered so far, so the reply starts with the text written
        // below.
        Response.Clear();

        // grid holds the text to write, which is either the import markup or a stored-procedure
        // scalar converted to a string.
        string grid = "";

        // checkede stays "0" unless nextyear is given. In the ActDeact branch, "0" means a
        // single-party update and any other value means the next-year carry-over.
        string checkede = "0";
        int tid = 0;
        string FormName = Request.QueryString["FormName"];

        string assyear2 = "", assyear1 = "", Type = "", rstr = "";

        // The indexer returns null for a missing key and Convert.ToString passes that null
        // through, so both checks are needed. A missing or empty parameter keeps the default "".
        if (Convert.ToString(Request.QueryString["RStr"]) != "" && Convert.ToString(Request.QueryString["RStr"]) != null)
            rstr = Request.QueryString["RStr"];

        if (Convert.ToString(Request.QueryString["Type"]) != "" && Convert.ToString(Request.QueryString["Type"]) != null)
            Type = Request.QueryString["Type"];

        // When assyear is absent, the billing year stored in session is used.
        if (Convert.ToString(Request.QueryString["assyear"]) != "" && Convert.ToString(Request.QueryString["assyear"]) != null)
            assyear1 = Request.QueryString["assyear"];
        else
            assyear1 = Convert.ToString(Session["BillingAssYear"]);

        if (Convert.ToString(Request.QueryString["assyear2"]) != "" && Convert.ToString(Request.QueryString["assyear2"]) != null)
            assyear2 = Request.QueryString["assyear2"];

        if (Convert.ToString(Request.QueryString["nextyear"]) != "" && Convert.ToString(Request.QueryString["nextyear"]) != null)
            checkede = Request.QueryString["nextyear"];

        // tid stays 0 when no company is in session. Only the Bill party lookup uses it.
        if (Session["Company_Id"] != null)
            tid = Convert.ToInt32(Session["Company_Id"]);

        if (FormName == "Billimport")
        {
            Billing.BillMaster BillMaster = new Billing.BillMaster();
            // rstr is passed as the key for the previous bill, and the returned string is written
            // as it stands.
            grid = BillMaster.SelectPrevioustBillParticular(rstr, assyear1);
            Response.Write(grid);
        }
        else if (FormName == "ActDeact")
        {
            if (checkede == "0")
            {
                Billing.BillActDeactParty BillActDeactParty = new Billing.BillActDeactParty();
                // This branch always takes the year from session and ignores any assyear in the
                // query string.
                assyear1 = Convert.ToString(Session["BillingAssYear"]);
                BillActDeactParty.Ass_Year = assyear1;
                BillActDeactParty.CodeNo = rstr;
                // Type must hold a number here. For example, Type=0 deletes the party's record and
                // Type=1 saves it. Either way the reply is "true" after the call returns.
                BillActDeactParty.ActDeact = Convert.ToInt16(Type);
                if (BillActDeactParty.ActDeact == 0)
                {
                    BillActDeactParty.DeleteActDeactParty();
                    Response.Write("true");
                }
                else
                {
                    BillActDeactParty.SaveActDeactParty();
                    Response.Write("true");
                }

                BillActDeactParty = null;
            }
            else
            {
                Billing.BillActDeactParty ObjBillingActDeact = new Billing.BillActDeactParty();
                ObjBillingActDeact.Ass_Year = assyear1;
                ObjBillingActDeact.Ass_Year2 = assyear2;
                // Both years go to the save call as arguments and are also set on the object.
                ObjBillingActDeact.SaveNextyearParty(assyear1, assyear2);
                Response.Write("true");
                ObjBillingActDeact = null;
            }
        }
        else
        {
            // Unknown Type values fall through the switch and write nothing, so the caller gets an
            // empty reply.
            switch (Type)
            {
                case ("Party"):

                    Function Coffunction = new Function();
                    Pridedor Cooffice = new Pridedor();
                    object[] retvalarr = new object[100];
                    object[] retvalarr1 = new object[100];

                    // rstr is replaced by the client code found for the user. An empty result ends
                    // the lookup with "false~false".
                    rstr = Coffunction.GetClientCode(rstr, Convert.ToInt32(Session["UserId"]));
                    if (rstr == "")
                    {
                        Response.Write("false~false");
                    }
                    else
                    {
                        retvalarr = Cooffice.GetClientDetail(Convert.ToString("Name"), rstr, 0);
                        retvalarr1 = Cooffice.GetClientDetailAddress(Convert.ToString("Address"), rstr, 0, 2);

                        // The name and address IDs from the two lookups stay in session after this
                        // request ends.
                        Session["BillNameId"] = retvalarr[4];
                        Session["BillAddressId"] = retvalarr1[1];
                        // For Bill, the reply has eight "~" fields: one from each lookup, then the
                        // number, date and grand total of the last and second-to-last bills.
                        // Receipt gets only the first two fields. Any other FormName writes
                        // nothing, although the session values were already set.
                        if (FormName == "Bill")
                        {
                            Billing.BillMaster ObjBillingMaster = new Billing.BillMaster();
                            ObjBillingMaster.CodeNo = (rstr);//CODENO
                            ObjBillingMaster.Company_Id = (tid);
                            // The lookup uses CodeNo and Company_Id and fills the Last1 and Last2
                            // properties read on the next line.
                            ObjBillingMaster.SelectLast2Bill();
                            Response.Write(retvalarr[9] + "~" + Convert.ToString(retvalarr1[33]) + "~" + ObjBillingMaster.Bill_NoLast1 + "~" + ObjBillingMaster.Bill_DateLast1 + "~" + ObjBillingMaster.Grand_TotalLast1 + "~" + ObjBillingMaster.Bill_NoLast2 + "~" + ObjBillingMaster.Bill_DateLast2 + "~" + ObjBillingMaster.Grand_TotalLast2);
                        }
                        else if (FormName == "Receipt")
                        {
                            Response.Write(retvalarr[9] + "~" + Convert.ToString(retvalarr1[33]));
                        }
                    }
                    break;
                // The reply is "exists~future". An unparsable date gives "false~false" with no
                // database call. With manual numbering the first part stays "false" without a
                // lookup.
                case ("Bill_Date"):
                    string s = "false";

                    string s1 = "false";

                    DateTime dt;
                    if (DateTime.TryParse(rstr, out dt))
                    {

                        if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
                        {
                            s = "false";
                        }
                        else
                        {

                            System.Data.Common.DbCommand dmd = Db.GetStoredProcCommand("UspBillMaster");
                            Db.AddInParameter(dmd, "@Qrytype", DbType.String, "CheckBillDate");
                            Db.AddInParameter(dmd, "@company_id", DbType.Int32, Convert.ToString(Session["Company_id"]));
                            Db.AddInParameter(dmd, "@Bill_No_Type", DbType.String, Convert.ToString(Session["Bill_Choice"]));
                            // rstr was already parsed into dt. It is parsed again here and
                            // formatted as dd-MMM-yyyy before being passed as the date parameter.
                            Db.AddInParameter(dmd, "@bill_date", DbType.Date, Convert.ToDateTime(rstr).ToString("dd-MMM-yyyy"));
                            Db.AddInParameter(dmd, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                            // Convert.ToString turns a null or DBNull scalar into "", so any
                            // non-empty result counts as an existing entry.
                            grid = Convert.ToString(Db.ExecuteScalar(dmd));
                            if (grid != "")
                                s = "true";
                        }
                        // For example, a parsable date after today with automatic numbering and no
                        // stored match gives "false~true".
                        s1 = ChkDate(dt);

                    }
                    Response.Write(s + "~" + s1);
                    break;
                // Same reply format as Bill_Date, checked against the note table with notetype
                // "0".
                case ("Credit_Date"):
                    string s2 = "false";
                    string s3 = "false";

                    DateTime dt1;
                    if (DateTime.TryParse(rstr, out dt1))
                    {

                        if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
                        {
                            s2 = "false";
                        }
                        else
                        {
                            System.Data.Common.DbCommand dmd = Db.GetStoredProcCommand("UspBillDCMaster");
                            Db.AddInParameter(dmd, "@Qrytype", DbType.String, "CheckBillDate");
                            Db.AddInParameter(dmd, "@company_id", DbType.Int32, Convert.ToString(Session["Company_id"]));
                            Db.AddInParameter(dmd, "@DC_No_Type", DbType.String, Convert.ToString(Session["Bill_Choice"]));
                            Db.AddInParameter(dmd, "@DC_date", DbType.Date, Convert.ToDateTime(rstr).ToString("dd-MMM-yyyy"));
                            Db.AddInParameter(dmd, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                            // notetype separates the two kinds of note in this table: "0" here and
                            // "1" in the Debit_Date branch.
                            Db.AddInParameter(dmd, "@notetype", DbType.String, "0");
                            grid = Convert.ToString(Db.ExecuteScalar(dmd));
                            if (grid != "")
                                s2 = "true";
                        }
                        s3 = ChkDate(dt1);

                    }
                    Response.Write(s2 + "~" + s3);
                    break;
                // Same as Credit_Date except that notetype is "1".
                case ("Debit_Date"):
                    string s4 = "false";
                    string s5 = "false";

                    DateTime dt2;
                    if (DateTime.TryParse(rstr, out dt2))
                    {


                        if (Convert.ToString(Session["Bill_Choice"]) == "Manually")
                        {
                            s4 = "false";
                        }
                        else
                        {
                            System.Data.Common.DbCommand dmd = Db.GetStoredProcCommand("UspBillDCMaster");
                            Db.AddInParameter(dmd, "@Qrytype", DbType.String, "CheckBillDate");
                            Db.AddInParameter(dmd, "@company_id", DbType.Int32, Convert.ToString(Session["Company_id"]));
                            Db.AddInParameter(dmd, "@DC_No_Type", DbType.String, Convert.ToString(Session["Bill_Choice"]));
                            Db.AddInParameter(dmd, "@DC_date", DbType.Date, Convert.ToDateTime(rstr).ToString("dd-MMM-yyyy"));
                            Db.AddInParameter(dmd, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                            Db.AddInParameter(dmd, "@notetype", DbType.String, "1");
                            grid = Convert.ToString(Db.ExecuteScalar(dmd));
                            if (grid != "")
                                s4 = "true";
                        }
                        s5 = ChkDate(dt2);

                    }
                    Response.Write(s4 + "~" + s5);
                    break;
                // Same reply format as Bill_Date, but it uses the receipt numbering choice and the
                // receipt procedure.
                case ("Receipt_Date"):
                    string s6 = "false";
                    string s7 = "false";

                    DateTime dt3;
                    if (DateTime.TryParse(rstr, out dt3))
                    {

                        if (Convert.ToString(Session["Receipt_Choice"]) == "Manually")
                        {
                            s6 = "false";
                        }
                        else
                        {
                            System.Data.Common.DbCommand dmd = Db.GetStoredProcCommand("UspBillReceipt");
                            Db.AddInParameter(dmd, "@Qrytype", DbType.String, "CheckReceiptDate");
                            Db.AddInParameter(dmd, "@company_id", DbType.Int32, Convert.ToString(Session["Company_id"]));
                            Db.AddInParameter(dmd, "@Receipt_No_Type", DbType.String, Convert.ToString(Session["Receipt_Choice"]));
                            Db.AddInParameter(dmd, "@Receipt_Date", DbType.Date, Convert.ToDateTime(rstr).ToString("dd-MMM-yyyy"));
                            Db.AddInParameter(dmd, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                            grid = Convert.ToString(Db.ExecuteScalar(dmd));
                            if (grid != "")
                                s6 = "true";
                        }
                        s7 = ChkDate(dt3);

                    }
                    Response.Write(s6 + "~" + s7);
                    break;
                // Writes "true" only when the parsed value is later than midnight today. An
                // unparsable value writes "false".
                case ("Date_Higher_CDate"):

                    DateTime dt4;
                    if (DateTime.TryParse(rstr, out dt4))
                    {
                        // A value carrying a time, such as today at 10:00, is later than today's
                        // midnight and gives "true". Today's date alone gives "false".
                        if (dt4 > DateTime.Now.Date)
                            Response.Write("true");
                        else
                            Response.Write("false");
                    }
                    else
                    {
                        Response.Write("false");
                    }

                    break;
                // Writes "true" when the scalar is non-empty for this number, company and
                // accounting year, and "false" otherwise.
                case ("Bill_No"):

                    System.Data.Common.DbCommand dmd11 = Db.GetStoredProcCommand("UspBillMaster");
                    Db.AddInParameter(dmd11, "@Qrytype", DbType.String, "CheckBillNo");
                    Db.AddInParameter(dmd11, "@company_id ", DbType.Int32, Convert.ToString(Session["Company_id"]));
                    Db.AddInParameter(dmd11, "@bill_No", DbType.String, Convert.ToString(rstr));
                    Db.AddInParameter(dmd11, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                    grid = Convert.ToString(Db.ExecuteScalar(dmd11));
                    if (grid != "")
                        Response.Write("true");
                    else
                        Response.Write("false");
                    break;
                // The same number check against the note table, with notetype "0" here and "1" for
                // Debit_No.
                case ("Credit_No"):

                    System.Data.Common.DbCommand dmd12 = Db.GetStoredProcCommand("UspBillDCMaster");
                    Db.AddInParameter(dmd12, "@Qrytype", DbType.String, "CheckBillNo");
                    Db.AddInParameter(dmd12, "@company_id ", DbType.Int32, Convert.ToString(Session["Company_id"]));
                    Db.AddInParameter(dmd12, "@DC_No", DbType.String, Convert.ToString(rstr));
                    Db.AddInParameter(dmd12, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                    Db.AddInParameter(dmd12, "@notetype", DbType.String, "0");
                    grid = Convert.ToString(Db.ExecuteScalar(dmd12));
                    if (grid != "")
                        Response.Write("true");
                    else
                        Response.Write("false");


                    break;
                case ("Debit_No"):

                    System.Data.Common.DbCommand dmd13 = Db.GetStoredProcCommand("UspBillDCMaster");
                    Db.AddInParameter(dmd13, "@Qrytype", DbType.String, "CheckBillNo");
                    Db.AddInParameter(dmd13, "@company_id ", DbType.Int32, Convert.ToString(Session["Company_id"]));
                    Db.AddInParameter(dmd13, "@DC_No", DbType.String, Convert.ToString(rstr));
                    Db.AddInParameter(dmd13, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                    Db.AddInParameter(dmd13, "@notetype", DbType.String, "1");
                    grid = Convert.ToString(Db.ExecuteScalar(dmd13));
                    if (grid != "")
                        Response.Write("true");
                    else
                        Response.Write("false");

                    break;
                // The same number check against receipts, with no note type.
                case ("Receipt_No"):
                    System.Data.Common.DbCommand dmd14 = Db.GetStoredProcCommand("UspBillReceipt");
                    Db.AddInParameter(dmd14, "@Qrytype", DbType.String, "CheckReceiptNo");
                    Db.AddInParameter(dmd14, "@company_id ", DbType.Int32, Convert.ToString(Session["Company_id"]));
                    Db.AddInParameter(dmd14, "@Receipt_No", DbType.String, Convert.ToString(rstr));
                    Db.AddInParameter(dmd14, "@Ass_Year", DbType.String, Convert.ToString(Session["Accounting_Year"]));
                    grid = Convert.ToString(Db.ExecuteScalar(dmd14));
                    if (grid != "")
                        Response.Write("true");
                    else
                        Response.Write("false");


                    break;
                // rstr must be an integer cost-center ID. The reply is "true" if the first table
                // has any row and "false" if it is empty. If no table comes back, nothing is
                // written.
                case ("CostCenter"):
                    DataSet ds = new DataSet();
                    System.Data.Common.DbCommand dmd15 = Db.GetStoredProcCommand("UspBillCompanyTran");
                    Db.AddInParameter(dmd15, "@QryType", DbType.String, "AlreadyExists");
                    Db.AddInParameter(dmd15, "@Company_id", DbType.String, Convert.ToString(Session["Company_id"]));
                    Db.AddInParameter(dmd15, "@CostCenterID", DbType.Int32, Convert.ToInt32(rstr));
                    ds = Db.ExecuteDataSet(dmd15);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                            Response.Write("true");
                        else
                            Response.Write("false");
                    }
                    break;
                // Both Type values run the same query with rstr as the bill ID. The scalar is
                // written as text, and a null result becomes "".
                case ("BillTranDel"):
                case ("BillRecAmt"):
                    System.Data.Common.DbCommand dmd16 = Db.GetStoredProcCommand("UspBillMaster");
                    Db.AddInParameter(dmd16, "@QryType", DbType.String, "CheckBillRecAmt");
                    Db.AddInParameter(dmd16, "@Bill_Id", DbType.Int32, Convert.ToInt32(rstr));
                    Response.Write(Convert.ToString(Db.ExecuteScalar(dmd16)));
                    break;
                // rstr is passed through as a string company ID, and the scalar is written as
                // returned.
                case ("ChkDeleteCompany"):
                    System.Data.Common.DbCommand dmd17 = Db.GetStoredProcCommand("UspBillCompany");
                    Db.AddInParameter(dmd17, "@QryType", DbType.String, "ChkDeleteCompany");
                    Db.AddInParameter(dmd17, "@Company_id", DbType.String, rstr);
                    Response.Write(Convert.ToString(Db.ExecuteScalar(dmd17)));
                    break;
                case ("ChkArchiveCompany"):
                    // rstr must convert to an integer company ID for the constructor.
                    Billing.BillCompany ObjBillingCompany = new Billing.BillCompany(Convert.ToInt32(rstr));
                    Response.Write(ObjBillingCompany.ChkArchiveCompany());
                    break;
            }
        }
    }
    /// <summary>
    /// Returns "true" only when Cdate is later than midnight of the current day, so any time later
    /// today also counts. The date-check branches use it for the second field of their replies.
    /// </summary>
    private string ChkDate(DateTime Cdate)
    {
        string retval = "false";
        if (Cdate > DateTime.Now.Date)
            retval = "true";

        return retval;
    }
}
