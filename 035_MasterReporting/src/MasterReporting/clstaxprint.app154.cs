using System;
using System.Data;
using System.IO;
using System.Web;
using RTFDoc;

namespace MasterReporting
{
    // The applications u/s 154 report that the office-assistance pages call (Application154, frmRepapp154,
    // frmrepSelectWard, frmGroupSelect) and that no slice held: the applications kept by Application154
    // (usp_ofs_Application154Rpt over tbl_ofs_Application154), under the header headerFooter_ApplicationUs154_11 prints.
    // rid: 0 by code, 1 by name, 2 of a ward (wardname, range, wardno), 3 by group, 4 of the groups in extpara,
    // 5 of the party whose code is extpara. The year is setrepassyear ("0": all).
    public partial class clstaxprint
    {
        public string Print_ApplicationUN154_11(string filepath, int rid, string extpara, bool bDoss, bool bPrintexcel, string wardname, string range, string wardno,
                                               int trantype, int fl_repdone, int cpcstatus, string heading, int softid)
        {
            string retval = "";
            try
            {
                int snoSPC = 600, codeSPC = 900, nameSPC = 2300, assSPC = 900, dtSPC = 1200, wdSPC = 1200, cpcrefSPC = 1300, dtsubSPC = 1200,
                    rectrefSPC = 1300, whefSPC = 900, dtbankfSPC = 1100, respdatefSPC = 1300, respdetailSPC = 1700;
                int nTotSPC = snoSPC + codeSPC + nameSPC + assSPC + dtSPC + wdSPC + cpcrefSPC + dtsubSPC + rectrefSPC + whefSPC + dtbankfSPC + respdatefSPC + respdetailSPC;

                if (File.Exists(filepath))
                {
                    File.Delete(filepath);
                }

                RTF rtfTax = new RTF();
                if (bPrintexcel == false)
                {
                    rtfTax.Add(ref filepath);
                    LeftMargin = "0.25";
                    RightMargin = "0.25";
                    TopMargin = "0.25";
                    BotMargin = "0.25";
                    pageorientation = 1;
                    rtfTax.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin,
                        ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
                    headerFooter_ApplicationUs154_11(ref rtfTax, true, snoSPC, codeSPC, nameSPC, assSPC, dtSPC, wdSPC, cpcrefSPC, dtsubSPC, rectrefSPC, whefSPC, dtbankfSPC, respdatefSPC, respdetailSPC, nTotSPC, rid, heading);
                    headerFooter_ApplicationUs154_11(ref rtfTax, false, snoSPC, codeSPC, nameSPC, assSPC, dtSPC, wdSPC, cpcrefSPC, dtsubSPC, rectrefSPC, whefSPC, dtbankfSPC, respdatefSPC, respdetailSPC, nTotSPC, rid, heading);
                    FontSizeRTF = "8";
                    rtfTax.FontSize(ref FontSizeRTF, ref FontSizeDOS);
                    FontName = "Arial";
                    rtfTax.FontName(ref FontName);
                }

                cmd2 = DbTax.GetStoredProcCommand("usp_ofs_Application154Rpt");
                DbTax.AddInParameter(cmd2, "@rid", DbType.Int16, rid);
                DbTax.AddInParameter(cmd2, "@SwId", DbType.Int16, softid);
                DbTax.AddInParameter(cmd2, "@AssYear", DbType.Int32, Convert.ToInt32(repassyear == "" ? "0" : repassyear));
                DbTax.AddInParameter(cmd2, "@TranType", DbType.Int16, trantype);
                DbTax.AddInParameter(cmd2, "@RepFl", DbType.Int16, fl_repdone);
                DbTax.AddInParameter(cmd2, "@CPCStatus", DbType.Int16, cpcstatus);
                if (rid == 5)
                    DbTax.AddInParameter(cmd2, "@CodeNo", DbType.String, extpara);
                if (rid == 4)
                    DbTax.AddInParameter(cmd2, "@GrpNo", DbType.String, extpara);
                if (rid == 2)
                {
                    DbTax.AddInParameter(cmd2, "@WardName", DbType.String, wardname);
                    DbTax.AddInParameter(cmd2, "@Range", DbType.String, range);
                    DbTax.AddInParameter(cmd2, "@WardNo", DbType.String, wardno);
                }
                DataSet dsRTFs = DbTax.ExecuteDataSet(cmd2);

                // The cell edges are those of the header's heading row.
                int[] edges = new int[13];
                int[] widths = { snoSPC, codeSPC, nameSPC, assSPC, wdSPC, dtSPC, cpcrefSPC, dtsubSPC, rectrefSPC, whefSPC, dtbankfSPC, respdatefSPC, respdetailSPC };
                for (int i = 0, sum = 0; i < 13; i++) { sum += widths[i]; edges[i] = sum; }
                if (bPrintexcel == false)
                {
                    Colwidth = new short[13];
                    RTFFunc.DefineArray(ref Colwidth, edges[0], edges[1], edges[2], edges[3], edges[4], edges[5], edges[6], edges[7], edges[8], edges[9], edges[10], edges[11], edges[12]);
                    BottomBorder = true;
                    TopBorder = false;
                    rtfTax.AddTable(ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2,
                        ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment,
                        ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether,
                        inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
                }

                DataTable dt = new DataTable("TblGrd");
                if (bPrintexcel == true)
                {
                    for (int i = 1; i <= 13; i++) dt.Columns.Add("z" + i);
                    dt.Rows.Add("S.No.", "Code", (rid == 3 || rid == 4) ? "Group Name/Name of Assessee/Remarks" : "Name of Assessee/Remarks", "Ass. year", "WARD",
                        "Date of Order", "CPC Reference No.", "Date of Submision of Rectificateon request", "Rectificiation Referene No ",
                        "whether change in bank Detail", "Date of Submit of Bank Correction Details", "Date of Response and Status", "Response Datail");
                }

                string curgroup = "Nothing";
                int hdrrowno = 0, rownofordisplay = 1;
                DataTable rows = dsRTFs.Tables[0];
                for (int rowno = 0; rowno < rows.Rows.Count; rowno++)
                {
                    DataRow dr = rows.Rows[rowno];
                    string glcol1;
                    if (rid == 3 || rid == 4)
                    {
                        // A group's header row ("1.", its code and name), then its applications as "1.1.", "1.2." ...
                        if (curgroup != dr["gpname"].ToString())
                        {
                            hdrrowno++;
                            rownofordisplay = 1;
                            curgroup = dr["gpname"].ToString();
                            string[] gp = (curgroup + "~").Split('~');
                            string g1 = hdrrowno.ToString() + ".";
                            if (bPrintexcel == false)
                            {
                                RTFFunc.PrintInTable11(ref rtfTax, "\\C", "\\B", g1, "\\L", "\\B", gp[0], "\\B", gp[1], "", "", "", "", "", "", "", "", "", "");
                                rtfTax.MoveNextRow();
                            }
                            else
                            {
                                dt.Rows.Add(g1, gp[0], gp[1], "", "", "", "", "", "", "", "", "", "");
                            }
                        }
                        glcol1 = hdrrowno.ToString() + "." + rownofordisplay.ToString() + ".";
                    }
                    else
                    {
                        glcol1 = rownofordisplay.ToString();
                    }
                    rownofordisplay++;

                    string name = dr["name"].ToString();
                    if (dr["Remark"].ToString().Trim() != "")
                        name = name + Convert.ToChar(13) + dr["Remark"].ToString().Trim();
                    int ay = Convert.ToInt32(dr["AssYear"] == DBNull.Value ? 0 : dr["AssYear"]);
                    string assyr = ay > 0 ? ay.ToString() + "-" + (ay + 1).ToString().Substring(2) : "";
                    string ward = (dr["WardName"].ToString() + " " + dr["WardNo"].ToString()).Trim();
                    if (dr["Range"].ToString().Trim() != "")
                        ward = ward + " (" + dr["Range"].ToString().Trim() + ")";
                    string bank = dr["Rect_IsPDF"] != DBNull.Value && Convert.ToBoolean(dr["Rect_IsPDF"]) ? "Yes" : "No";
                    string resp = (App154Date(dr["Resp_Date"]) + " " + dr["StatusName"].ToString()).Trim();
                    string[] cells = { glcol1, dr["RefCodeno"].ToString(), name, assyr, ward, App154Date(dr["CPC_Order_Date"]), dr["CPC_RefNo"].ToString(),
                        App154Date(dr["FillingDate"]), dr["Rect_RefNo"].ToString(), bank, App154Date(dr["Bank_Corr_Date"]), resp, dr["Resp_Detail"].ToString() };

                    if (bPrintexcel == false)
                    {
                        RTFFunc.PrintInTable11(ref rtfTax, "\\C", cells[0], "\\L", cells[1], "\\L", cells[2], "\\C", cells[3], "\\L", cells[4], "\\C", cells[5],
                            "\\L", cells[6], "\\C", cells[7], "\\L", cells[8], "\\C", cells[9], "\\C", cells[10], "\\L", cells[11], "\\L", cells[12]);
                        rtfTax.MoveNextRow();
                    }
                    else
                    {
                        dt.Rows.Add(cells);
                    }
                }

                if (bPrintexcel == false)
                {
                    rtfTax.EndTable();
                    retval = CloseRTFweb(ref rtfTax);
                }
                else
                {
                    string head = "DETAILS OF PENDING APPLICATION U/S 154";
                    if (heading != "")
                        head = head + " (" + heading + ")";
                    HttpContext.Current.Session["exheader"] = head;
                    HttpContext.Current.Session["exColwidth"] = "8~10~35~10~15~12~15~12~15~10~12~15~25";
                    HttpContext.Current.Session["DtChln"] = dt;
                    HttpContext.Current.Session["sFilename"] = "tmp1.xls";
                    HttpContext.Current.Session["sRtfVal"] = "mm";
                }
            }
            catch (Exception ex)
            {
                retval = ex.ToString();
            }
            return retval;
        }

        // The same report by group (rid 3: every group, 4: the groups in extpara).
        public string Print_ApplicationUN154GroupWise_11(string filepath, int rid, string extpara, bool bDoss, bool bPrintexcel, string wardname, string range, string wardno,
                                               int trantype, int fl_repdone, int cpcstatus, string heading, int softid)
        {
            return Print_ApplicationUN154_11(filepath, rid, extpara, bDoss, bPrintexcel, wardname, range, wardno, trantype, fl_repdone, cpcstatus, heading, softid);
        }

        private static string App154Date(object value)
        {
            return value == DBNull.Value || value.ToString().Trim() == "" ? "" : Convert.ToDateTime(value).ToString("dd/MM/yyyy");
        }
    }
}
