/*
 * Edits one verification record for a form. On first load it copies the assessment year, user,
 * serial number and party code from session into hidden fields, so later postbacks read them from
 * the page. When the serial number is positive it loads the saved row; otherwise it shows master
 * names only. The name, father's-name and declarant boxes are disabled and always filled from
 * master data. Saving sends every field to one stored procedure, then redirects to Default.aspx on
 * success or shows the connection's last error.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;

using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;

public partial class ITForms_Form2 : System.Web.UI.Page
{
    frontEndFunctions frn = new frontEndFunctions();
    DataSet dst; dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // Instance fields do not survive between requests, so the connection helper is rebuilt on
        // every load, postbacks included, before saveData can use it.
        dcn = new dataConnSQL(0,0);
        txtName.Enabled = false;
        txtFName.Enabled = false;
        txtnameofdecl.Enabled = false;
        txtnameofdecl2.Enabled = false;
        txtveriDesignation.Enabled = false;
        frn.SetDateText(txtverifyDate);
        if (!IsPostBack)
        {
            TabContainer1.ActiveTabIndex = 0;
            // These session keys must already be set by an earlier page; a missing key makes
            // ToString throw a NullReferenceException.
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();

            verifyDesig.Attributes.Add("OnBlur", "set_VerifyDesig();");
            // A serial number of 0 or less means a new record with nothing saved to load; a
            // non-numeric value throws FormatException.
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();
            else
                FillMasterData();
        }
    }
    private void FillMasterData()
    {
        String Name = "";
        String FName = "";
        // For example, Prefix "Mr" and Name "Rao" give "Mr Rao"; an empty prefix leaves a leading
        // space.
        DataRow dtrow = dcn.FillDeductorFromArray(HdnPartyCode.Value, 7, HdnUserId.Value);
        Name = Convert.ToString(dtrow["Prefix"]) + " " + Convert.ToString(dtrow["Name"]);
       txtName.Text= Name;

        IDataReader dtb = new CalriMex.Pridedor().GetClientDetail("Name", HdnPartyCode.Value,0,true);
        // Only the first row is read; with no rows, the father's name stays empty.
        if (dtb.Read()) FName = dtb["fname"].ToString().Trim();
        txtFName.Text = FName;
        txtnameofdecl.Text = Name;
        txtnameofdecl2.Text= Name;
    }
    private void fillFormData()
    {
        // Master names are filled first, so they show even when the saved-record query returns no
        // row.
        FillMasterData();
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form2", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            txtDesignatedAuthority.Text = Convert.ToString(dst.Tables[0].Rows[0]["DesignatedAuthority"]);
            txtverifyName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyName"]);
            txtverifyFName.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyFName"]);
            txtveriDesignation.Text= Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
            // The same stored value fills both the editable box and the disabled copy, but only
            // verifyDesig.Text is sent back on save.
            verifyDesig.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyDesig"]);
            txtverifyplace.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyplace"]);
            // An empty stored date leaves whatever SetDateText put in the box.
            if (dst.Tables[0].Rows[0]["verifyDate"].ToString().Trim() != "") txtverifyDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["verifyDate"]).ToString("dd-MMM-yyyy");
            txtpan.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifypan"]);
            txtveriaddress.Text = Convert.ToString(dst.Tables[0].Rows[0]["verifyAddress"]);
        }
    }

    protected void SaveData(object sender, EventArgs e)
    {
        if (saveData()) Response.Redirect("Default.aspx");
    }

    bool saveData()
    {
        string sDt = txtverifyDate.Text;
        // An empty box is saved as null; any other text is normalised to dd-MMM-yyyy, and text
        // that does not parse throws FormatException.
        if (sDt == "") sDt = null; else sDt = Convert.ToDateTime(sDt).ToString("dd-MMM-yyyy");
        string strParam = "@SrNo~@UserId~@AssYear~@PartyCode~@DesignatedAuthority~@verifyName~@verifyFName~@verifyDesig~@verifyplace~@verifyDate~@CreationDate~@FiledDate~@verifyAddress~@verifypan";
        // Parameter names are joined by "~" and must match the order of the values after them; the
        // creation and filed dates both get today's date.
        int i = dcn.ExecNonQry("usp_itf_Form2", strParam, HdnSrNo.Value, HdnUserId.Value, HdnAssYear.Value, HdnPartyCode.Value, txtDesignatedAuthority.Text,
            txtverifyName.Text, txtverifyFName.Text, verifyDesig.Text, txtverifyplace.Text, sDt, DateTime.Now.Date, DateTime.Now.Date, txtveriaddress.Text, txtpan.Text);
        // A return of -1 is treated as failure; any other count counts as saved.
        if (i != -1) return true;
        LblResult.Text = dcn.LastError;
        return false;
    }

}
