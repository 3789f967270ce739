/*
 * Maps numeric software ids to short module names and builds the switchboard description for one
 * module: its menu options, its year settings and, for two modules, the selected period. The only
 * shared state is a static table filled once by the type initializer, and both public lookups
 * reject any id it does not hold. GetSwitchboardDetails reads the user id from the current HTTP
 * session and runs the switchboard procedure on the master connection. It turns each row of result
 * table 1 into a SoftwareOptions and the first row of table 0 into year fields, then queries a
 * module-specific database for the period. The returned sw_sb_Detail and its options are
 * serializable field holders.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using CalriMex.Function;

static public class PartySelectionHelper
{

    /// <summary>
    /// Id-to-name table. The ids are not contiguous (13 to 15, 18 and 20 are absent, and 998 and
    /// 999 are added), so lookups must check ContainsKey rather than assume a range.
    /// </summary>
    private static Hashtable SofrwareList;


    /// <summary>
    /// Fills the table once, before the class is first used; no other shown code writes to it.
    /// </summary>
    static PartySelectionHelper()
    {
        SofrwareList = new Hashtable();
        SofrwareList.Add(0, "master");
        SofrwareList.Add(1, "tax");
        SofrwareList.Add(2, "tds");
        SofrwareList.Add(3, "bal");
        SofrwareList.Add(4, "fbt");
        SofrwareList.Add(5, "serve");
        SofrwareList.Add(6, "vat");
        SofrwareList.Add(7, "roc");
        SofrwareList.Add(8, "cma");
        SofrwareList.Add(9, "chk");
        SofrwareList.Add(10, "xbrl");
        SofrwareList.Add(11, "pay");
        SofrwareList.Add(12, "dms");        
        SofrwareList.Add(16, "gst");
        SofrwareList.Add(17, "sft");
        SofrwareList.Add(19, "air");
        SofrwareList.Add(21, "invoice");
        SofrwareList.Add(999, "other");
        SofrwareList.Add(998, "indsol");
    }

    /// <summary>
    /// Returns null for an id absent from the table: GetSoftwareName(13) gives null and
    /// GetSoftwareName(16) gives "gst".
    /// </summary>
    public static string GetSoftwareName(int SWID)
    {
        if (!SofrwareList.ContainsKey(SWID))
            return null;
        return SofrwareList[SWID].ToString();
    }

    /// <summary>
    /// Returns null for an unknown id or when any step in the outer try fails. A partly filled
    /// object is never returned from a failure after its creation, because the catch resets
    /// _result to null. Callers must still handle null.
    /// </summary>
    public static sw_sb_Detail GetSwitchboardDetails(int SWID)
    {
        sw_sb_Detail _result = null;
        if (!SofrwareList.ContainsKey(SWID)) { return null; }
        try
        {
            // Both calls run before the query, so a failure in either one ends in the outer catch
            // and a null result.
            string updateUpto = SoltaLio.Common.UpdatedUpTo(SWID);
            string Rights = SoltaLio.Common.GetRights(SWID);

            Database db = SoltaLio.Common.GetDatabaseConnection(0, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_co_sw_switchboard_detail");
            db.AddInParameter(cmd, "@QryType", DbType.Int16, 1);
            db.AddInParameter(cmd, "@Soft_Id", DbType.Int16, SWID);
            // A missing session value converts to 0, because Convert.ToInt32 of a null object
            // returns 0.
            db.AddInParameter(cmd, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
            DataSet ds = db.ExecuteDataSet(cmd);


            // Table 1 holds one row per switchboard option, and the first row of table 0 holds the
            // year settings read further down.
            _result = new sw_sb_Detail();
            _result.options = new List<SoftwareOptions>();
            foreach (DataRow _r in ds.Tables[1].Rows)
            {
                // Each row is converted inside its own try, so a row whose cast or conversion
                // fails is dropped and the remaining options are still added.
                try
                {
                    // The direct (byte) cast unboxes, so Option_Id must come back as a byte
                    // (tinyint) value; any other type throws and the row is skipped.
                    byte _opt_id = (byte)_r["Option_Id"];
                    bool HasRights = true;

                    if (HasRights)
                    {
                        int _index=-1;
                        int _AID = -1;

                        // An empty or DBNull Permission_Index leaves _index at -1, since
                        // DBNull.ToString() returns an empty string.
                        if (_r["Permission_Index"].ToString() != "")
                        {
                            _index = Convert.ToInt32(_r["Permission_Index"]);
                        }

                        // The swid column is optional: when the result lacks it or it is empty,
                        // _AID stays -1.
                        if (_r.Table.Columns.Contains("swid") && _r["swid"].ToString() != "")
                        {
                            _AID = Convert.ToInt32(_r["swid"]);
                        }

                        
                        // This uses the nine-argument constructor by position, so _index becomes
                        // PI, _AID lands in pSwId and Auto_Id fills AID. Option_Type is also
                        // unboxed and must be a byte.
                        _result.options.Add(new SoftwareOptions((byte)_r["Option_Type"], _opt_id, _r["Redirect_To"].ToString(), _r["Option_Caption"].ToString(), Convert.ToInt32(_r["Year_From"]), Convert.ToInt32(_r["Year_To"]), _index, _AID,Convert.ToInt32(_r["Auto_Id"])));
                    }
                }
                catch
                {
                }
            }

            
           


            _result.id = SWID;
            _result.name = SofrwareList[SWID].ToString();
            _result.up_to = updateUpto;
            _result.rights = Rights;
            // Only the first row of table 0 is read; if that table is empty, Rows[0] throws and
            // the whole method returns null.
            _result.Year_Type = Convert.ToByte(ds.Tables[0].Rows[0]["Year_Type"]);
            _result.Year_Period = Convert.ToByte(ds.Tables[0].Rows[0]["Year_Period"]);
            _result.Year_From = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_From"]);
            _result.Year_To = Convert.ToInt32(ds.Tables[0].Rows[0]["Year_To"]);
            _result.Yr_Opt = Convert.ToByte(ds.Tables[0].Rows[0]["Option_Type"]);
            _result.Selected_Year = Convert.ToInt32(ds.Tables[0].Rows[0]["SelectedYear"]);


            // The period lookup runs only for ids 2 and 5 with a positive selected year; for other
            // ids Selected_Period keeps its default of 0.
            if (SWID == 2 && _result.Selected_Year > 0)
            {
                // getting last quarter for TDS

                Database db2 = SoltaLio.Common.GetDatabaseConnection(2, Convert.ToInt32(_result.Selected_Year));
                // The connection is opened for the selected year, and the Quarter column of the
                // first result row becomes Selected_Period.
                DbCommand cmd_2 = db2.GetStoredProcCommand("usp_TDS_GetSetupData");
                db2.AddInParameter(cmd_2, "@QryType", DbType.Int16, 1);
                db2.AddInParameter(cmd_2, "@userid", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["UserId"]));
                DataSet ds2 = db2.ExecuteDataSet(cmd_2);

                _result.Selected_Period = Convert.ToInt32(ds2.Tables[0].Rows[0]["Quarter"]);
            }
            else if (SWID == 5 && _result.Selected_Year > 0)
            {
                // getting last half year for Service Tax
                string result = "1";
                // All three dates start at the current time, so an empty DueDate leaves that date
                // equal to now.
                DateTime Today = DateTime.Now;
                DateTime dt1 = DateTime.Now;
                DateTime dt2 = DateTime.Now;


                Database dbtax = SoltaLio.Common.GetDatabaseConnection( 5, Convert.ToInt32(_result.Selected_Year));
                DbCommand cmdSrv = dbtax.GetStoredProcCommand("usp_srv_Setup");
                dbtax.AddInParameter(cmdSrv, "@QryType", DbType.Int16, 3);
                dbtax.AddInParameter(cmdSrv, "@PType", DbType.String, "HalfYearly");
                // The financial year passed is the selected year plus one, so 2019 is sent as
                // 2020.
                dbtax.AddInParameter(cmdSrv, "@FinancialYear", DbType.Int32, Convert.ToInt32(_result.Selected_Year) + 1);
                DataSet ds2 = dbtax.ExecuteDataSet(cmdSrv);

                // Only the table count is checked; if table 0 has fewer than two rows, Rows[0] or
                // Rows[1] throws and the outer catch returns null.
                if (ds2.Tables.Count > 0)
                {
                    if (ds2.Tables[0].Rows[0]["DueDate"].ToString() != "")
                    {
                        dt1 = Convert.ToDateTime(ds2.Tables[0].Rows[0]["DueDate"].ToString());
                    }

                    if (ds2.Tables[0].Rows[1]["DueDate"].ToString() != "")
                    {
                        dt2 = Convert.ToDateTime(ds2.Tables[0].Rows[1]["DueDate"].ToString());
                    }

                    // A due date on a Sunday moves to the Monday. Comparing the name works because
                    // Enum.ToString gives the English member name.
                    if (dt1.DayOfWeek.ToString().Equals("Sunday"))
                    {
                        dt1 = dt1.AddDays(1);
                    }
                    if (dt2.DayOfWeek.ToString().Equals("Sunday"))
                    {
                        dt2 = dt2.AddDays(1);
                    }

                    // Only the first due date decides the period: once now is past it, the period
                    // is 2, otherwise 1. If dt1 has no time part, this is already true during the
                    // due date itself, because Today includes the current time.
                    if (Today > dt1)
                    {
                        result = "2";
                    }
                    else
                    {
                        result = "1";
                    }
                }

                // When the procedure returns no tables, result keeps its initial "1".
                _result.Selected_Period = Convert.ToInt32(result);

            }


        }
        catch
        {
            // if error caught no need to process
            _result = null;
        }

        return _result;

    }
}


/// <summary>
/// One switchboard entry. The three public constructors all delegate to one helper and differ only
/// in the defaults used for pSwId and AID.
/// </summary>
[Serializable]
public class SoftwareOptions
{
    public byte Type;
    public byte ID;
    public String RedirectURL;
    public String Caption;
    public int F;
    public int T;
    public int PI;
    public int pSwId;
    public int AID;
    public SoftwareOptions(byte _Type, byte _Id, String _RedirectURL, String _Caption, int _F, int _T, int _PI)
    {
        // The seven-argument form sets pSwId to 0 and AID to 8888.
        SoftwareOptions1(_Type, _Id, _RedirectURL, _Caption, _F, _T, _PI, 0, 8888);
    }

    public SoftwareOptions(byte _Type, byte _Id, String _RedirectURL, String _Caption, int _F, int _T, int _PI, int _SWID, int _AID)
    {
        SoftwareOptions1(_Type, _Id, _RedirectURL, _Caption, _F, _T, _PI, _SWID, _AID);
    }

    public SoftwareOptions(byte _Type, byte _Id, String _RedirectURL, String _Caption, int _F, int _T, int _PI, int _SWID)
    {
        // The eight-argument form keeps the given pSwId and sets AID to 9999.
        SoftwareOptions1(_Type, _Id, _RedirectURL, _Caption, _F, _T, _PI, _SWID, 9999);
    }

    private void SoftwareOptions1(byte _Type, byte _Id, String _RedirectURL, String _Caption, int _F, int _T, int _PI, int _SWID, int _AID)
    {
        Type = _Type;
        ID = _Id;
        RedirectURL = _RedirectURL;
        Caption = _Caption;
        F = _F;
        T = _T;
        PI = _PI;
        pSwId = _SWID;
        AID = _AID; // auto id for mapping Company For Individual on Switchboard
    }
}

/// <summary>
/// Filled by GetSwitchboardDetails. Yr_Opt comes from Option_Type in the year row and is separate
/// from each option's own Type.
/// </summary>
[Serializable]
public class sw_sb_Detail
{
    public String name;
    public int id;
    public string up_to;
    public string rights;
    public byte Year_Type;
    public byte Year_Period;
    public int Year_From;
    public int Year_To;
    public int Selected_Year;
    public int Selected_Period;
    public byte Yr_Opt;
    public List<SoftwareOptions> options = new List<SoftwareOptions>();
}
