/*
 * Collects helper routines for the billing code: text formatting for dates, month names and
 * amounts, a check on the layout of a 15-character identifier, checks on values held in the HTTP
 * session, and thin wrappers around stored procedures for parties, states, opening balances,
 * reports and RTF formats. The class keeps no state. Most database methods open their own Database
 * with Function().GetDatabaseConnection(0, 0), while get_opbal and get_opbalEq use the one the
 * caller passes. Several methods pack two values into one string joined by '~' for callers to
 * split. The two check_ methods add default RTF templates from files under ~/Bill/formats when too
 * few formats are stored.
 */
using System;
using RTFDoc;
using System.Data;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.IO;
using System.Web;
using CalriMex.Function;


namespace Billing  
{
    public class clsComman
    {
        /// <summary>
        /// Expects three '/'-separated parts. It keeps the first and last parts and puts in place
        /// of the middle number its three-letter name from retunr_month, joined with hyphens, so a
        /// middle part "03" becomes "Mar". A month outside 1 to 12 leaves the middle part empty,
        /// fewer than three parts throws IndexOutOfRangeException, and a non-numeric month throws
        /// FormatException.
        /// </summary>
        public string return_DateFormat(string sdate)
        {

            string[] daystr;
            daystr = sdate.Split('/');
            return daystr[0] + "-" + retunr_month(Convert.ToInt16(daystr[1])) + "-" + daystr[2];

        }

        /// <summary>
        /// Adds ".00" only when the text has no dot, so "150" becomes "150.00" while "150.5" comes
        /// back unchanged with a single decimal digit.
        /// </summary>
        public string With_decimal(string val)
        {
            if (val.IndexOf('.') == -1)
            {
                val = val + ".00";
            }
            return val;
        }

        /// <summary>
        /// Closes the document starting from fresh state values; the ref locals are thrown away
        /// afterwards, so anything closeRTF writes back to them does not reach the caller.
        /// </summary>
        public void CloseRTF(ref RTF ObjRtf)
        {
            byte bin = 0;
            byte prev = 0;
            bool line = false;
            bool blnonsave = true;
            ObjRtf.closeRTF(ref bin, ref prev, ref line, ref blnonsave);
        }
        /// <summary>
        /// Same as CloseRTF but returns the string that closeRTFWeb produces.
        /// </summary>
        public string CloseRTFweb(ref RTF ObjRtf)
        {
            byte bin = 0;
            byte prev = 0;
            bool line = false;
            bool blnonsave = true;

            return ObjRtf.closeRTFWeb(ref bin, ref prev, ref line, ref blnonsave);
        }

        /// <summary>
        /// Returns an empty string for any number outside 1 to 12.
        /// </summary>
        public string retunr_monthFull(int nm)
        {
            string mon = "";

            switch (nm)
            {
                case 1: mon = "January"; break;
                case 2: mon = "February"; break;
                case 3: mon = "March"; break;
                case 4: mon = "April"; break;
                case 5: mon = "May"; break;
                case 6: mon = "June"; break;
                case 7: mon = "July"; break;
                case 8: mon = "August"; break;
                case 9: mon = "September"; break;
                case 10: mon = "October"; break;
                case 11: mon = "November"; break;
                case 12: mon = "December"; break;
            }


            return mon;
        }
        /// <summary>
        /// Checks only the layout of the text. The trimmed text must be 15 characters long,
        /// positions 0, 1, 7, 8, 9, 10 and 12 must be ASCII digits, positions 2 to 6 and 11 may
        /// hold anything except a digit, and positions 13 and 14 are not tested. For example
        /// "12ABCDE3456F7XY" passes, while a digit at position 4 makes it fail. A null argument
        /// throws.
        /// </summary>
        public bool IsvalidGstin(string txtGSTIN)
        {
            bool blnRetVal = true;
            int j = 0;
            if (txtGSTIN.Trim().Length != 15)
            {
                blnRetVal = false;
            }
            if (blnRetVal==true)
            {
                char[] array = txtGSTIN.ToCharArray();
                for (int i = 0; i < array.Length; i++)
                {
                    // j holds the UTF-16 code of the character, so the range 48 to 57 covers '0'
                    // to '9'.
                    j = array[i];
                    if ((i == 0 || i == 1 || i == 7 || i == 8 || i == 9 || i == 10 || i == 12))
                      {
                        if ((j < 48 || j > 57))
                         {
                            blnRetVal = false;
                            break;
                         }
                      }
                    else if (((i > 1 && i < 7) || i == 11))
                       {
                          if (j>=48 && j<=57)
                            {                         
                              blnRetVal = false;
                              break;
                            }
                       }
               }
            }
            return blnRetVal;
        }        
        /// <summary>
        /// Three-letter form of retunr_monthFull, also empty outside 1 to 12; return_DateFormat
        /// relies on it.
        /// </summary>
        public string retunr_month(int nm)
        {
            string mon = "";

            switch (nm)
            {
                case 1: mon = "Jan"; break;
                case 2: mon = "Feb"; break;
                case 3: mon = "Mar"; break;
                case 4: mon = "Apr"; break;
                case 5: mon = "May"; break;
                case 6: mon = "Jun"; break;
                case 7: mon = "Jul"; break;
                case 8: mon = "Aug"; break;
                case 9: mon = "Sep"; break;
                case 10: mon = "Oct"; break;
                case 11: mon = "Nov"; break;
                case 12: mon = "Dec"; break;
            }


            return mon;
        }

