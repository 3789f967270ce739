/*
 * Builds text pieces for a printed bill from an amount and from stored-procedure queries. Two
 * helpers split the default string form of a double at the decimal point: one returns the
 * whole-number digits and the other a paisa phrase in words ending in "Only". The other methods
 * each run one stored procedure through the Enterprise Library Database they are given and read
 * only the first result table. Lookups return an empty string or zero when no row comes back. No
 * state is shared between calls, so they can run in any order.
 */
using System;
using CalriMex.Function;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;

namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Cuts the default string form of the amount at the point, so 1234.56 gives "1234". The
        /// fraction is dropped rather than rounded, and a whole amount is returned as it is.
        /// </summary>
        public String get_amtFirstpart(double amt)
        {
            String a;

            a = "";
            a = amt.ToString();

            if (a.IndexOf(".") > 0)
            {
                a = a.Substring(0, a.IndexOf("."));
            }
            return a;
        }

        /// <summary>
        /// Returns the closing words of an amount: "Only" for a whole amount, or else "and
        /// &lt;paisa in words&gt; Paisa Only", with the two paisa digits passed as text to
        /// Func.GetAmountInWords.
        /// </summary>
        public String get_amtDec(double amt)
        {
            String b;

            b = amt.ToString();

            String a;
            a = "";
            if (b.IndexOf(".") > 0)
            {

                // Keeps the first two digits after the point as the paisa digits. Single digits are padded,
                // so "12.5" reads as 50 paisa.
                b = b.Substring(b.IndexOf(".") + 1);
                // Extra digits are cut rather than rounded, so 12.567 gives paisa "56".
                if (b.Length > 2)
                {
                    b = b.Substring(0, 2);
                }
                if (b.Length == 1)
                {
                    b = b + "0";
                }
                // A fraction whose first two digits are zero, such as 12.001, reads as a whole
                // amount.
                if (b == "00")
                {
                    a = "Only";
                }
                else
                    a = "and " + Func.GetAmountInWords(b, false) + " Paisa Only";
            }
            else
                a = "Only";

            return a;

        }
        /// <summary>
        /// Reads the bill's date from the GetBillById query, using only the first row, and formats
        /// it in the current culture's short date form. An unknown bill gives an empty string.
        /// </summary>
        public String get_BillDate(Database DB, int Billid)
        {
            String BillDate;
            BillDate = "";
            DataSet dt = new DataSet();

            DbCommand dcmd = DB.GetStoredProcCommand("UspBillMaster");
            DB.AddInParameter(dcmd, "@QryType", DbType.String, "GetBillById");
            DB.AddInParameter(dcmd, "@Bill_Id", DbType.Int32, Billid);

            dt = DB.ExecuteDataSet(dcmd);
            if (dt.Tables[0].Rows.Count > 0)
            {
                BillDate = Convert.ToDateTime(dt.Tables[0].Rows[0]["Bill_Date"]).ToShortDateString();
            }
          
            return BillDate;

        }

        /// <summary>
        /// Fetches the "amt" value of the "amtbill" query from the first row. It returns 0 when no
        /// row comes back or the value is a database null.
        /// </summary>
        public Int64 get_RecAmt(Database DB, int Billid, string datefrom, string dateto, string prevdatefrom, string prevdateto, Boolean prevflag, int Company_Id)
        {

            Int64 amt = 0;
            DataSet dt = new DataSet();

            DbCommand dcmd = DB.GetStoredProcCommand("UspBillReceiptTRan");
            DB.AddInParameter(dcmd, "@QryType", DbType.String, "amtbill");
            // Company_Id goes as Int16, so values above 32767 do not fit.
            DB.AddInParameter(dcmd, "@Company_Id", DbType.Int16, Company_Id);
            // Without prevflag the query is tied to one bill. With it, the bill id is left out and
            // the previous date range and a flag of 1 are sent instead. The current date range is
            // sent in both cases.
            if (prevflag == false)
            {
                DB.AddInParameter(dcmd, "@Bill_Id", DbType.Int32, Billid);
            }
            else
            {
                DB.AddInParameter(dcmd, "@prevDatefrom", DbType.String, prevdatefrom);
                DB.AddInParameter(dcmd, "@prevDateto", DbType.String, prevdateto);
                DB.AddInParameter(dcmd, "@prevflag", DbType.Int16, 1);
            }

            DB.AddInParameter(dcmd, "@Datefrom", DbType.String, datefrom);
            DB.AddInParameter(dcmd, "@Dateto", DbType.String, dateto);

            dt = DB.ExecuteDataSet(dcmd);
            if (dt.Tables[0].Rows.Count > 0)
            {
                if (Convert.IsDBNull(dt.Tables[0].Rows[0]["amt"]) == false)
                {
                    amt = Convert.ToInt64(dt.Tables[0].Rows[0]["amt"]);
                }
                else {
                    amt = 0;
                }

            }
            return amt;
        }

        /// <summary>
        /// Returns the first row's CostCenter text, or an empty string when no row matches. A
        /// database null also comes back empty through Convert.ToString.
        /// </summary>
        public String get_CostCenterName(Database DB, int Company_Id, int CostCenterID)
        {
            String CostCenter;
            CostCenter = "";
            DataSet dt = new DataSet();

            DbCommand dcmd = DB.GetStoredProcCommand("UspBillgetCostcentername");
            DB.AddInParameter(dcmd, "@Company_Id", DbType.Int16, Company_Id);
            DB.AddInParameter(dcmd, "@CostCenterID", DbType.Int16, CostCenterID);

            dt = DB.ExecuteDataSet(dcmd);

            if (dt.Tables[0].Rows.Count > 0)
            {
                CostCenter = Convert.ToString(dt.Tables[0].Rows[0]["CostCenter"]);
            }

            return CostCenter;
        }

        /// <summary>
        /// Returns three comma-separated lists of bill numbers, dates and grand totals, one entry
        /// per row in row order, joined by '~'. Two rows give "B1,B2~d1,d2~t1,t2", and no rows give
        /// "~~".
        /// </summary>
        public String get_BillNo(Database DB, int Billid)
        {
            String BillNo, BilllDate, GrandTotal;
            BillNo = ""; BilllDate = "";GrandTotal="";
            DataSet dt = new DataSet();

            DbCommand dcmd = DB.GetStoredProcCommand("UspBillMaster");
            DB.AddInParameter(dcmd, "@QryType", DbType.String, "GetBillById");
            DB.AddInParameter(dcmd, "@Bill_Id", DbType.Int32, Billid);

            dt = DB.ExecuteDataSet(dcmd);

                for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                {
                    // An empty BillNo marks the first row, which starts each list without a
                    // leading comma.
                    if (BillNo == "")
                    {
                        BillNo = Convert.ToString(dt.Tables[0].Rows[i]["Bill_No"]);
                        BilllDate = Convert.ToDateTime(dt.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                        GrandTotal = Convert.ToString(dt.Tables[0].Rows[i]["grand_total"]);
                    }
                    else
                    {
                        BillNo = BillNo + ',' + Convert.ToString(dt.Tables[0].Rows[i]["Bill_No"]);
                        BilllDate = BilllDate + ',' + Convert.ToDateTime(dt.Tables[0].Rows[i]["Bill_Date"]).ToShortDateString();
                        GrandTotal = GrandTotal + ',' + Convert.ToString(dt.Tables[0].Rows[i]["grand_total"]);
                    }
                }
       

            return  BillNo + '~' + BilllDate + '~' + GrandTotal;

        }
    }


}
