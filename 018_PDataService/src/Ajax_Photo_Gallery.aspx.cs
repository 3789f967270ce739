/*
 * Answers an AJAX request for one photo's details as a single tilde-separated text line. When
 * AjaxId is "1", the page reads the photo row for RowId, joined with its album and member-name
 * tables and limited to the session user, and writes each column of the first row with "~" between
 * them, reformatting the two date columns. It then adds the marker "PhNmMem" and the Names value
 * of every returned row. Response.End runs on every request, so any other AjaxId gives an empty
 * body.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class MelveVo_Ajax_Photo_Gallery : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Turns off caching so each AJAX call reaches the server instead of reusing an earlier
        // photo's answer.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.QueryString["AjaxId"] == "1")
        {
            long rowId;
            // TryParse sets rowId to 0 when RowId is missing or not a number, and the query still
            // runs with that value.
            long.TryParse(Request.QueryString["RowId"], out rowId);
            string qry = "SELECT tpdp.RowId, tpdp.Album_id, tpdp.Name_id, PhNo, PhTitle, PhType, Category, tpda.Title, tpmn.Names, tpdp.[Event], tpdp.Venue, tpdp.Place, Add_by, Taken_On, Add_On, Other_Loc, tpdp.Userid, tpdp.CodeNo FROM tbl_DMS_User_Photo_Detail_Photo tpdp LEFT JOIN tbl_DMS_User_Photo_Detail_Album tpda ON tpda.Album_id = tpdp.Album_id AND tpda.Userid = tpdp.Userid AND tpda.CodeNo = tpdp.CodeNo LEFT JOIN tbl_DMS_User_Photo_Members_Name tpmn ON tpmn.Name_id = tpdp.Name_id AND tpmn.Userid = tpdp.Userid AND tpmn.CodeNo = tpdp.CodeNo WHERE tpdp.RowId = " + rowId + " AND tpdp.Userid = " + Convert.ToInt32(Session["UserId"]);
            DMSCommFunction objdmsc = new DMSCommFunction();
            DataSet ds = objdmsc.ExecuteDataSet(qry);
            string strData = "";
            // Because the row count is part of the loop condition, an empty result adds no fields
            // and the string stays empty.
            for (int i = 0; ds.Tables[0].Rows.Count > 0 && i < ds.Tables[0].Columns.Count; i++)
            {
                switch (ds.Tables[0].Columns[i].ColumnName)
                {
                    case "Taken_On":
                    case "Add_On":
                        // Empty dates stay empty, and other dates are reformatted to day, short
                        // month name and four-digit year.
                        strData = strData + "~" + (ds.Tables[0].Rows[0][i].ToString()=="" ? "" : Convert.ToDateTime(ds.Tables[0].Rows[0][i].ToString()).ToString("dd/MMM/yyyy"));
                        break;
                    default:
                        strData = strData + "~" + ds.Tables[0].Rows[0][i].ToString();
                        break;
                }
            }
            if (ds.Tables[0].Rows.Count > 0)
                strData = strData + "PhNmMem";
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                strData = strData + "~" + ds.Tables[0].Rows[j]["Names"].ToString();
            }
            // Drops the leading "~" of the first field, so "~1~3PhNmMem~Ann" becomes
            // "1~3PhNmMem~Ann".
            if (strData.Length > 0)
                strData=strData.Substring(1);
            Response.Write(strData);
        }
        Response.End();
    }
}
