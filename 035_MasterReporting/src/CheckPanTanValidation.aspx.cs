/*
 * Answers PAN and TAN check requests sent in the query string, and otherwise sets up the page's
 * own PAN and TAN boxes and buttons. A request with ctype PAN or TAN gets a bare text reply ending
 * in "~~~" and a masked log line. Any other ctype gets neither, and the page renders without the
 * setup.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CO.EFILE;
using CalriMex.CommFunctions;

public partial class Master_Forms_CheckPanTanValidation : System.Web.UI.Page
{
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions();
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection QueryStr = Request.QueryString;
            Epayment epay = new Epayment();
            string verifyResult = "";

            if ((QueryStr["ctype"] ?? "").ToUpper() == "PAN".ToUpper())
            {
                string temp = QueryStr["svalue"];
                try
                {
                    string card = "0020";
                    // The fourth character picks the card code: "ABCP..." gives "0021", while
                    // "ABCC..." keeps "0020". A null svalue, or one shorter than four characters,
                    // throws here and gets the plain "~~~" reply.
                    string tc = temp.Substring(3, 1).ToUpper();
                    if (tc == "P" || tc == "F" || tc == "H")
                    {
                        card = "0021";
                    }

                    writelog("PAN:" + MaskId(temp) + "~" + card + "~" + verifyResult);
                    Response.Clear();
                    Response.Write(verifyResult + "~~~");
                    Response.Flush();
                }
                catch (Exception e1)
                {
                    writelog(e1.Message);
                    Response.Clear();
                    Response.Write("~~~");
                    Response.Flush();
                }
            }
            else if ((QueryStr["ctype"] ?? "").ToUpper() == "TAN".ToUpper())
            {
                string temp = QueryStr["svalue"];
                try
                {
                    writelog("TANNo:" + MaskId(temp) + "~~" + verifyResult);
                    Response.Clear();
                    Response.Write(verifyResult + "~~~");
                    Response.Flush();
                }
                catch (Exception e2)
                {
                    writelog(e2.Message);
                    Response.Clear();
                    Response.Write("~~~");
                    Response.Flush();
                }
            }
        }
        else
        {
            frn.SetPanValidBox(txtPanNo);
            frn.SetPanValidButtion(btnpan, txtPanNo, lblPanStatus, "PAN");
            frn.SetTanValidButtion(btntan, txtTanNO, lblTanStatus, "TAN");
        }

     }
    private void writelog(string svalue)
    {
        try
        {
            // Appends one line per call to checkpantanvalid.txt in the site root; only IOException
            // is swallowed, so an access-denied error still propagates to the caller.
            using (StreamWriter sw = new StreamWriter(Server.MapPath("~/checkpantanvalid.txt"), true))
            {
                sw.WriteLine(svalue);
                sw.Close();
            }
        }
        catch (IOException)
        {
        }
    }
    private static string MaskId(string id)
    {
        if (string.IsNullOrEmpty(id) || id.Length <= 4)
        {
            return "****";
        }
        // Keeps the last four characters: a 10-character value becomes six stars followed by its
        // last four, and four characters or fewer become "****".
        return new string('*', id.Length - 4) + id.Substring(id.Length - 4);
    }
   
}
