/*
 * Answers a raw AJAX request with plain text instead of a rendered page. When QType is "1" it
 * looks up a client address through UspClientDetail using CodeNo and AddId, and writes the trimmed
 * fulladdress of the first returned row. If no row comes back it writes "Result Not Available",
 * and any exception is written back as its message. A request with no query string gets no output
 * from this handler.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using CalriMex.CommFunctions;

public partial class Master_DataCorrection_CallingRawAjax : System.Web.UI.Page
{
    NameValueCollection q;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            if (Request.QueryString.Count > 0)
            {
                dcn = new dataConnSQL();
                q = Request.QueryString;

                // A missing QType makes this Equals call run on null, which throws and lands in
                // the catch, so the caller receives the exception message.
                if (q["QType"].Equals("1"))     // for address
                {
                    string cd = "";
                    int aid = 0;

                    cd = q["CodeNo"];
                    // Convert.ToInt32 turns a missing AddId (null) into 0, while a non-numeric
                    // value throws FormatException and is reported by the catch below.
                    aid = Convert.ToInt32(q["AddId"]);
                    DataSet dt = dcn.FillDataset("UspClientDetail"
                                               , "@Type~@QryType~@CodeNo~@id"
                                               , "Address", "SelectWithId", cd, aid);

                    // Only the first row of the first table is used, so any extra matches are
                    // ignored.
                    if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                    {
                        Response.Write(dt.Tables[0].Rows[0]["fulladdress"].ToString().Trim());
                    }
                    else
                    {
                        Response.Write("Result Not Available");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            Response.Write(ex.Message);
        }
    }
}
