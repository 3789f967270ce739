/*
 * Shows a client record side by side as stored under the session Id ("old") and under
 * Function.NewId ("new"), so the user can keep one or the other. Page_Load fills the page once,
 * and LoadData picks a label set and loader from Session["Type"] (Name, Address or Bank). Each
 * loader runs the client-detail stored procedure twice and copies the first row's columns into the
 * TxtOld and TxtNew boxes. The Retain and Refresh buttons then hand back either the old id or the
 * new one, with Function.SendPrompt. They return it to the opening dialog when Mode is set, or
 * redirect to the session Formpath otherwise.
 */
using System; 
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Data;


public partial class Forms_FrmRefreshData : System.Web.UI.Page
{
    CalriMex.Function.Function GF = new CalriMex.Function.Function();
    /// <summary>
    /// Db is built once per page instance from the helper's connection factory and is shared by
    /// every stored-procedure call below.
    /// </summary>
    Microsoft.Practices.EnterpriseLibrary.Data.Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

    protected void Page_Load(object sender, EventArgs e)
    {
        // These headers turn off caching, so the comparison is fetched again each time the page is
        // opened.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0; 

        if (!IsPostBack)
        {
            // Loading only on the first request keeps the two button postbacks from rerunning the
            // queries.
            LoadData();
        }
    }

    /// <summary>
    /// Labels are set before loading, so each kind's SetLabel method decides which of the sixteen
    /// rows apply and its loader hides the matching boxes.
    /// </summary>
    private void LoadData()
    {
        LblCode.Text = "Client Code No.";
        LblCodeNo.Text = Convert.ToString(Session["codeno"]);

        string qrytype;
        qrytype = Convert.ToString(Session["Type"]);

        // Any other Type value matches no case, so nothing is labelled or loaded.
        switch (qrytype)
        {
            case "Name":
                SetLabelName();
                LoadNameData();
                break;

            case "Address":
                SetLabelAddress();
                LoadAddressData();
                break;

            case "Bank":
                SetLabelBank();
                LoadBankData();
                break;
        }
    }


    /// <summary>
    /// Sixteen label slots are shared by all three record kinds. Name uses the first thirteen and
    /// hides the last three.
    /// </summary>
    private void SetLabelName()
    {
        Literal1.Text = "Name";
        Literal2.Text = "Contact Person";
        Literal3.Text = "Date of Formation";
        Literal4.Text = "Status";
        Literal5.Text = "Residential Status";
        Literal6.Text = "Passport No";
        Literal7.Text = "PAN";
        Literal8.Text = "TAN";
        Literal9.Text = "VRN";
        Literal10.Text = "CST No";
        Literal11.Text = "Business Name";
        Literal12.Text = "Nature of Business";
        Literal13.Text = "Stock Valuation Method";

        Literal14.Visible = false;
        Literal15.Visible = false;
        Literal16.Visible = false;
    }

    private void LoadNameData()
    {
        // old
        DbCommand dbCommand;
        // The old query identifies the record by the Id stored in session, while the code number
        // comes from Function.ClientCode rather than from session.
        dbCommand = Db.GetStoredProcCommand("UspClientDetail");
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@Type", DbType.String, "Name");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, CalriMex.Function.Function.ClientCode);
        // The id is converted to an integer but sent as a string parameter. A missing session Id
        // converts to 0.
        Db.AddInParameter(dbCommand, "@id", DbType.String, Convert.ToInt32(Session["Id"]));
        DataSet ds = new DataSet();
        ds = Db.ExecuteDataSet(dbCommand);

        // Only the first row is read. If no table or no row comes back, the old boxes stay empty
        // and boxes 14 to 16 are not hidden here.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtOld1.Text = Convert.ToString(ds.Tables[0].Rows[0]["Name"]);
            TxtOld2.Text = Convert.ToString(ds.Tables[0].Rows[0]["namecont"]);
            TxtOld3.Text = Convert.ToString(ds.Tables[0].Rows[0]["birth"]);
            TxtOld4.Text = Convert.ToString(ds.Tables[0].Rows[0]["statu"]);
            TxtOld5.Text = Convert.ToString(ds.Tables[0].Rows[0]["rstatu"]);
            TxtOld6.Text = Convert.ToString(ds.Tables[0].Rows[0]["passportno"]);
            TxtOld7.Text = Convert.ToString(ds.Tables[0].Rows[0]["paccno"]);
            TxtOld8.Text = Convert.ToString(ds.Tables[0].Rows[0]["tan"]);
            TxtOld9.Text = Convert.ToString(ds.Tables[0].Rows[0]["vrn"]);
            TxtOld10.Text = Convert.ToString(ds.Tables[0].Rows[0]["cstno"]);
            TxtOld11.Text = Convert.ToString(ds.Tables[0].Rows[0]["businessnm"]);
            TxtOld12.Text = Convert.ToString(ds.Tables[0].Rows[0]["nature"]);
            TxtOld13.Text = Convert.ToString(ds.Tables[0].Rows[0]["stvalu"]);
            TxtOld14.Visible = false;
            TxtOld15.Visible = false;
            TxtOld16.Visible = false;
        }
        // The command is disposed before the variable is reused for the second query.
        dbCommand.Dispose();


