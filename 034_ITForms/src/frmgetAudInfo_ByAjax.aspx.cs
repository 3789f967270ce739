/*
 * Answers AJAX requests chosen by the typ parameter. MInfo writes one auditor's details as a
 * tilde-separated string. Print29B renders a Form 29B report to a PDF beside this page and writes
 * that file's server path. Both branches write straight to the response, and since typ holds one
 * value, at most one runs.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.IO;
using co_rtfpdf;
using System.Text;

public partial class ITForms_frmgetAudInfo_ByAjax : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // MInfo is read from the query string only, while Print29B is read through Request.Params,
        // so it may also arrive in form data.
        if (Request.QueryString["typ"] != null && Request.QueryString["typ"] == "MInfo")
            GetMembershipNo();

        if (Request.Params["typ"] != null && Request.Params["typ"] == "Print29B")
        {
            String result;
            result = Print29(Request.Params["PartyCode"].ToString(), Request.Params["AssYear"].ToString());
            Response.Write(result);
        }
    }
    string Print29(string PartyCode, string AssYear)
    {
        // The path is checked first, so a rejected party code stops the request before the
        // database query. WriteAllBytes then replaces any existing PDF for that party.
        string strPdfPath = Form29BPath(PartyCode);
        dataConnSQL oData = new dataConnSQL(0, 0);
        string strform29B = "";
        strform29B = oData.ExecSclrQry("usp_itf_Form29B", "@QryType~@PartyCode~@AssYear", 6, PartyCode, AssYear);
        RTFDoc.RTF rtf = new RTFDoc.RTF();
        string rtfform29B;
        ClsDataSource oClsDataSource = new ClsDataSource();

        rtfform29B = oClsDataSource.get29BString(strform29B, "0", PartyCode, AssYear, "Generated at the time of Return Filing Entry", false, false, "");
        byte[] buffer = co_rtfpdf.co_rtf2pdf.Convert(rtfform29B);
        File.WriteAllBytes(strPdfPath, buffer);
        return strPdfPath;
    }
    private string Form29BPath(string PartyCode)
    {
        string baseDir = Path.GetFullPath(Server.MapPath(".")).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        // Maps PartyCode_Form29B.pdf relative to this page and accepts it only if it lands in the
        // page's own directory, compared case-insensitively. A code like A12 passes; one
        // containing .. or a separator moves the file elsewhere and raises ArgumentException.
        string path = Path.GetFullPath(Server.MapPath(PartyCode + "_Form29B.pdf"));
        if (!string.Equals(Path.GetDirectoryName(path), baseDir, StringComparison.OrdinalIgnoreCase))
            throw new ArgumentException("Invalid party code.", "PartyCode");
        return path;
    }
    protected void GetMembershipNo()
    {
        dataConnSQL oConn = new dataConnSQL(CalriMex.CommFunctions.sSoftwares.All);

        DataSet dst = oConn.FillDataset("usp_Mst_AuditorInfo","@Qtype",0);
        string strCapacity = "";
        string strRegistration = "";
        string strAddress = "";
        String strValue = Request.QueryString["Value"];
        // An empty value, the "Select" placeholder or an empty auditor list each yield an empty
        // response.
        if (strValue != "" && (strValue != "Select"))
        {
            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // The list query supplies membership number and signing names. The per-auditor
                    // query supplies capacity, registration and address, which stay empty if it
                    // returns no row.
                    DataRow[] dr = dst.Tables[0].Select("Auditorid=" + strValue);
                    dst = oConn.FillDataset("usp_Mst_AuditorInfo", "@Qtype~@AuditorId", 1, strValue);
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        strCapacity = dst.Tables[0].Rows[0]["Capacity"].ToString();
                        strRegistration = dst.Tables[0].Rows[0]["Registration"].ToString();
                        strAddress = dst.Tables[0].Rows[0]["Address"].ToString();
                    }
                    // Output is MembershipNo~Name~Capacity~Registration~Address. Only the outer
                    // spaces of the name are trimmed, so first name A, empty middle name and last
                    // name B give "A  B". With no matching list row the response is empty.
                    if (dr.Length > 0)
                    Response.Write(dr[0]["MembershipNo"].ToString() + "~" + Convert.ToString(dr[0]["SigningName"].ToString() + ' ' + dr[0]["SigningMiddleName"].ToString() + ' ' +

                                    dr[0]["SigningLastName"].ToString()).Trim() + "~" + strCapacity + "~" +

                                    strRegistration + "~" + strAddress);
                    else
                        Response.Write("");
                }
                else
                    Response.Write("");
            }
            else
                Response.Write("");
        }
        else
            Response.Write("");
    }
}
