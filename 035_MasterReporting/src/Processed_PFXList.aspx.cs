/*
 * Lists processed PFX records and answers two query-string requests, both of which end the
 * response early. RqType=OpenFile loads one record by RowId through usp_tax_processPfx GETPFX and
 * sends its PfxData bytes as a PKCS#12 download named from PfxFileNm; if there is no row or no
 * data, it sends a script that alerts and closes the window. RqType=getcode returns the CodeName
 * values for a PAN, each followed by "~". Otherwise, the repeater is bound on first load and again
 * on each sort option change.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
public partial class Master_dsc_PFXUploader_ProcessedPFXList : System.Web.UI.Page
{
    NameValueCollection q;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private CalriMex.CommFunctions.frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        q = Request.QueryString;
        if (q.Count > 0)
        {
            if (q["RqType"] != null)
            {
                if (q["RqType"] == "OpenFile")
                {
                    DataSet ds = dcn.FillDataset("usp_tax_processPfx", "@qrytype~@RowId", "GETPFX", q["RowId"]);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        // The check covers both a missing value and a database NULL before the
                        // byte[] cast.
                        if (ds.Tables[0].Rows[0]["PfxData"] != null && !DBNull.Value.Equals(ds.Tables[0].Rows[0]["PfxData"]))
                        {
                            byte[] buffer = (byte[])ds.Tables[0].Rows[0]["PfxData"];
                            String sFilName = "attachment;filename="+ ds.Tables[0].Rows[0]["PfxFileNm"];
                            Response.Clear();
                            Response.ContentType = "application/x-pkcs12";
                            Response.AddHeader("Content-Disposition", sFilName);
                            Response.BinaryWrite(buffer);
                            // Response.End ends the request once the file is sent, so the fallback
                            // alert below runs only when there is no row or no data.
                            Response.End();
                        }
                    }
                    Response.Clear();
                    Response.Write("<script type=\"text/javascript\">alert('File Not Available');window.close();</script>");
                    Response.End();
                    return;
                }
                else if (q["RqType"] == "getcode")
                {
                    string sCodes = "";
                    DataSet ds = dcn.FillDataset("usp_co_dsc_ClientPANList", "@QType~@PanNo", 101, q["pan"]);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each code is followed by a tilde, so rows A and B give "A~B~". No
                            // rows give an empty body.
                            sCodes = sCodes + dr["CodeName"].ToString() + "~";
                        }
                    }
                    Response.Clear();
                    Response.Write(sCodes);
                    Response.End();
                    
                }
            }

        }


        // OpenFile and getcode have already ended the response; any other RqType value falls
        // through to normal rendering.
        if (!IsPostBack)
        {
            fillData();
        }

    }

    /// <summary>
    /// Assumes the procedure returns at least one table; ds.Tables[0] is read without a check.
    /// </summary>
    private void fillData()
    {
        DataSet ds = dcn.FillDataset("usp_tax_processPfx", "@qrytype", "SELDATA");
        DataView dv = ds.Tables[0].DefaultView;       
        // The sort expression comes straight from the selected radio item's value, so each item's
        // value must be a valid DataView sort string such as a column name with an optional ASC or
        // DESC, and an item must be selected.
        dv.Sort = Rdoopt.SelectedItem.Value;
        rptList.DataSource = dv;
        rptList.DataBind();
    }
    protected void Rdoopt_SelectedIndexChanged(object sender, EventArgs e)
    {
        fillData();
    }
}
