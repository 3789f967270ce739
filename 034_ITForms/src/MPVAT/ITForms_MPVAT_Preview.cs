/*
 * Loads a saved form record for the session's client, assessment year and party code. For
 * tbl_mpvat_MastCSTA it merges in the business place and signatory rows, then hands the DataSet to
 * MPForm_CSTA, which writes into the RTF passed to PrintRTF. Any other table name, or an empty
 * result, writes nothing.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Aspose.Words;
using HtmlAgilityPack;
namespace MPVAT
{
    using RTFDoc;
    public class ITForms_MPVAT_Preview
    {
        DataSet dst; dataConnSQL dcn; dataConnSQL dc; DataSet ds;
        int SrNo; int AddressID; int DealerAddressID;

        RTF mrtf = new RTF();
        string AssYear = "", sCodeNo = "", PtCode = "", TableName = "";
        DataSet Mds = new DataSet();
        DataTable DT = new DataTable();
        public ITForms_MPVAT_Preview(string Tablename, string srno)
        {
            // srno must be numeric text, since Convert.ToInt32 throws otherwise.
            TableName = Tablename; SrNo = Convert.ToInt32(srno);
        }

        public void PrintRTF(RTF mrtf)
        {
            sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
            // Only the first four characters of the year are kept, so "2021-22" becomes "2021",
            // which dcn also receives as a short.
            AssYear = HttpContext.Current.Session["ITAssYear"].ToString().Substring(0, 4);
            PtCode = HttpContext.Current.Session["ItPartyCode"].ToString();
            dc = new dataConnSQL(0, 0); dcn = new dataConnSQL(63, Convert.ToInt16(AssYear));

            dst = dc.FillDataset("usp_itf_GetFormData", "@TableName~@SrNo~@PartyCode~@SoftNo~@AssYear", TableName, SrNo, PtCode, "63", AssYear);
            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
            {
                switch (TableName)
                {

                    case "tbl_mpvat_MastCSTA":
                        // Each table is renamed before Merge, so the three result sets stay
                        // separate tables named Main, CSTA_BusinessPlace and CSTA_Signatory.
                        dst.Tables[0].TableName = "Main";

                        ds = dcn.FillDataset("usp_mpvat_MastCSTADetail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo); ds.Tables[0].TableName = "CSTA_BusinessPlace";
                        dst.Merge(ds);

                        ds = dcn.FillDataset("usp_mpvat_MastCSTA_Signatory", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo); ds.Tables[0].TableName = "CSTA_Signatory";
                        dst.Merge(ds);

                        new ITForms_MPVAT.MPForm_CSTA(dst).PrintRTF(mrtf);
                        break;

                }

            }

        }
    }
}
