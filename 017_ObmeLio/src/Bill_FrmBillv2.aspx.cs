/*
 * Sets up the bill generation page for the company held in session. Page_Load decides from
 * Session["ReimBill"] whether this is a reimbursement bill, takes the company id from the query
 * string on first load, and makes a per-company, per-client folder under Bill/formats. It then
 * opens a data connection, defaults Session["Bill_Id"] to -1 and puts the company name in the
 * heading. get_REMOTE_ADDR supplies the last segment of the client address for the folder name.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
using System.Net.Mail;
using Billing;
using System.Collections;

public partial class Bill_FrmBillv2 : System.Web.UI.Page
{
    CalriMex.Function.Function Fun = new CalriMex.Function.Function();
    CalriMex.Pridedor Co = new CalriMex.Pridedor();
    DataTable TblGrid = new DataTable();
    ArrayList arrParticularList = new ArrayList();
    DataTable TblParticularList;
    DataTable TblscodeList;
    DataTable TblInputlist;
    DataTable TblInputlist2;
    string ggPlaceofsupply = "";
    int tmpCGST_IGST = -1;
    int rowCounter = 0;
    byte sendmail = 0;

    CalriMex.CommFunctions.dataConnSQL dcm;

    #region Custom Func


    /// <summary>
    /// Returns true as soon as any character of the SwRights session string is '1', and false for
    /// an empty string; Session["SwRights"] must be set or ToString throws.
    /// </summary>
    private bool checkSwRights()
    {
        bool rights = false;
        char[] swRightsArray = Session["SwRights"].ToString().ToCharArray();
        for (int i = 0; i < swRightsArray.Length; i++)
        {
            if (swRightsArray[i].ToString() == "1")
            {
                rights = true;
                break;
            }
        }
        return rights;
    }
    #endregion
    bool searchBtpress = false;
    bool isReimBill = false;
    protected void Page_Load(object sender, EventArgs e)
    {
        // A ReimBill of "1" also forces Stax_Applicable to 0 for the session; any other value
        // clears isReimBill, and a missing key leaves the false default.
        if (Session["ReimBill"] != null)
        {
            if (Session["ReimBill"].ToString() == "1")
            {
                Session["Stax_Applicable"] = 0;
                isReimBill = true;
            }
            else
                isReimBill = false;
        }

        Billing.clsComman clscom = new Billing.clsComman();
        string AttachmentPath = "";
        // Only the first load copies Cid into the session, so postbacks keep the company already
        // chosen.
        if (!IsPostBack && Request.QueryString["Cid"] != null)
            Session["Company_id"] = Request.QueryString["Cid"].ToString();
        try
        {
            AttachmentPath = Server.MapPath("~/Bill/formats/" + ("compubill_" + Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR()));
            if (!System.IO.Directory.Exists(AttachmentPath))
                System.IO.Directory.CreateDirectory(AttachmentPath);
        }
        catch (Exception er)
        {
            AttachmentPath = "";
            System.IO.File.WriteAllText(Server.MapPath("dir_Log.txt"), "error in CreateDirectory " + er.Message);

        }

        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        if (Session["Bill_Id"] == null)
            Session["Bill_Id"] = -1;
        // The company is loaded with "GETDETAILS" so its Name can be shown in the heading below.
        BillCompany BillComp = new BillCompany(Convert.ToInt32(Session["Company_id"]), "GETDETAILS");
        if (isReimBill)
        {

            LblHead.Text = "Generate Reimbursement Bill (" + BillComp.Name + ")";
        }
        else
        {
            LblHead.Text = "Generate Bill (" + BillComp.Name + ")";
        }
    }
    private string get_REMOTE_ADDR()
    {
        string ipadd = System.Web.HttpContext.Current.Request.ServerVariables["REMOTE_ADDR"].ToString();
        string remoteIP = "";
        string[] remoteips = null;
        if (ipadd.Contains("."))
        {
            remoteips = ipadd.Split('.');
            remoteIP = remoteips[remoteips.Length - 1].ToString();
        }
        else if (ipadd.Contains(":"))
        {
            remoteips = ipadd.Split(':');
            remoteIP = remoteips[remoteips.Length - 1].ToString();
        }
        else
            remoteIP = ipadd;
        return remoteIP;
    }

}
