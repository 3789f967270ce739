/*
 * Runs a web page that takes a provisional receipt number, financial year, form and quarter for
 * one deductor code and requests an FVU download through CO.EFILE.Tan_Reg_Consolidated_Rpt.
 * Page_Load works out the deductor code from the session and query string, pre-fills the inputs,
 * and on first load shows the deductor's name and TAN. Button5_Click checks the inputs, fetches
 * stored credentials and calls the request. On success it records the returned reference number;
 * on a "GetBelvanex" reply it switches to a second panel. There btnOK_Click saves a new value and
 * repeats the request, and btnCancel_Click drops it.
 */
using CalriMex.CommFunctions;
using CalriMex.Function;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using WebControls = System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;


public class Master_OfficeAssistance_fvu_Download : System.Web.UI.Page
{
    protected ScriptManager scriptmanager1;
    protected WebControls.Label lblresult;
    protected UpdateProgress UpdtPrg;
    protected WebControls.Label lblName;
    protected WebControls.TextBox txtPrn;
    protected WebControls.DropDownList ddlAYear;
    protected WebControls.RadioButtonList rblForm;
    protected WebControls.RadioButtonList rblQtr;
    protected WebControls.Panel pnlFVU;
    protected WebControls.Label Label3;
    protected WebControls.TextBox txtBelvanex;
    protected WebControls.Button btnOK;
    protected WebControls.Button btnCancel;
    protected WebControls.HyperLink HyperLink1;
    protected WebControls.Panel pnlBelvanex;
    protected WebControls.Button Button5;
    protected WebControls.Button Button6;
    protected WebControls.Panel Panel1;
    protected WebControls.HiddenField hdnTAN;
    protected WebControls.HiddenField HiddenField2;
    protected WebControls.HiddenField HiddenField3;
    protected WebControls.HiddenField hdnWin;
    protected UpdatePanel upnl1;
    protected HtmlForm form1;