        // new
        dbCommand = Db.GetStoredProcCommand("uspClientDetail");
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@Type", DbType.String, "Name");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, CalriMex.Function.Function.ClientCode);
        // The new query differs only in its id, taken from Function.NewId, so both columns show
        // the same record kind for two ids.
        Db.AddInParameter(dbCommand, "@id", DbType.String, CalriMex.Function.Function.NewId);
        ds = null;
        ds = Db.ExecuteDataSet(dbCommand);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtNew1.Text = Convert.ToString(ds.Tables[0].Rows[0]["Name"]);
            TxtNew2.Text = Convert.ToString(ds.Tables[0].Rows[0]["namecont"]);
            TxtNew3.Text = Convert.ToString(ds.Tables[0].Rows[0]["birth"]);
            TxtNew4.Text = Convert.ToString(ds.Tables[0].Rows[0]["statu"]);
            TxtNew5.Text = Convert.ToString(ds.Tables[0].Rows[0]["rstatu"]);
            TxtNew6.Text = Convert.ToString(ds.Tables[0].Rows[0]["passportno"]);
            TxtNew7.Text = Convert.ToString(ds.Tables[0].Rows[0]["paccno"]);
            TxtNew8.Text = Convert.ToString(ds.Tables[0].Rows[0]["tan"]);
            TxtNew9.Text = Convert.ToString(ds.Tables[0].Rows[0]["vrn"]);
            TxtNew10.Text = Convert.ToString(ds.Tables[0].Rows[0]["cstno"]);
            TxtNew11.Text = Convert.ToString(ds.Tables[0].Rows[0]["businessnm"]);
            TxtNew12.Text = Convert.ToString(ds.Tables[0].Rows[0]["nature"]);
            TxtNew13.Text = Convert.ToString(ds.Tables[0].Rows[0]["stvalu"]);
            TxtNew14.Visible = false;
            TxtNew15.Visible = false;
            TxtNew16.Visible = false;
        }
    }

    /// <summary>
    /// Retain answers with the id already in session, which keeps the old record.
    /// </summary>
    protected void BtnRetain_Click(object sender, EventArgs e)
    {
        string str;
        str = Convert.ToString(Session["Formpath"]);
        // Mode is present when the page runs as the modal dialog that FrmBlankMultiple opens with
        // Mode=1. The script then sets window.returnValue from the id, a tilde and the prompt
        // flag, which the opener splits at the tilde, and no redirect happens.
        if (Request.QueryString["Mode"] != null)
        {
            ClientScript.RegisterStartupScript(GetType(), "script", "<script language=JavaScript>window.returnValue=" + Session["Id"] + "~" + CalriMex.Function.Function.SendPrompt + "; window.close(); </script>");
            return;
        }
        // A Formpath that fails the relative-path check ends the handler with no redirect, so the
        // page is simply rendered again after the postback.
        if (!IsLocalFormPath(str))
        {
            return;
        }
        // The id and prompt are encrypted into the query string of the form page named by
        // Formpath. With an empty Formpath the target is just the query string.
        Response.Redirect(str + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Id=" + Convert.ToString(Session["Id"]) + "&Prompt=" + CalriMex.Function.Function.SendPrompt));
    }
    /// <summary>
    /// Refresh mirrors Retain but answers with Function.NewId, which selects the new record.
    /// </summary>
    protected void BtnRefresh_Click(object sender, EventArgs e)
    {
        string str;
        str = Convert.ToString(Session["Formpath"]);

        if (Request.QueryString["Mode"] != null)
        {
            // The id returned here is read again from Function.NewId, the same static member the
            // loaders used for the new query.
            ClientScript.RegisterStartupScript(GetType(), "script", "<script language=JavaScript>window.returnValue=" + CalriMex.Function.Function.NewId + "~" + CalriMex.Function.Function.SendPrompt + "; window.close(); </script>");
            return;
        }
        if (!IsLocalFormPath(str))
        {
            return;
        }
        Response.Redirect(str + "?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("Id=" + CalriMex.Function.Function.NewId + "&Prompt=" + CalriMex.Function.Function.SendPrompt));
    }

    private static bool IsLocalFormPath(string path)
    {
        if (string.IsNullOrEmpty(path))
        {
            return true;
        }
        // Trimming first stops leading spaces from hiding a rejected prefix from the StartsWith
        // checks.
        string p = path.Trim();
        if (p.StartsWith("//") || p.StartsWith("/\\") || p.StartsWith("\\"))
        {
            return false;
        }
        Uri uri;
        return Uri.TryCreate(p, UriKind.Relative, out uri);
    }

    /// <summary>
    /// Address fills all sixteen slots, so nothing is hidden for this kind.
    /// </summary>
    private void SetLabelAddress()
    {
        Literal1.Text = "Address of";
        Literal2.Text = "Flat No.";
        Literal3.Text = "Building No.";
        Literal4.Text = "Building Name";
        Literal5.Text = "Area";
        Literal6.Text = "Locality";
        Literal7.Text = "PostOffice";
        Literal8.Text = "City/Village/Tehsil";
        Literal9.Text = "Taluka";
        Literal10.Text = "District";
        Literal11.Text = "Pin";
        Literal12.Text = "State";
        Literal13.Text = "Telephone";
        Literal14.Text = "Fax No.";
        Literal15.Text = "Email";
        Literal16.Text = "Web Address";
    }

    private void LoadAddressData()
    {
        // old
        DbCommand dbCommand;
        dbCommand = Db.GetStoredProcCommand("UspClientDetail");
        // Unlike Name and Bank, the address queries take the code number from session rather than
        // from Function.ClientCode, and the old query also takes its type from session.
        Db.AddInParameter(dbCommand, "@Type", DbType.String, Convert.ToString(Session["Type"]));
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(Session["CodeNo"]));
        Db.AddInParameter(dbCommand, "@id", DbType.String, Convert.ToInt32(Session["Id"]));

        DataSet ds = new DataSet();
        ds = Db.ExecuteDataSet(dbCommand);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtOld1.Text = Convert.ToString(ds.Tables[0].Rows[0]["addressof"]);
            TxtOld2.Text = Convert.ToString(ds.Tables[0].Rows[0]["flatno"]);
            TxtOld3.Text = Convert.ToString(ds.Tables[0].Rows[0]["hno"]);
            TxtOld4.Text = Convert.ToString(ds.Tables[0].Rows[0]["bunm"]);
            TxtOld5.Text = Convert.ToString(ds.Tables[0].Rows[0]["area"]);
            TxtOld6.Text = Convert.ToString(ds.Tables[0].Rows[0]["street"]);
            TxtOld7.Text = Convert.ToString(ds.Tables[0].Rows[0]["postoffice"]);
            TxtOld8.Text = Convert.ToString(ds.Tables[0].Rows[0]["city"]);
            TxtOld9.Text = Convert.ToString(ds.Tables[0].Rows[0]["taluka"]);
            TxtOld10.Text = Convert.ToString(ds.Tables[0].Rows[0]["district"]);
            TxtOld11.Text = Convert.ToString(ds.Tables[0].Rows[0]["pin"]);
            TxtOld12.Text = Convert.ToString(ds.Tables[0].Rows[0]["state"]);
            // Telephone joins two columns with a comma and a space, so "2222" and "3333" give
            // "2222, 3333". An empty second phone leaves a trailing ", ".
            TxtOld13.Text = Convert.ToString(ds.Tables[0].Rows[0]["phone1"]) + ", " + Convert.ToString(ds.Tables[0].Rows[0]["phone2"]);
            TxtOld14.Text = Convert.ToString(ds.Tables[0].Rows[0]["fax"]);
            TxtOld15.Text = Convert.ToString(ds.Tables[0].Rows[0]["mailid1"]);
            TxtOld16.Text = Convert.ToString(ds.Tables[0].Rows[0]["webaddress"]);
        }
        dbCommand.Dispose();


        // new
        dbCommand = Db.GetStoredProcCommand("uspClientDetail");
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@Type", DbType.String, "Address");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, Convert.ToString(Session["CodeNo"]));
        Db.AddInParameter(dbCommand, "@id", DbType.String, CalriMex.Function.Function.NewId);
        ds = null;
        ds = Db.ExecuteDataSet(dbCommand);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtNew1.Text = Convert.ToString(ds.Tables[0].Rows[0]["addressof"]);
            TxtNew2.Text = Convert.ToString(ds.Tables[0].Rows[0]["flatno"]);
            TxtNew3.Text = Convert.ToString(ds.Tables[0].Rows[0]["hno"]);
            TxtNew4.Text = Convert.ToString(ds.Tables[0].Rows[0]["bunm"]);
            TxtNew5.Text = Convert.ToString(ds.Tables[0].Rows[0]["area"]);
            TxtNew6.Text = Convert.ToString(ds.Tables[0].Rows[0]["street"]);
            TxtNew7.Text = Convert.ToString(ds.Tables[0].Rows[0]["postoffice"]);
            TxtNew8.Text = Convert.ToString(ds.Tables[0].Rows[0]["city"]);
            TxtNew9.Text = Convert.ToString(ds.Tables[0].Rows[0]["taluka"]);
            TxtNew10.Text = Convert.ToString(ds.Tables[0].Rows[0]["district"]);
            TxtNew11.Text = Convert.ToString(ds.Tables[0].Rows[0]["pin"]);
            TxtNew12.Text = Convert.ToString(ds.Tables[0].Rows[0]["state"]);
            TxtNew13.Text = Convert.ToString(ds.Tables[0].Rows[0]["phone1"]) + ", " + Convert.ToString(ds.Tables[0].Rows[0]["phone2"]);
            TxtNew14.Text = Convert.ToString(ds.Tables[0].Rows[0]["fax"]);
            TxtNew15.Text = Convert.ToString(ds.Tables[0].Rows[0]["mailid1"]);
            TxtNew16.Text = Convert.ToString(ds.Tables[0].Rows[0]["webaddress"]);
        }
    }

    /// <summary>
    /// Bank uses the first seven slots and hides the other nine.
    /// </summary>
    private void SetLabelBank()
    {
        Literal1.Text = "Bank Name";
        Literal2.Text = "Bank Address";
        Literal3.Text = "City";
        Literal4.Text = "Account No";
        Literal5.Text = "Account Type";
        Literal6.Text = "MICR Code";
        Literal7.Text = "BSR Code";

        Literal8.Visible = false;
        Literal9.Visible = false;
        Literal10.Visible = false;
        Literal11.Visible = false;
        Literal12.Visible = false;
        Literal13.Visible = false;
        Literal14.Visible = false;
        Literal15.Visible = false;
        Literal16.Visible = false;
    }

    private void LoadBankData()
    {
        // old
        DbCommand dbCommand;
        // Bank follows the same old/new pattern as Name, with Function.ClientCode as the code
        // number and the session Id for the old record.
        dbCommand = Db.GetStoredProcCommand("UspClientDetail");
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@Type", DbType.String, "Bank");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, CalriMex.Function.Function.ClientCode);
        Db.AddInParameter(dbCommand, "@id", DbType.String, Convert.ToInt32(Session["Id"]));
        DataSet ds = new DataSet();
        ds = Db.ExecuteDataSet(dbCommand);

        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtOld1.Text = Convert.ToString(ds.Tables[0].Rows[0]["bank"]);
            TxtOld2.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankad"]);
            TxtOld3.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankcity"]);
            TxtOld4.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankno"]);
            TxtOld5.Text = Convert.ToString(ds.Tables[0].Rows[0]["banktype"]);
            TxtOld6.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankmicr"]);
            TxtOld7.Text = Convert.ToString(ds.Tables[0].Rows[0]["bsr_code"]);
            // The unused boxes are hidden only when a row is found, and the same holds for the new
            // side below.
            TxtOld8.Visible = false;
            TxtOld9.Visible = false;
            TxtOld10.Visible = false;
            TxtOld11.Visible = false;
            TxtOld12.Visible = false;
            TxtOld13.Visible = false;
            TxtOld14.Visible = false;
            TxtOld15.Visible = false;
            TxtOld16.Visible = false;
        }
        dbCommand.Dispose();


        // new
        dbCommand = Db.GetStoredProcCommand("uspClientDetail");
        Db.AddInParameter(dbCommand, "@QryType", DbType.String, "SelectWithId");
        Db.AddInParameter(dbCommand, "@Type", DbType.String, "Bank");
        Db.AddInParameter(dbCommand, "@CodeNo", DbType.String, CalriMex.Function.Function.ClientCode);
        Db.AddInParameter(dbCommand, "@id", DbType.String, CalriMex.Function.Function.NewId);
        ds = null;
        ds = Db.ExecuteDataSet(dbCommand);

        // As with the old half, only the first returned row fills the new boxes.
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            TxtNew1.Text = Convert.ToString(ds.Tables[0].Rows[0]["bank"]);
            TxtNew2.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankad"]);
            TxtNew3.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankcity"]);
            TxtNew4.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankno"]);
            TxtNew5.Text = Convert.ToString(ds.Tables[0].Rows[0]["banktype"]);
            TxtNew6.Text = Convert.ToString(ds.Tables[0].Rows[0]["bankmicr"]);
            TxtNew7.Text = Convert.ToString(ds.Tables[0].Rows[0]["bsr_code"]);
            TxtNew8.Visible = false;
            TxtNew9.Visible = false;
            TxtNew10.Visible = false;
            TxtNew11.Visible = false;
            TxtNew12.Visible = false;
            TxtNew13.Visible = false;
            TxtNew14.Visible = false;
            TxtNew15.Visible = false;
            TxtNew16.Visible = false;
        }
    }
}
