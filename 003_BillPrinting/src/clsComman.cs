/*
 * Shared helpers for bill printing: date and amount formatting, opening-balance lookups through
 * the stored procedure UspBillOpBal, a state lookup through GetAllStates, closing RTF objects, and
 * searches over string arrays. The three balance methods take the caller's Database, send a
 * QryType that selects the query, and read only the first row of the first result table. They add
 * @ArchiveData only when the session value "ArchiveData" is "1", so they need a live
 * HttpContext.Current. Several methods return tilde-separated text that callers must split on '~'.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using RTFDoc;
using CalriMex.Function;
using System.Web;
using System.Globalization;

public class clsComman
{
    /// <summary>
    /// Expects day/month/year separated by '/', and turns the month into its short name through
    /// retunr_month, so "5/3/x" becomes "5-Mar-x". Fewer than three parts throws
    /// IndexOutOfRangeException, a non-numeric month throws FormatException, and a month outside 1
    /// to 12 prints as "00".
    /// </summary>
    public string return_DateFormat(string sdate)
    {
        string[] sd = sdate.Split('/');

        return (sd[0] + "-" + retunr_month(Convert.ToInt16(sd[1])) + "-" + sd[2]);
    }
    /// <summary>
    /// Returns _Zero_replace (trimmed) for null, DBNull, blank or zero values, wraps negatives in
    /// parentheses, and groups digits as 3 then 2, so 1234567.5 gives "12,34,567.50". Any
    /// conversion failure is caught and the raw value is returned as text.
    /// </summary>
    public  string FormatAmount(object oValue, bool _DecAmt, string _Zero_replace)
    {
       
       
        bool _Binary = true;
   
        string _Ret = "";
        double dValue;
        
        try
        {
            if (oValue == DBNull.Value || oValue == null)
            {
                _Ret = "";
            }
            else
            {
                if (string.IsNullOrEmpty(oValue.ToString().Trim()))
                {
                    _Ret = "";
                }
                else
                {
                    dValue = Convert.ToDouble(oValue);
                    // Rounding to two places here means a value such as 0.004 becomes "0.00" and
                    // is then treated as zero below.
                    _Ret = dValue.ToString("0.00");
                }
            }

            if (_Ret.ToString().Trim() == "")
            {
                return _Zero_replace.Trim();
            }

            // A new non-user-overridden CultureInfo gives a writable NumberFormatInfo, so changing
            // the group sizes does not touch any shared culture.
            NumberFormatInfo InFo = new CultureInfo("en-US", false).NumberFormat;
            decimal _Value = Convert.ToDecimal(_Ret.ToString());
            if (_Value == decimal.Zero)
            {
                return _Zero_replace.Trim();
            }
            if (_Binary)
            {
                // With sizes {3, 2} the last group has three digits and every group before it has
                // two.
                int[] NumberGroupSizes = new int[2] { 3, 2 };
                InFo.NumberGroupSizes = NumberGroupSizes;
                _Ret = _Value.ToString("N", InFo);
            }
            else
            {
                InFo.NumberGroupSeparator = "";
                _Ret = _Value.ToString("N", InFo);
            }

            if (!_DecAmt)
            {
                // This removes only an exact ".00", so "1,500.00" becomes "1,500" while "1,500.50"
                // keeps its decimals.
                _Ret = _Ret.Replace(".00", "");
            }
            if (_Ret.StartsWith("-"))
            {
                return "(" + _Ret.Substring(1) + ")";
            }
            return _Ret;
        }
        catch (Exception)
        {
            return Convert.ToString(oValue);
        }
    }
    /// <summary>
    /// Returns true when GetAllStates, called with QryTyp 6 and the given state name, yields at
    /// least one row. It opens its own connection through Function.GetDatabaseConnection(0, 0) and
    /// does not use a caller's Database.
    /// </summary>
    public bool is_utgstApplicable(string statename)
    {
        bool res = false;
        DataSet DS = new DataSet();
        Function fn = new CalriMex.Function.Function();
        Database DB = fn.GetDatabaseConnection(0, 0);
        DbCommand DCOM = DB.GetStoredProcCommand("GetAllStates");
        DB.AddInParameter(DCOM, "@QryTyp", System.Data.DbType.Int16, 6);
        DB.AddInParameter(DCOM, "@StateName", DbType.String, statename);
        DataSet thisDataSet = DB.ExecuteDataSet(DCOM);
        if (thisDataSet.Tables[0].Rows.Count > 0)
        {
            res = true;
        }
        return res;
    }
    /// <summary>
    /// Adds ".00" only when there is no dot, so "15" becomes "15.00" and "15.5" stays as it is. A
    /// null argument throws.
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
    /// Calls closeRTF with both byte arguments at 0, bUsegscale false and bComplete true. They are
    /// passed by ref, so the RTF object receives local copies and any values it writes back are
    /// discarded.
    /// </summary>
    public void CloseRTF(ref RTF ObjRtf)
    {
        byte iClose = 0;
        byte iClren = 0;
        bool bUsegscale = false;
        bool bComplete = true;

        ObjRtf.closeRTF(ref iClose, ref iClren, ref bUsegscale, ref bComplete);
    }
    /// <summary>
    /// Uses the same fixed arguments as CloseRTF, but calls closeRTFWeb and returns the string it
    /// produces.
    /// </summary>
    public string CloseRTFweb(ref RTF ObjRtf)
    {
        byte iClose = 0;
        byte iClren = 0;
        bool bUsegscale = false;
        bool bComplete = true;

        return ObjRtf.closeRTFWeb(ref iClose, ref iClren, ref bUsegscale, ref bComplete);

    }

    /// <summary>
    /// Maps 1 to 12 to full English month names. Any other number returns "00".
    /// </summary>
    public string retunr_monthFull(int nm)
    {
        string nmr = "00";
        switch (nm)
        {
            case 1: nmr = "January";
                break;
            case 2: nmr = "February";
                break;
            case 3: nmr = "March";
                break;
            case 4: nmr = "April";
                break;
            case 5: nmr = "May";
                break;
            case 6: nmr = "June";
                break;
            case 7: nmr = "July";
                break;
            case 8: nmr = "August";
                break;
            case 9: nmr = "September";
                break;
            case 10: nmr = "October";
                break;
            case 11: nmr = "November";
                break;
            case 12: nmr = "December";
                break;

        }
        return nmr;
    }
    /// <summary>
    /// Gives the three-letter form of retunr_monthFull's names, with the same "00" for out-of-range
    /// input.
    /// </summary>
    public string retunr_month(int nm)
    {
        string nmr = "00";
        switch (nm)
        {
            case 1: nmr = "Jan";
                break;
            case 2: nmr = "Feb";
                break;
            case 3: nmr = "Mar";
                break;
            case 4: nmr = "Apr";
                break;
            case 5: nmr = "May";
                break;
            case 6: nmr = "Jun";
                break;
            case 7: nmr = "Jul";
                break;
            case 8: nmr = "Aug";
                break;
            case 9: nmr = "Sep";
                break;
            case 10: nmr = "Oct";
                break;
            case 11: nmr = "Nov";
                break;
            case 12: nmr = "Dec";
                break;

        }
        return nmr;
    }
    /// <summary>
    /// Runs the "Selectdt" query and returns the first row's amt as a whole number. It returns 0
    /// when no row comes back or amt is null, and Convert.ToInt64 rounds a fractional amount.
    /// </summary>
    public Int64 get_opbal(Database DB, string CodeNo, int Company_id, string datefrom)
    { 
        Int64 Qdues=0;
        DataSet ds = new DataSet();
        DbCommand DCOM = DB.GetStoredProcCommand("UspBillOpBal");
        DB.AddInParameter(DCOM, "@QryType", System.Data.DbType.String, "Selectdt");
        DB.AddInParameter(DCOM, "@CodeNo", DbType.String, CodeNo);
        DB.AddInParameter(DCOM, "@Company_id", System.Data.DbType.Int16, Company_id);
        DB.AddInParameter(DCOM, "@DateS", DbType.String, datefrom);
        // When the session value is missing or is anything other than "1", the @ArchiveData
        // parameter is not sent at all.
        if (HttpContext.Current.Session["ArchiveData"] != null)
        {
            if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DB.AddInParameter(DCOM, "@ArchiveData", DbType.String, 1);
            }
        }
        ds = DB.ExecuteDataSet(DCOM);
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["amt"]))
            {
                Qdues = Convert.ToInt64(ds.Tables[0].Rows[0]["amt"]);
            }
            else
            {
                Qdues = 0;
            }
        }
        return Qdues;
    }
    /// <summary>
    /// Runs "Selectdt2" and returns "amt~Dt~Par" from the first row, for example
    /// "1500~&lt;Dt&gt;~&lt;Par&gt;". When there are no rows it returns "0~~", which still splits
    /// into three fields.
    /// </summary>
    public string get_opbal_Par_dt(Database DB, string CodeNo, int Company_id, string datefrom)
    {
        Int64 Qdues = 0;
        DataSet ds = new DataSet();
        string sret = "0~~";
        DbCommand DCOM = DB.GetStoredProcCommand("UspBillOpBal");
        DB.AddInParameter(DCOM, "@QryType", System.Data.DbType.String, "Selectdt2");
        DB.AddInParameter(DCOM, "@CodeNo", DbType.String, CodeNo);
        DB.AddInParameter(DCOM, "@Company_id", System.Data.DbType.Int16, Company_id);
        DB.AddInParameter(DCOM, "@DateS", DbType.String, datefrom);
        if (HttpContext.Current.Session["ArchiveData"] != null)
        {
            if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DB.AddInParameter(DCOM, "@ArchiveData", DbType.String, 1);
            }
        }
        ds = DB.ExecuteDataSet(DCOM);
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["amt"]))
            {
                Qdues = Convert.ToInt64(ds.Tables[0].Rows[0]["amt"]);
            }
            else
            {
                Qdues = 0;
            }
            sret = Convert.ToString(Qdues);
            // Convert.ToString turns a null Dt or Par into an empty field, so the result always
            // has exactly two tildes.
            sret = sret + "~" + Convert.ToString(ds.Tables[0].Rows[0]["Dt"]);
            sret = sret + "~" + Convert.ToString(ds.Tables[0].Rows[0]["Par"]);
        }
        return sret;
    }
    /// <summary>
    /// Runs "SelectdtEQ" and returns "amt~date". The date is formatted with ToShortDateString, so
    /// its layout follows the current culture. With no rows the result is "0~".
    /// </summary>
    public string get_opbalEq(Database DB, string CodeNo, int Company_id, string datefrom)
    { 
        Int64 Qdues=0; string sdt = "";
        DataSet ds = new DataSet();
        DbCommand DCOM = DB.GetStoredProcCommand("UspBillOpBal");
        DB.AddInParameter(DCOM, "@QryType", System.Data.DbType.String, "SelectdtEQ");
        DB.AddInParameter(DCOM, "@CodeNo", DbType.String, CodeNo);
        DB.AddInParameter(DCOM, "@Company_id", System.Data.DbType.Int16, Company_id);
        DB.AddInParameter(DCOM, "@DateS", DbType.String, datefrom);
        if (HttpContext.Current.Session["ArchiveData"] != null)
        {
            if (HttpContext.Current.Session["ArchiveData"].ToString() == "1")
            {
                DB.AddInParameter(DCOM, "@ArchiveData", DbType.String, 1);
            }
        }
        ds = DB.ExecuteDataSet(DCOM);
        if (ds.Tables[0].Rows.Count > 0)
        {
            if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["amt"]))
            {
                Qdues = Convert.ToInt64(ds.Tables[0].Rows[0]["amt"]);
            }
            else
            {
                Qdues = 0;
            }

            if (!Convert.IsDBNull(ds.Tables[0].Rows[0]["Dt"]))
            {
                sdt = Convert.ToDateTime(ds.Tables[0].Rows[0]["Dt"]).ToShortDateString();
            }
            else
            {
                sdt = "";
            }

        }
        return Qdues + "~" + sdt;
    }
    /// <summary>
    /// Linear search using exact, case-sensitive string equality that stops at the first match. A
    /// null array throws.
    /// </summary>
    public bool find_inarr(string st1, string[] parr)
    {
        int i;
        bool res = false;
        for (i = 0; i < parr.Length; i++)
        {
            if (parr[i] == st1)
            {
                res = true;
                break;
            }
        }
        return res;
    }
    /// <summary>
    /// Each entry is expected to look like "code~company~x~y". The method returns "x~y" from the
    /// first entry whose first two fields match, or "0~0" if none does, so "C1~2~500~10" searched
    /// with "C1" and "2" gives "500~10".
    /// </summary>
    public string find_inarrstring(string codeno,string comp, string[] parr)
    {
        int i;
        string res;
        string[] sarr = new string[4];
        res = "0~0";
        for (i = 0; i < parr.Length; i++)
        {
            // Null slots are skipped. A non-null entry with fewer than two fields throws, and one
            // with only two or three fields throws once it matches.
            if (parr[i] != null)
            {
                sarr = parr[i].Split('~');
                if (sarr[0] == codeno && sarr[1] == comp)
                {
                    res = sarr[2] + "~" + sarr[3];
                    break;
                }
            }
        }
        return res;
    }
}