    /// <summary>
    /// Default deductor code, used only when neither the session nor the query string supplies one;
    /// every handler reads it after Page_Load has set it.
    /// </summary>
    private string CodeNo = "J-12";//J-12
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Later sources win: Session["CodeNo"] is applied first, then Session["DeductorCode"],
        // then an encrypted CodeNo from the query string.
        if (Session["CodeNo"] != null)
        {
            CodeNo = Session["CodeNo"].ToString();
        }
        QueryStringEncryption Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        if(Request.QueryString.Count > 0)
        {
            if (Session["DeductorCode"] != null)
            {
                CodeNo = Session["DeductorCode"].ToString();
            }
            if (Request1.QueryString["CodeNo"] != null)
            {
                CodeNo = Request1.QueryString["CodeNo"].ToString().Trim();
                // When the code comes from the encrypted query, FYear is turned into the
                // dropdown's key form: a value starting "2016" becomes 2015 followed by characters
                // 3-4, "16", giving "201516". PRN, FormNo and Qtr are read from the plain query
                // string either way.
                if (Request.QueryString["FYear"] != null)
                {
                    string strFYear = Request.QueryString["FYear"].ToString().Trim();
                    ddlAYear.SelectedValue = (Convert.ToInt32(strFYear.Substring(0, 4)) - 1).ToString() + strFYear.Substring(2, 2);
                }
            }
            else
            {
                if (Request.QueryString["FYear"] != null)
                {
                    ddlAYear.SelectedValue = Request.QueryString["FYear"].ToString().Trim();
                }
            }
            if (Request.QueryString["PRN"] != null)
            {
                txtPrn.Text = Request.QueryString["PRN"].ToString().Trim();
            }
            if (Request.QueryString["FormNo"] != null)
            {
                rblForm.SelectedValue = Request.QueryString["FormNo"].ToString().Trim();
            }
            if (Request.QueryString["Qtr"] != null)
            {
                rblQtr.SelectedValue = Request.QueryString["Qtr"].ToString().Trim();
            }
        }
        // Focus, deductor lookup and the status check run only on first load, so they don't repeat
        // or overwrite user input on postbacks.
        if (!IsPostBack)
        {
            txtPrn.Focus();
            dataConnSQL sqlObj = new dataConnSQL();
            DataRow drTemp = sqlObj.FillDeductorData(CodeNo);
            if (drTemp != null)
            {
                lblName.Text = drTemp["name"].ToString();
                hdnTAN.Value = drTemp["TanNo"].ToString();
            }
            // The year dropdown holds values like "201516"; the first four digits plus one (2016)
            // select which yearly database to query.
            if (ddlAYear.SelectedValue.Length > 3)
            {
                string FYear = "";
                FYear = (Convert.ToInt32(ddlAYear.SelectedValue.Substring(0, 4)) + 1).ToString();
                Database dbConnSQL = new Function().GetDatabaseConnection(2, Convert.ToInt32(FYear));
                DbCommand dbCmd = dbConnSQL.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
                dbConnSQL.AddInParameter(dbCmd, "@QType", DbType.Int32, 26);
                dbConnSQL.AddInParameter(dbCmd, "@DeductorCode", DbType.String, CodeNo);
                dbConnSQL.AddInParameter(dbCmd, "@FormNo", DbType.String, rblForm.SelectedValue);
                dbConnSQL.AddInParameter(dbCmd, "@Quarter", DbType.String, rblQtr.SelectedValue);

                string strResult = Convert.ToString(dbConnSQL.ExecuteScalar(dbCmd));
                // An empty scalar from query type 26 is taken to mean no import has been run for
                // this form and quarter, so only a warning is shown; the download is not blocked.
                if(string.IsNullOrEmpty(strResult))
                {
                    lblresult.Text = "It is strongly recommended to run SELVOTEC Import utility <br> before Request for SELVOTEC FVU.";
                }
            }
        }
        // These client attributes are rendered from server state and are not kept across postbacks
        // the same way, so they are re-added on every request, postbacks included.
        txtBelvanex.Attributes.Add("onblur", "return isValidPassword(this);");
        Button5.Attributes.Add("onclick", "javascript:" + lblresult.ClientID + ".innerText = '';");
    }
    /// <summary>
    /// Runs query type 10 for the current deductor against the database picked by the current
    /// calendar year, not the selected financial year.
    /// </summary>
    private DataSet GetDetails()
    {

        Function fnObj = new Function();
        int DBType = 2;
        Database dbConnSQL = fnObj.GetDatabaseConnection(DBType, DateTime.Now.Year);
        DbCommand dbCmd = dbConnSQL.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        dbConnSQL.AddInParameter(dbCmd, "@QType", DbType.Int32, 10);
        dbConnSQL.AddInParameter(dbCmd, "@DeductorCode", DbType.String, CodeNo);

        return dbConnSQL.ExecuteDataSet(dbCmd);
    }
    protected void Button5_Click(object sender, EventArgs e)
    {
        string response = "";
        // Checks run in a fixed order and stop at the first failure, so only one message shows at
        // a time. The length test counts characters only; it does not check that they are digits.
        if (txtPrn.Text.Length <= 0)
        {
            lblresult.Text = "Provisional receipt number can't be blank.";
            txtPrn.Focus();
            return;
        }
        if (txtPrn.Text.Length != 15)
        {
            lblresult.Text = "Provisional receipt number can't be less or greater than 15 digit.";
            txtPrn.Focus();
            return;
        }
        // Index 0 of the year dropdown is treated as the "no selection" entry.
        if (ddlAYear.SelectedIndex == 0)
        {
            lblresult.Text = "Please select fiancial year.";
            return;
        }
        if (rblForm.SelectedIndex == -1)
        {
            lblresult.Text = "Please select atleast one Form Type.";
            return;
        }
        if (rblQtr.SelectedIndex == -1)
        {
            lblresult.Text = "Please select Quarter Type.";
            return;
        }

        string reqUserId = "";
        string reqPassword = "";
        string reqUserName = "";

        // The selections are saved to session before the request is made, so they are kept even if
        // a later step fails.
        Session["rblForm"] = rblForm.SelectedValue;
        Session["rblQtr"] = rblQtr.SelectedValue;
        Session["ddlAYear"] = ddlAYear.SelectedValue;
        Session["PRN"] = txtPrn.Text;
        Session["TAN"] = hdnTAN.Value;

        CO.EFILE.Tan_Reg_Consolidated_Rpt tanReg = new CO.EFILE.Tan_Reg_Consolidated_Rpt(CodeNo, rblForm.SelectedValue, Convert.ToInt32(rblQtr.SelectedValue));        
        DataRow dr = tanReg.GetDetails(CodeNo);
        if (dr != null)
        {
            // Column positions 0, 1 and 3 of the returned row hold the user id, password and user
            // name; if the row is null they stay empty and the checks below stop the request.
            reqUserId = dr[0].ToString();
            reqPassword = dr[1].ToString();
            reqUserName = dr[3].ToString();            
        }
        if (reqUserId.Trim().Length <= 0)
        {
            lblresult.Text = "User Id not found.";
            return;
        }
        if (reqPassword.Trim().Length <= 0)
        {
            lblresult.Text = "Password not found.";
            return;
        }

        string okCode = "";
        // okCode and response are filled by reference; okCode is the reference number stored below
        // and response is the text shown to the user.
        bool result = tanReg.Get_TAN_Reg_Rpt(reqUserId, reqPassword, hdnTAN.Value, txtPrn.Text, rblForm.SelectedValue, rblQtr.SelectedItem.Text, ddlAYear.SelectedValue, reqUserName, ref okCode, ref response);
        if (result)
        {
            try
            {
                // Writes the result with query type 27 to the database for the assessment year,
                // which is the first four digits of the financial year plus one.
                Database dbConnSQL = new Function().GetDatabaseConnection(2, Convert.ToInt32(ddlAYear.SelectedValue.Substring(0, 4)) + 1);
                DbCommand dbCmd = dbConnSQL.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
                dbConnSQL.AddInParameter(dbCmd, "@QType", DbType.Int32, 27);
                dbConnSQL.AddInParameter(dbCmd, "@DeductorCode", DbType.String, CodeNo);
                dbConnSQL.AddInParameter(dbCmd, "@AssYear", DbType.String, (Convert.ToInt32(ddlAYear.SelectedValue.Substring(0, 4)) + 1).ToString());
                dbConnSQL.AddInParameter(dbCmd, "@FormNo", DbType.String, rblForm.SelectedValue);
                dbConnSQL.AddInParameter(dbCmd, "@Quarter", DbType.String, rblQtr.SelectedValue);
                dbConnSQL.AddInParameter(dbCmd, "@TAN", DbType.String, hdnTAN.Value);
                dbConnSQL.AddInParameter(dbCmd, "@OPRN", DbType.String, txtPrn.Text.Trim());
                dbConnSQL.AddInParameter(dbCmd, "@RefNo", DbType.String, okCode);
                dbConnSQL.ExecuteNonQuery(dbCmd);                
                lblresult.Text = response;
            }
            catch (Exception ex)
            {
                // The request itself has already succeeded here, so its response is still shown,
                // followed by "~" and the database error.
                lblresult.Text = response + "~" + ex.Message;
            }
        }
        else
        {
            if (tanReg.IncorrectInput)
            {
                lblresult.Text = response;
            }
            else
            {
                // "GetBelvanex" is a marker reply, not a message: it hides the request form and
                // shows the Belvanex input panel.
                if (response.Equals("GetBelvanex"))
                {
                    EnablePnl();
                }
                else
                {
                    lblresult.Text = response;
                }
            }
        }
    }
    /// <summary>
    /// Stores the typed Belvanex value for the current deductor code (query type 20) on connection
    /// (0, 0), which does not depend on the year.
    /// </summary>
    private void SaveData()
    {
        Database dbConnSql = new Function().GetDatabaseConnection(0, 0);
        DbCommand dbCmd = dbConnSql.GetStoredProcCommand("usp_TDS_UpdateStatus");
        dbConnSql.AddInParameter(dbCmd, "@QType", DbType.Int32, 20);
        dbConnSql.AddInParameter(dbCmd, "@CodeNo", DbType.String, CodeNo);
        dbConnSql.AddInParameter(dbCmd, "@Belvanex", DbType.String, txtBelvanex.Text);
        dbConnSql.ExecuteNonQuery(dbCmd);
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // Sends the user to party selection, with ExitForm set to return to the office-assistance
        // start page.
        Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?ExitForm=~//master//OfficeAssistance//Default.aspx");
    }
    /// <summary>
    /// Returns the text between "Log-Off.do?ID=" and the next "','" in the page output. For
    /// "...Log-Off.do?ID=ABC123','..." it returns "ABC123". Any exception while slicing gives an
    /// empty string.
    /// </summary>
    private string GetRequestID(string strPageOutput)
    {
        string Req_id = "";
        try
        {
            int i = strPageOutput.IndexOf("Log-Off.do?ID=");
            i = i + ("Log-Off.do?ID=").Length;
            int j = strPageOutput.IndexOf("','", i);
            Req_id = strPageOutput.Substring(i, j - i);
        }
        catch
        {
        }
        return Req_id;
    }
    protected void btnOK_Click(object sender, EventArgs e)
    {
        // The new value goes into session before the request is repeated, so Button5_Click and the
        // request object can use it.
        Session["new_belvanex"] = txtBelvanex.Text;
        // Restores the request form first, so the panel shows as "inline" afterwards only if the
        // repeated request asked for Belvanex again.
        DisablePnl();
        Button5_Click(sender, e);
        // The Belvanex value is saved whenever the repeated request did not ask for it again,
        // whether that request succeeded or showed another message.
        if (pnlBelvanex.Style[HtmlTextWriterStyle.Display] != "inline")
        {
            SaveData();
        }
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Session.Remove("new_belvanex");
        DisablePnl();
    }
    /// <summary>
    /// Shows the request form and both buttons and hides the Belvanex panel by setting inline CSS
    /// display; EnablePnl sets the opposite, so only one of the two views shows at a time.
    /// </summary>
    private void DisablePnl()
    {
        pnlFVU.Style.Add(HtmlTextWriterStyle.Display, "inline");
        Button5.Style.Add(HtmlTextWriterStyle.Display, "inline");
        Button6.Style.Add(HtmlTextWriterStyle.Display, "inline");
        pnlBelvanex.Style.Add(HtmlTextWriterStyle.Display, "none");
    }
    private void EnablePnl()
    {
        pnlFVU.Style.Add(HtmlTextWriterStyle.Display, "none");
        Button5.Style.Add(HtmlTextWriterStyle.Display, "none");
        Button6.Style.Add(HtmlTextWriterStyle.Display, "none");
        pnlBelvanex.Style.Add(HtmlTextWriterStyle.Display, "inline");
    }
}
