using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using System.Web.Services;

public partial class Form38RowAjax : System.Web.UI.Page,IRequiresSessionState
{
    string UserID = "";
    string CodeNo = "";
    string RowId = "";
    int AssYear;
    string Qry ="";
    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        int ToDo = Convert.ToInt32(Request.QueryString["ToDo"]);
        if (ToDo == 1) //fillinfo
        {
            UserID = Request.QueryString["UserID"].ToString();
            RowId = Request.QueryString["RowId"].ToString();
            // An empty UserID means the selection was cleared, so the stored seller details for
            // this row are wiped.
            if (UserID == "")
            {
                Qry = "Update tbl_upvat_Form38_Seller Set Name_Seller='',Address_Seller='',City='',State='',PinNo='',TIN_No=''" +
                    "Where SrNo = " + SqlNumber(RowId) +" And CodeNo=" + SqlNumber(CodeNo) +" And AssYear=" + AssYear;

                Cls_ITServe_GenFunc objurl = new Cls_ITServe_GenFunc();
              // The SQL text goes to usp_upvat_Form38_Seller as @Query with QryType Update, and
              // the returned count is not used.
              int CommitRWID = (int)objurl.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_Form38_Seller", "@QryType~@UserID~@Query", DbType.String, "Update", DbType.String, UserID, DbType.String, Qry);
                Response.Write(" ~ ~ ~ ~ ~ ~");
                return;
            }
            else
            {
                Qry = "Select * " +
                    " from tbl_upvat_Form38_Seller " +
                    " Where " +
                    " UserID=" + SqlNumber(UserID);
                      
                Cls_ITServe_GenFunc objurl = new Cls_ITServe_GenFunc();
                DataSet ds = (DataSet)objurl.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form38_Seller", "@UserID~@Query~@QryType", DbType.String, UserID, DbType.String, Qry, DbType.String, "ExeQry");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    Response.Write(" ~ ~ ~ ~ ~ ~");
                    return;
                }

                // State is the only field not trimmed before joining.
                string queryString = ds.Tables[0].Rows[0]["Address_Seller"].ToString().Trim() + '~' +
                ds.Tables[0].Rows[0]["City"].ToString().Trim() + '~' +
                ds.Tables[0].Rows[0]["State"] + '~' +
                ds.Tables[0].Rows[0]["PinNo"].ToString().Trim() + '~' +
                ds.Tables[0].Rows[0]["TIN_No"].ToString().Trim();
                Response.Write(queryString.Trim());
                return;
            }
        }
    }

    /// <summary>
    /// Turns a value into numeric SQL text before it enters a query. For example, "42" gives "42",
    /// while "", "12a" or a number beyond the range of long gives NULL.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }
}
