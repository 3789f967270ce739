/*
 * Builds a Form VAT 67 tax clearance certificate as an RTF document. The constructor stores a
 * DataSet. PrintRTF reads the first row of its first table into the string fields, then fetches
 * the business name, VRN and CST number for the session's client. It then writes a centred
 * heading, an ORIGINAL or DUPLICATE marker, a table of certificate sentences and a right-aligned
 * signature block. Field initializers read the HTTP session, so the object can only be built
 * during a request that has FinancialYear and ClientId set.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Web;
using RTFDoc;
using CalriMex.CommFunctions;
namespace ITForms
{
    public class Cls_RVAT_67
    {
        RTF mrtf;
        private  char[] arr = new char[3];
        private string fontname = "";
        private string fontsize = "";
        private byte fb;
        /// <summary>
        /// f (false) and t (true) are the values passed by ref to FontBold, to turn bold off and
        /// on.
        /// </summary>
        private bool f;
        private bool t = true;
        private bool FirstPage = true;
        private short pageorientation;
        /// <summary>
        /// The margins are kept as strings because PageSettings takes them by ref in that form.
        /// </summary>
        private string LeftMargin = ".9";
        private string RightMargin = "1";
        private string TopMargin = "1";
        private string BotMargin = "1";
        private short samefontforwhole = 16;
        private bool col136printer;
        private byte shirnk;
        /// <summary>
        /// DefineArray fills colwidth before AddTable; the other arrays stay empty.
        /// </summary>
        short[] colwidth = new short[0];
        short[] LeftLineRemove = new short[0];
        short[] RightLineRemove = new short[0];
        short[] TopLineDisplay = new short[0];
        short[] ButtomLineDisplay = new short[0];
        short[] RemoveTopBorder = new short[0];
        bool TopBorder;
        bool BottomBorder;
        bool LeftBorder;
        bool RightBorder;
        short MergeRowNo;
        short[] MergeCols1 = new short[0];
        short[] MergeCols2 = new short[0];
        short ColumnHeight = 150;
        string TableAlignment = "L";
        string ColDataAlignment = "T";
        short CellLeftMargin, CellRightMargin;
        short CellTopMargin = 10;
        short CellBottomMargin = 10;
        Boolean KeepRowtogether = true;
        String MergeValue = "";
        bool inncol;
        byte TopBotBothBorder;
        string CellAlignment = "";
        bool FontRotateOnMergeRow;
        string strShowShadow = "";
        string TypeTableText = "";
        string OutTax="";
        string opt1="";
        string Stayed="";
        string dt1="";
        string dt2="";
        string dt3="";
        string dt4="";
        DataSet ds_form67 = new DataSet();
        RTFFunctions rtfFunc = new RTFFunctions();
        /// <summary>
        /// Substring(0, 4) keeps the first four characters of FinancialYear. A shorter value or a
        /// missing session key throws while the object is being built.
        /// </summary>
        string AssYear = System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0,4);
        string sCodeNo = System.Web.HttpContext.Current.Session["ClientId"].ToString();
       
        /// <summary>
        /// Replaces the field's initial empty DataSet with the caller's DataSet; nothing is read
        /// until PrintRTF runs.
        /// </summary>
        public Cls_RVAT_67(DataSet ds)
        {
            ds_form67 = ds;
        }

        public void PrintRTF(RTF mrtf)
        {

            dataConnSQL d = new dataConnSQL(61, Convert.ToInt32(AssYear));
            string a = "";
            string b = "";
            a = "Form Vat 67.rtf";
            mrtf.Add(ref a);
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, 
                ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            // Tables[0] must exist. If it has no rows, every field stays empty, so each blank in
            // the certificate prints as dashes and the marker reads DUPLICATE.
            if (ds_form67.Tables[0].Rows.Count > 0)
            {
                opt1 = ds_form67.Tables[0].Rows[0]["opt1"].ToString();
                // The format "########" has only optional digits, so the amount is rounded to a
                // whole number (1234.56 becomes "1235"). Zero formats as an empty string and is
                // then printed as dashes, like a missing value.
                if (ds_form67.Tables[0].Rows[0]["OutTax"] != DBNull.Value)
                    OutTax = Convert.ToDecimal(ds_form67.Tables[0].Rows[0]["OutTax"]).ToString("########");
                else
                    OutTax = "";
                Stayed = ds_form67.Tables[0].Rows[0]["Stayed"].ToString();
                // A DBNull value's ToString() is an empty string, so null dates fall through to
                // the else branch. Other values are parsed with Convert.ToDateTime and reformatted
                // as day-month abbreviation-year.
                if (ds_form67.Tables[0].Rows[0]["dt1"].ToString() != "")
                    dt1 = Convert.ToDateTime(ds_form67.Tables[0].Rows[0]["dt1"]).ToString("dd-MMM-yyyy");
                else
                    dt1 = "";
                if (ds_form67.Tables[0].Rows[0]["dt2"].ToString() != "")
                    dt2 = Convert.ToDateTime(ds_form67.Tables[0].Rows[0]["dt2"]).ToString("dd-MMM-yyyy");
                else
                    dt2 = "";
                // dt3 is copied as raw text, not parsed as a date.
                dt3 = ds_form67.Tables[0].Rows[0]["dt3"].ToString();
                if (ds_form67.Tables[0].Rows[0]["dt4"].ToString() != "")
                    dt4 = Convert.ToDateTime(ds_form67.Tables[0].Rows[0]["dt4"]).ToString("dd-MMM-yyyy");
                else
                    dt4 = "";
            }


            mrtf.Alignment("C");
            fontname = "Times New Roman";
            mrtf.FontName(ref fontname);
            // Bold is turned off before the size is set, then turned on only for the main heading.
            mrtf.FontBold(ref f);
            fontsize = "12";
            mrtf.FontSize(ref fontsize, ref fb);
            mrtf.FontBold(ref t);
            b = "FORM VAT - 67";
            mrtf.TypeText(ref b);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref f);
            b = "[See Rule 79]";
            mrtf.TypeText(ref b);
            mrtf.NewParaGraph();
            mrtf.FontBold(ref t);
            b = "Tax Clearance Certificate";
            mrtf.TypeText(ref b);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();

            mrtf.Alignment("R");
            // Only the exact string "0" gives ORIGINAL; any other value, including empty, gives
            // DUPLICATE.
            if (opt1.Equals("0"))
            {
                b = "ORIGINAL";
                mrtf.TypeText(ref b);
            }
            else
            {
                b="DUPLICATE";
                mrtf.TypeText(ref b);
            }
            mrtf.NewParaGraph();


            string BN = "", VrnNo = "", CSTNo = "";

            // If no address row comes back, BN, VrnNo and CSTNo stay empty and the table prints
            // dashes in their place.
            System.Data.DataTable dtCltAdd = new CalriMex.Function.Function().GetClientAddres(sCodeNo, 7);
            if (dtCltAdd.Rows.Count > 0)
            {
                BN = dtCltAdd.Rows[0]["businessnm"].ToString();
                VrnNo = dtCltAdd.Rows[0]["vrn"].ToString();
                CSTNo = dtCltAdd.Rows[0]["cstno"].ToString();
            }

           

            // Bold is turned off so the table text is plain; the signature block turns it back on.
            mrtf.FontBold(ref f);
            rtfFunc.DefineArray(ref colwidth, 9200);
            
            mrtf.AddTable( ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            
            if (BN.Equals(""))
                rtfFunc.PrintInTable(ref mrtf, "\\L", "This is to certify that M/s -----------------------------------------------------------------------------------");
            else
                rtfFunc.PrintInTable(ref mrtf, "\\L", "This is to certify that M/s   " + BN);

            // Dashes appear only when both numbers are empty. If just one is present, the other is
            // printed as an empty gap.
            if (VrnNo.Equals("") && CSTNo.Equals(""))
                rtfFunc.PrintInTable(ref mrtf, "having Registration No. (TIN)   -------------------------------   and CST No   ---------------------");
            else
                rtfFunc.PrintInTable(ref mrtf, "having Registration No. (TIN)   " + VrnNo + "   and CST No   " + CSTNo);

            rtfFunc.PrintInTable(ref mrtf, "(a)  has    no   tax    liability    outstanding    or    has    outstanding   tax  liability  amounting  to");
            // The Stayed value shows only when OutTax is non-empty; otherwise both blanks print as
            // dashes.
            if (OutTax.Equals(""))
            {
                rtfFunc.PrintInTable(ref mrtf, "Rs.   ------------------------------   which has been stayed by   ----------------------------------");
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "Rs.   " +OutTax + "   which has been stayed by   " +Stayed);
            }
            // Only dt1 is checked, so an empty dt1 hides dt2 even when dt2 has a value. A set dt1
            // with an empty dt2 leaves a blank gap.
            if (dt1.Equals(""))
            {
                rtfFunc.PrintInTable(ref mrtf, "up to   -------------------------    or is payable through installments by   -----------------   (date), and   ");
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "up to   "+dt1+"   or is payable through installments by   "+dt2+"   (date), and   ");
            }

            // dt3 has no dash fallback; when it is empty the sentence simply ends after the label.
            rtfFunc.PrintInTable(ref mrtf, "(b) has paid current tax up to the monh of   "+dt3);

            if (dt4.Equals(""))
            {
                rtfFunc.PrintInTable(ref mrtf, "This certificate is valid up to   ----------------------------------");
            }
            else
            {
                rtfFunc.PrintInTable(ref mrtf, "This certificate is valid up to   "+dt4);
            }
            // Closes the table opened by AddTable; the certificate lines above must come between
            // the two calls.
            mrtf.EndTable();

            // Four empty paragraphs leave room for a signature above the officer titles.
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
                mrtf.Alignment("R");
                mrtf.FontBold(ref t);
                b="Assistant Commissioner /";
                mrtf.TypeText(ref b);
                mrtf.NewParaGraph();
                b = "Commercial Taxes officer /";
                mrtf.TypeText(ref b);
                mrtf.NewParaGraph();
                b = "Assistant Commercial Taxes Officer ";
                mrtf.TypeText(ref b);
                mrtf.NewParaGraph();
        }
    }
}
