/*
 * Writes an RTF report with one table row per row of the dataset's first table, numbered from 1,
 * and returns the result of CloseRTFweb. Any existing file at the path is deleted first, then page
 * settings and fonts are applied. BulkReturnStatusHeader is called twice to fill both the
 * first-page and later-page footer and header. The header routine leaves TableAlignment at "C" and
 * all four border flags true in the shared class fields, and the body table then inherits these
 * values.
 */
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace MasterReporting
{
    public partial class clstaxprint
    {
        public string print_BulkReturnStatus(string filepath, DataSet ds)
        {
            bool flag = false;
            // Removing the old file first means the new document is written from scratch rather
            // than alongside leftover content.
            if (System.IO.File.Exists(filepath))
            {
                System.IO.File.Delete(filepath);
            }

            RTFDoc.RTF mrtf = new RTFDoc.RTF();
            mrtf.Add(ref filepath);

            LeftMargin = "0.6"; RightMargin = "0.6"; TopMargin = "0.4"; BotMargin = "0.4";
            pageorientation = 1;
            mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin,
                ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);

            string Title = "List of Return Filling Status ";
            //Set Font For Whole Report.
            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            FontName = "Verdana";
            mrtf.FontName(ref FontName);
            mrtf.Alignment("C");

            // Both calls write a page-number footer, a bold title and the column heading row, each
            // into a different header/footer pair.
            BulkReturnStatusHeader(mrtf, true, Title);
            BulkReturnStatusHeader(mrtf, false, Title);

            // flag is still false here, which turns off the bold left on by the header routine so
            // body rows print in normal weight.
            mrtf.FontBold(ref flag);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            int SrNo = 0;

            // The width arguments are identical to those in the header routine, so body columns
            // line up with the headings.
            this.RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1400, 1400, 3500, 1400, 1400, 1400, 1500, 1500, 1400));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder,
            ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            
            // ds and its first table must exist, or this line throws. A table with no rows
            // produces an empty body table.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // The counter is incremented before printing, so the first row shows 1.
                SrNo = SrNo + 1;
                this.RTFFunc.PrintInTable11(ref mrtf, "\\R", SrNo.ToString(), "\\L", dr["GROUPNAM"].ToString(),
                    "\\L", dr["codeno"].ToString(), "\\L", dr["name"].ToString(),
                    "\\L", dr["paccno"].ToString(), "\\L", dr["DOB"].ToString(), "\\L", dr["FilingDate"].ToString(), "\\L", dr["SNo"].ToString(),
                    "\\L", dr["returnstatus"].ToString(), "\\L", dr["rtdt"].ToString());            

                // The row is advanced after each record so the next record starts a new table row.
                mrtf.MoveNextRow();                
            }
            mrtf.EndTable();
            string retvalue = CloseRTFweb(ref mrtf);
            return retvalue;
        }

        /// <summary>
        /// Here true selects the regular footer and header and false the first-page ones, the
        /// opposite of printHeader's flag in BankList.
        /// </summary>
        void BulkReturnStatusHeader(RTFDoc.RTF mrtf, bool fpage, string Title)
        {
            bool Trueboolean = true;
            if (fpage)
                mrtf.FooterStart();
            else
                mrtf.FooterFirstPageStart();

            mrtf.AddPageNo();
            mrtf.FooterEnd();

            if (fpage)
                mrtf.HeaderStart();
            else
                mrtf.HeaderFirstPageStart();

            mrtf.Alignment("C");
            mrtf.FontBold(ref Trueboolean);
            string str = Title;
            FontSizeRTF = "11"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            mrtf.TypeText(ref str);
            mrtf.NewParaGraph();
            mrtf.NewParaGraph();
            
            TableAlignment = "C";
            // These settings stay in the shared fields after this method returns, so the body
            // table added later has the same alignment and borders.
            TopBorder = BottomBorder = LeftBorder = RightBorder = true;
            this.RTFFunc.DefineArray(ref Colwidth, DArrwid(600, 1400, 1400, 3500, 1400, 1400, 1400, 1500, 1500, 1400));
            mrtf.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay,
            ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder,
            ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin,
            ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue,
            ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
            FontSizeRTF = "9"; mrtf.FontSize(ref FontSizeRTF, ref FontSizeDOS);
            
            this.RTFFunc.PrintInTable11(ref mrtf, "\\C", "\\B", "S.no.", "\\C", "\\B", "Group", "\\C", "\\B", "Party Code", "\\C",
                "\\B", "Party Name", "\\C", "\\B", "Pan No", "\\C", "\\B", "DOB", "\\C", "\\B", "Filing Date", "\\C", "\\B",
                "Acknowledgement No", "\\C", "\\B","Status", "\\C", "\\B","Status Date");

            //moveOnNextRow
            mrtf.MoveNextRow();
            // The heading table is ended before HeaderEnd so the table lies wholly inside the
            // header section.
            mrtf.EndTable();
            mrtf.HeaderEnd();
        }
    }
}