        /// <summary>
        /// Returns true as soon as any character of the SwRights session string is '1'. An empty
        /// string gives false, and a missing session key throws a NullReferenceException.
        /// </summary>
        public bool checkSwRights()
        {
            bool swr = false;
            char[] swrights = HttpContext.Current.Session["SwRights"].ToString().ToCharArray();

            for (int i = 0; i < swrights.Length; i++)
            {
                if (swrights[i].ToString() == "1")
                {
                    swr = true;
                    break;
                }
            }
            return swr;
        }

        public DataTable GetAllParty()
        {
            DataSet ds = new DataSet();
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DbCommand oDbCommand = DB.GetStoredProcCommand("Uspselectparty");
            DB.AddInParameter(oDbCommand, "@SoftwareName", DbType.String, "");
            ds = DB.ExecuteDataSet(oDbCommand);
            return ds.Tables[0];
        }

        /// <summary>
        /// Returns true when query type 6 of GetAllStates returns at least one row for the state
        /// name; the content of the rows is not read.
        /// </summary>
        public bool is_utgstApplicable(string statename)
        {
            bool notult_gst = false;
            DataSet ds = new DataSet();
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DbCommand oDbCommand = DB.GetStoredProcCommand("GetAllStates");

            DB.AddInParameter(oDbCommand, "@QryTyp", DbType.Int16, 6);
            DB.AddInParameter(oDbCommand, "@StateName", DbType.String, statename);
            ds = DB.ExecuteDataSet(oDbCommand);
            if (ds.Tables[0].Rows.Count > 0)
            {
                notult_gst = true;
            }
            return notult_gst;
        }


        /// <summary>
        /// Returns amt from the first row for the code, company and start date, or 0 when there are
        /// no rows or amt is NULL. Convert.ToInt64 rounds a fractional amount to the nearest whole
        /// number instead of cutting it off.
        /// </summary>
        public long get_opbal(Database DB, string CodeNo, int Company_id, string datefrom)
        {
            long retval = 0;
            DataSet ds = new DataSet();

            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOpBal");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "Selectdt");
            DB.AddInParameter(oDbCommand, "@CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(oDbCommand, "@Company_id", DbType.Int16, Company_id);
            DB.AddInParameter(oDbCommand, "@DateS", DbType.String, datefrom);
            ds = DB.ExecuteDataSet(oDbCommand);

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["amt"]))
                {
                    retval = Convert.ToInt64(ds.Tables[0].Rows[0]["amt"]);
                }
                else
                {
                    retval = 0;
                }
            }

