/*
 * Answers small AJAX requests chosen by the AjaxId query value and writes a plain-text reply. With
 * AjaxId "1" it moves cDate back by iDays and returns the date as dd-MMM-yyyy. With "MergeDocType"
 * it picks an owner id from session state, runs a stored procedure that merges two document types,
 * and replies "OK" or the error text. If AjaxId is absent or has any other value, nothing is
 * written.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MelveVo_Ajax_DMS_Misc : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
          if (Request.QueryString["AjaxId"] == null)
            return;
        if(Request.QueryString["AjaxId"].ToString().Equals("1"))
        {
            DateTime toDt = System.Convert.ToDateTime(Request.QueryString["cDate"]);
            int i = System.Convert.ToInt16(Request.QueryString["iDays"]);
            // Multiplying by -1 turns iDays into a step back, so the 10th with iDays 3 gives the
            // 7th, and a negative iDays moves forward.
            toDt = toDt.AddDays(i * -1);
            // The value is rebuilt as the last second of that day, but the output below prints
            // only the date part.
            toDt = Convert.ToDateTime(toDt.ToString("dd")+"/" + toDt.ToString("MMM") + "/" + toDt.ToString("yyyy")+ " 23:59:59");
            Response.Write(toDt.ToString("dd-MMM-yyyy"));
        }
        else if (Request.QueryString["AjaxId"].ToString().Equals("MergeDocType"))
        {
            CalriMex.CommFunctions.dataConnSQL dCon = new CalriMex.CommFunctions.dataConnSQL(12, 0);
            int userid = Convert.ToInt32(Session["UserId"]);
            int Torg;
            // Response.End stops the request here, so the STYPE reads below never run against an
            // empty session.
            if (System.Web.HttpContext.Current.Session["STYPE"] == null)
            {
                Response.Write("Session expired");
                Response.End();
            }
            // The id passed as @userid depends on the session type: DMS uses the user's own id,
            // TMPL uses ParentId, and any other type uses 1.
            if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "DMS")
                Torg = userid;
            else if (System.Web.HttpContext.Current.Session["STYPE"].ToString() == "TMPL")
                Torg = Convert.ToInt32(System.Web.HttpContext.Current.Session["ParentId"].ToString());
            else
                Torg = 1;

            // The three '~'-separated parameter names line up in order with the three values that
            // follow.
            dCon.ExecNonQry("usp_dms_MergeDocType", "@docType1~@docType2~@userid", Request.QueryString["DocType1"], Request.QueryString["DocType2"],Torg);

            // A non-blank LastError is sent back as it is; otherwise the caller receives "OK".
            if (dCon.LastError != null && dCon.LastError.Trim() != "")
                Response.Write(dCon.LastError);
            else
                Response.Write("OK");
            Response.End();
        }

    }
}
