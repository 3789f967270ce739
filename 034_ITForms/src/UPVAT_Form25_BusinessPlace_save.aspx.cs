/*
 * Saves one registration-number edit from the business-place grid and answers in the form
 * "value~true~~" or "value~false~message~". ActionType picks the step: "Insert" only acknowledges.
 * "UPDATE" inserts a detail row when no RowId is known yet (QryType 2) or updates the existing row
 * (QryType 3). "DELETE" removes the row with QryType 4. Session supplies the client, user, master
 * id and serial number.
 */
using System;
using System.Web;
using System.Web.UI;
using CO_Controls;
using CalriMex.CommFunctions;
using CalriMex;
using System.Data;


public partial class ITForms_upvat_CSTA_BusinessPlace_save : System.Web.UI.Page
{
    private String AssYear = "";
    private dataConnSQL dcn;
    protected void Page_Load(object sender, System.EventArgs e)
    {
        // dcn is built from the first four characters of the session year, as on the grid page.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection coll;
        coll = new System.Collections.Specialized.NameValueCollection();
        System.Collections.Specialized.NameValueCollection query = Request.QueryString;
        String[] arr1 = query.AllKeys;
        int column = 0;

        for (column = 0; column < query.Count; column++)
        {
            coll.Add(arr1[column], query[column]);
        }

        // Adds the cell text under the column id as its key, so with ColId=Registration the edited
        // value is read below as coll["Registration"].
        coll.Add(query["ColId"], query["CellText"]);

        String FieldValue = Convert.ToString(coll["ActionType"]);
        String RowId = Convert.ToString(coll["RowId"]);
        Int16 FieldId = Convert.ToInt16(Request.QueryString["ColIndex"]);
        // The grid's row index is shifted by one: RowIndex=0 is stored as 1.
        String RowIndex = Convert.ToString((Convert.ToInt32(coll["RowIndex"]) + 1).ToString().Trim());
        String Regno = "";        
        string ret = "";

        switch (FieldValue)
        {
            case "Insert":
                // Insert only echoes an empty id with true and makes no database call.
                Response.Write(ret + "~true~" + "~");
                break;
            case "UPDATE":
                Regno = Convert.ToString(coll["Registration"]).Trim();

                String sCodeNo =Session["ClientId"].ToString();                
                int MasterId = Convert.ToInt32(Session["MasterId"]);
                String sUserId = Session["useId"].ToString();
                int SrNo = Convert.ToInt32(Session["EditSrNo"]);
                String GridName = "CSTA_BusinessPlace";

                DataSet ds = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
                // A zero session EditSrNo falls back to the SrNo from the first row of QryType 11,
                // so that row must exist.
                if (SrNo == 0) SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SrNo"]);

                if (RowId == "")
                {
                    dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
                    ret = Convert.ToString(dcn.ExecSclrQry("usp_upvat_MastCSTADetail",
                        "@QryType~@ClientId~@UserId~@SrNo~@MasterId~@GridName~@RowIndex~@RegistrationNo", 2, sCodeNo, sUserId, SrNo, MasterId, GridName, RowIndex, Regno));
                    // The scalar result is echoed as the row id; an empty result is reported as
                    // failure.
                    if (ret != "")
                    {
                        Response.Write(ret + "~true~" + "~");
                    }
                    else
                    {
                        Response.Write(ret + "~false~" + "'Some Error Occured'" + "~");
                    }

                    break;
                }
                else
                {
                    dcn.ExecNonQry("usp_upvat_MastCSTADetail", "@QryType~@ClientId~@UserId~@SrNo~@RowIndex~@MasterId~@GridName~@RowId~@RegistrationNo",
                        3,sCodeNo, sUserId, SrNo, RowIndex, MasterId,GridName, RowId, Regno);
                    // Success of the update is judged only by whether dcn.LastError is empty.
                    if (string.IsNullOrEmpty(dcn.LastError))
                        Response.Write(RowId + "~true~" + "~");
                    else
                        Response.Write(RowId + "~false~" + "'Some Error Occured'" + "~");
                    break;
                }

                
            case "DELETE":

                // The delete branch writes no response body.
                ret =Convert.ToString( dcn.ExecNonQry("usp_upvat_MastCSTADetail", "@QryType~@ClientId~@RowIndex~@RowId", 4, Session["ClientId"].ToString(), RowIndex, RowId));
                break;
        }
    }
}