            return retval;

        }



        
    /// <summary>
    /// Counts the stored formats of form type 1. Only when that count is 0 does it store the site's
    /// Receipt.rtf as "Default Format" with the same form type. An empty result table means nothing
    /// is inserted.
    /// </summary>
    public void check_Receiptformat()
        {
            byte[] binfile;
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "COUNTFORMAT");
            DB.AddInParameter(oDbCommand, "@formtype", DbType.Int16, 1);
            ds = DB.ExecuteDataSet(oDbCommand);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt16(ds.Tables[0].Rows[0]["cnt"]) == 0)
                {
                    binfile = File.ReadAllBytes(HttpContext.Current.Server.MapPath("~/Bill/formats/Receipt.rtf"));

                    // A new command is built because the first one already carries the COUNTFORMAT
                    // parameters.
                    oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

                    DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "INSERTMASTER");
                    DB.AddInParameter(oDbCommand, "@DocName", DbType.String, "Default Format");
                    DB.AddInParameter(oDbCommand, "@bDocFile", DbType.Binary, binfile);
                    DB.AddInParameter(oDbCommand, "@formtype", DbType.Int16, 1);

                    DB.ExecuteNonQuery(oDbCommand);

                }
            }
        }



    /// <summary>
    /// Returns the Total and After2016 columns of the first row as "Total~After2016", for example
    /// "120~45". An empty result throws IndexOutOfRangeException.
    /// </summary>
    public string Bill_countAfBf()
        {
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("uspBillGetreportset");
            DB.AddInParameter(oDbCommand, "@qry_type", DbType.String, "BILLCOUNT");
            DB.AddInParameter(oDbCommand, "@Company_id", DbType.Int16, 0);
            ds = DB.ExecuteDataSet(oDbCommand);



            return ds.Tables[0].Rows[0]["Total"].ToString() + "~" + ds.Tables[0].Rows[0]["After2016"].ToString();


        }

        public DataTable GetDCREASONLIST()
        {
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOther_Rep");
            DB.AddInParameter(oDbCommand, "@ReportType", DbType.String, "DCREASONLIST");
            ds = DB.ExecuteDataSet(oDbCommand);
            return ds.Tables[0];

        }

     /// <summary>
     /// The date strings are passed on unchanged, so they must be in a format the procedure
     /// accepts; Bill_HSN_SUMMARY below works the same way.
     /// </summary>
     public DataSet Bill_billlistxml( int Company_id, string datefrom, string dateto)
        {
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOther_Rep");
            DB.AddInParameter(oDbCommand, "@ReportType", DbType.String, "billlistxml");
            DB.AddInParameter(oDbCommand, "@Company_Id", DbType.Int16, Company_id);
            DB.AddInParameter(oDbCommand, "@Datefrom", DbType.String, datefrom);
            DB.AddInParameter(oDbCommand, "@Dateto", DbType.String, dateto);
            ds = DB.ExecuteDataSet(oDbCommand);
            return ds;

        }

         public DataSet Bill_HSN_SUMMARY( int Company_id, string datefrom, string dateto)
        {
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOther_Rep");
            DB.AddInParameter(oDbCommand, "@ReportType", DbType.String, "HSN_SUMMARY");
            DB.AddInParameter(oDbCommand, "@Company_Id", DbType.Int16, Company_id);
            DB.AddInParameter(oDbCommand, "@Datefrom", DbType.String, datefrom);
            DB.AddInParameter(oDbCommand, "@Dateto", DbType.String, dateto);
            ds = DB.ExecuteDataSet(oDbCommand);
            return ds;
        }

        public void check_billformat()
        {
            byte[] binfile;
            Database DB = new Function().GetDatabaseConnection(0, 0);
            DataSet ds = new DataSet();
            DbCommand oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

            DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "COUNTFORMAT");
            ds = DB.ExecuteDataSet(oDbCommand);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (Convert.ToInt16(ds.Tables[0].Rows[0]["cnt"]) == 0)
                {
                    binfile = File.ReadAllBytes(HttpContext.Current.Server.MapPath("~/Bill/formats/bill.rtf"));

                    oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

                    DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "INSERTMASTER");
                    DB.AddInParameter(oDbCommand, "@DocName", DbType.String, "Default Format");
                    DB.AddInParameter(oDbCommand, "@bDocFile", DbType.Binary, binfile);
                    DB.ExecuteNonQuery(oDbCommand);

                    binfile = File.ReadAllBytes(HttpContext.Current.Server.MapPath("~/Bill/formats/bill2.rtf"));

                    oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

                    DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "INSERTMASTER");
                    DB.AddInParameter(oDbCommand, "@DocName", DbType.String, "Default Format2");
                    DB.AddInParameter(oDbCommand, "@bDocFile", DbType.Binary, binfile);
                    DB.ExecuteNonQuery(oDbCommand);

                }
                // The count comes from the same result set, so after the cnt == 0 branch has run
                // this test still sees 0 and bill2.rtf is not inserted a second time.
                if (Convert.ToInt16(ds.Tables[0].Rows[0]["cnt"]) == 1)
                {

                    binfile = File.ReadAllBytes(HttpContext.Current.Server.MapPath("~/Bill/formats/bill2.rtf"));

                    oDbCommand = DB.GetStoredProcCommand("uspBillFormat");

                    DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "INSERTMASTER");
                    DB.AddInParameter(oDbCommand, "@DocName", DbType.String, "Default Format2");
                    DB.AddInParameter(oDbCommand, "@bDocFile", DbType.Binary, binfile);
                    DB.ExecuteNonQuery(oDbCommand);


                }
            }
        }



        #region get_opbalEq

        /// <summary>
        /// Works like get_opbal with the SelectdtEQ query, but returns the amount and the Dt column
        /// together as "amount~date", with the date in the server culture's short date format. No
        /// rows gives "0~", and a NULL Dt leaves the part after '~' empty.
        /// </summary>
        public string get_opbalEq(Database DB, string CodeNo, int Company_id, string datefrom)
        {
            long retval = 0;
            DataSet ds = new DataSet();
            string dt;
            dt = "";
           
            DbCommand oDbCommand = DB.GetStoredProcCommand("UspBillOpBal");
             DB.AddInParameter(oDbCommand, "@QryType", DbType.String, "SelectdtEQ");
            DB.AddInParameter(oDbCommand, "@CodeNo", DbType.String, CodeNo);
            DB.AddInParameter(oDbCommand, "@Company_id", DbType.Int16, Company_id);
            DB.AddInParameter(oDbCommand, "@DateS", DbType.String, datefrom);
            
            ds = DB.ExecuteDataSet(oDbCommand);

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["amt"]))
                {
                    retval = Convert.ToInt64(ds.Tables[0].Rows[0]["amt"]);

                }
                else
                {
                    retval = 0;
                }

                if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["Dt"]))
                {
                    dt = Convert.ToDateTime(ds.Tables[0].Rows[0]["Dt"]).ToShortDateString();

                }
                else
                {
                    dt = "";
                }


            }

            return retval.ToString() + "~" + dt;


        }

        #endregion get_opbalEq


        #region find_inarr

        /// <summary>
        /// Linear search using string equality, so matching is case-sensitive and a null st1
        /// matches a null entry.
        /// </summary>
        public bool find_inarr(string st1,string[] parr)
        {
            int i;
            bool retval= false;

            for(i=0;i<parr.Length;i++)
            {
                if(parr[i] ==  st1)
                {
                    retval=true;
                    break;
                }
            }
            return retval ;

        }
        #endregion find_inarr



        #region find_inarrstring

        /// <summary>
        /// Each entry is expected to hold four '~'-separated parts. For the first entry whose first
        /// two parts equal codeno and comp, it returns parts three and four, so the entry
        /// "C01~2~500~300" with codeno "C01" and comp "2" gives "500~300". It returns "0~0" when
        /// nothing matches and skips null entries. An entry with fewer parts than the checks read
        /// throws IndexOutOfRangeException.
        /// </summary>
        public string find_inarrstring(string codeno, string comp, string[] parr)
        {
            int i;
            string retval;
            // Each Split result replaces this starting array.
            string[] strsplit = new string[4];
            retval = "0~0";
            for (i = 0; i < parr.Length; i++)
            {
                if (parr[i] != null)
                {
                    strsplit = parr[i].Split('~');
                    if (strsplit[0] == codeno && strsplit[1] == comp)
                    {
                        retval = strsplit[2] + "~" + strsplit[3];
                        break;
                    }
                }
            }
            return retval;

        }
        #endregion find_inarrstring


    }

}
