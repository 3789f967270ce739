/*
 * Ajax endpoint with two modes, chosen by the query string. With isDBExist it checks whether the
 * database for the ITNS software and year AY exists, stores that year in session when it does, and
 * writes a small JSON reply. Otherwise it counts saved records that already use the requested
 * name, either party forms or user form templates, leaving out the record being edited. In that
 * mode it writes the count followed by any error message.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;

public class DepartmentalLetter_DLDocExistAjax : System.Web.UI.Page
{
    string TxtLetterName = "";
    private string conStr;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = new dataConnSQL();
        string errcode = "";
        int rc = 0;
        string EditFormId = "";
        string PartyCode = "";
        DataSet ds = new DataSet();
        try
        {
            if (Request.QueryString["isDBExist"] != null)
            {
                bool isdb = ClsCL.IsDataBaseExist(Convert.ToInt32(sSoftwares.ITNS), Convert.ToInt32(Request.QueryString["AY"].ToString()));
                if (isdb)
                {
                    Session["AssYear"] = Request.QueryString["AY"].ToString();
                    Session["DLAssYear"] = Session["AssYear"];
                }

                // The reply's data value is the text "true" or "false".
                string jsonData = "{\"status\":\"success\", \"data\":\"" + isdb.ToString().ToLower() + "\"}";
                Response.Clear();
                Response.Write(jsonData);
                Response.End();
                
            }
            else
            {
                // Single quotes are doubled in the name and the party code before they are placed
                // inside the quoted SQL literals.
                TxtLetterName = Request.QueryString["DocName"].ToString().Replace("'", "''");
                EditFormId = Session["DLEditFormId"].ToString();
                PartyCode = Session["DLPartyCode"].ToString().Replace("'", "''");
                // When DLFORTEMP is "False", saved party documents are searched by DocName and
                // PartyCode; otherwise user templates are searched by FormName only. A positive
                // edit id leaves out that record, so keeping a document's own name does not count
                // as a duplicate.
                if (Session["DLFORTEMP"].ToString() == "False")
                    if (Convert.ToInt32(EditFormId) > 0)
                        ds = dcn.FillDataset("Select * from tbl_dpt_PartyForm where DocName='" + TxtLetterName + "' and PartyCode='" + PartyCode + "' and DocId not in(" + EditFormId + ")", CommandType.Text);
                    else
                        ds = dcn.FillDataset("Select * from tbl_dpt_PartyForm where DocName='" + TxtLetterName + "' and PartyCode='" + PartyCode + "'", CommandType.Text);
                else
                    if (Convert.ToInt32(EditFormId) > 0)
                        ds = dcn.FillDataset("Select * from tbl_dpt_FormMaster_user where FormName ='" + TxtLetterName + "'  and FormID not in(" + EditFormId + ")", CommandType.Text);
                    else
                        ds = dcn.FillDataset("Select * from tbl_dpt_FormMaster_user where FormName ='" + TxtLetterName + "'", CommandType.Text);
                rc = ds.Tables[0].Rows.Count;
            }
        }
        catch (Exception ex)
        {
            // The exception text is appended to the reply. When no edit id is in session, the user
            // is sent to the switchboard instead.
            errcode = ex.Message;
            if (Session["DLEditFormId"] == null)
                Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
        }
        // For example, no duplicates and no error gives the reply "0", and one match gives "1".
        Response.Write(rc.ToString() + errcode);
    }
}
