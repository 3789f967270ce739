/*
 * Takes an autosave post from the browser, turns its body back into bytes and passes them,
 * together with identifiers kept in the session, to a stored procedure. Page_Load does all the
 * work. It stops early when the session turns autosave off, then decodes the Base64 body and saves
 * it. It keeps the returned serial number so later posts in the same session send it as SrNo.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class ITForms_FrmSaveByAjax : System.Web.UI.Page
{
    #region "Object Define"

    private string conStr;
    CalriMex.CommFunctions.dataConnSQL dcn;
    #endregion

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected global::System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    #region "Form Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // When the session flag is "1", nothing is saved but the reply is still "1", so the
            // client gets the same answer as after a save.
            if (Session["ITNotAutosave"] != null && Session["ITNotAutosave"] != "" && Session["ITNotAutosave"].ToString() == "1")
            {
                Response.Write("1");
                return;
            }
                
            dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
            int ret = 0;
            DateTime date = DateTime.Now;


            string DateTimenow = date.ToString();
            DateTimenow = Convert.ToDateTime(DateTimenow).ToString("dd-MMM-yyyy");


            #region "Save in Table"

            rtfText = Request.Form.ToString();
            rtfText = HttpUtility.UrlDecode(rtfText);
            // UrlDecode turns a literal '+' into a space, so a '+' in the Base64 data must arrive
            // as '#'; it is put back here before decoding.
            rtfText = rtfText.Replace('#', '+');

            byte[] binrtfText = Convert.FromBase64String(rtfText);
       
       
            // An empty body decodes to an empty array and skips the save. The reply below is still
            // written.
            if (rtfText.Length > 0)
            {

                String assyr = Session["ITAssYear"].ToString();
                String sUserId = Session["ITUserId"].ToString();
                String srNo = Session["EditSrNo"].ToString();
                string PartyCode = Session["ItPartyCode"].ToString();
                string softno = Session["SoftNo"].ToString();
                // Session["SoftNo"] holds an enum value: its name goes to @software and its
                // numeric value goes to @SoftId.
                int softid = Convert.ToInt32((CalriMex.CommFunctions.sSoftwares)Session["SoftNo"]);
                string formatName = Session["itFormatName"].ToString();
                String softType = softid.ToString();

                DataSet dsBalConf = dcn.FillDataset("usp_itf_FormatEntry", "SrNo~UserId~PartyCode~FormatName~FormatData~CreationDate~AssYear~@SoftId~@software", new object[] { srNo, sUserId, PartyCode, formatName, binrtfText,
                System.DateTime.Now.Date, assyr,softType,softno});
                
                // The first cell of the first returned row becomes the new EditSrNo. If no row
                // comes back, the indexing throws and the catch block replies.
                Session["EditSrNo"] = dsBalConf.Tables[0].Rows[0][0].ToString();

            }

            #endregion

            if (ret <= 0) Response.Write("1");
            else Response.Write("1");


        }
        catch (Exception ex)
        {
            // Any failure, including a missing session value, redirects to the switchboard when no
            // record number exists yet; otherwise the exception message is written as the reply.
            if (Session["EditSrNo"] == null)
                Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
            else
                Response.Write(ex.Message);
        }
    }
    #endregion
    string rtfText = "";
}
