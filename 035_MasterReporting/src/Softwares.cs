/*
 * Helpers around the licensed software products. They check whether deployed executables are
 * missing or older than a required date, read and add software rows, and mark a product in a
 * CheckBoxList. They also fill the group drop-down, tell whether a help page needs rebuilding, and
 * look up a survey id from an XML file. The file-based helpers resolve paths with Server.MapPath,
 * so they need a live HTTP request.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;

using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
using System.IO;

using System.Data.SqlClient;

public class Softwares
{
    private static bool _V2App;

    // The licence's software ids (LicenceKeys.xml's SoftwareId, UserPermission.getInstalledSwYearWin's SoftwareId,
    // sSoftwares' values); the group-company editions have ids of their own that no file names, so they take their
    // software's id + 100, which no module uses.
    public const int TaxApp = 1, TdsApp = 2, BalApp = 3, FbtApp = 4, ServTaxApp = 5, VatApp = 6, RocApp = 7, CMAApp = 8,
        CheckApp = 9, XbrlApp = 10, PayRollApp = 11, GstApp = 16, SftApp = 17;
    public const int GrpCmpTax = 101, GrpCmpTds = 102, GrpCmpBal = 103, GrpCmpPay = 111;

	public Softwares()
	{
	}

    /// <summary>
    /// Returns true when any of the three files is missing or older than its date. Every file is
    /// checked, since none of the tests returns early.
    /// </summary>
    public static bool getCoserverFiles()
    {
        bool bChk = false;
        if (Softwares.getUpdateFile(HttpContext.Current.Server.MapPath("~/WebUpdate.exe"), "02-APR-2010"))
        {
            bChk = true;
        }
        if (Softwares.getUpdateFile(HttpContext.Current.Server.MapPath("~/coserver/CalriMexMonitorService.exe"), "30-MAR-2010"))
        {
            bChk = true;
        }
        if (Softwares.getUpdateFile(HttpContext.Current.Server.MapPath("~/coserver/CoWebServer.exe"), "26-OCT-2009"))
        {
            bChk = true;
        }
        return bChk;
    }

    /// <summary>
    /// The date text is parsed by Convert.ToDateTime under the current culture, so a culture
    /// without English month names can make the parse throw.
    /// </summary>
    public static bool getUpdateFile(string sFileName, string sDate)
    {
        return Softwares.getUpdateFile(sFileName, Convert.ToDateTime(sDate));
    }

    /// <summary>
    /// Returns true when the file is missing or its local last write time is earlier than dDate. A
    /// file written at or after dDate gives false.
    /// </summary>
    public static bool getUpdateFile(string sFileName, DateTime dDate)
    {
        if (!(File.Exists(sFileName)))
        {
            return true;
        }

        if (DateTime.Compare(dDate, File.GetLastWriteTime(sFileName)) > 0)
        {
            return true;
        }

        return false;
    }


    /// <summary>
    /// Returns only the first table produced by uspGetAllSoftwares.
    /// </summary>
    public static DataTable GetAllSoftwares()
    {
        Database db = (new Function()).GetDatabaseConnection(0, 0);
        DbCommand dbcom = db.GetStoredProcCommand("uspGetAllSoftwares");

        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbcom);
        return ds.Tables[0];
    }
    /// <summary>
    /// Returns true whenever ExecuteNonQuery finishes; a failure shows up only as an exception.
    /// </summary>
    public static bool AddSoftware(string SoftwareName,string Description)
    {

        Database db = (new Function()).GetDatabaseConnection(0, 0);
        DbCommand dbcom = db.GetStoredProcCommand("AddSoftware");
        db.AddInParameter(dbcom, "@SoftwareName", System.Data.DbType.String, SoftwareName);
        db.AddInParameter(dbcom, "@Description", System.Data.DbType.String, Description);

        db.ExecuteNonQuery(dbcom);
        return true;
    }   


    /// <summary>
    /// Each known name selects a fixed item position from 1 to 11, so the list must follow that
    /// order and hold at least 12 items for CompuScan. Other selections are left as they are. A
    /// name that matches no case, compared case-sensitively, clears every selection.
    /// </summary>
    public void CheckDefaultSoftware(string SoftwareName, CheckBoxList ChkBoxLstSoftware)
    {
       
           switch (SoftwareName)
           {
               case "CompuTax":
                   ChkBoxLstSoftware.Items[1].Selected = true;
                   break;

               case "CompuTds":
                   ChkBoxLstSoftware.Items[2].Selected = true;
                   break;

               case "CompuServe":
                   ChkBoxLstSoftware.Items[3].Selected = true;
                   break;

               case "CompuFbt":
                   ChkBoxLstSoftware.Items[4].Selected = true;
                   break;

               case "QuareVex":
                   ChkBoxLstSoftware.Items[5].Selected = true;
                   break;

               case "CyleTec":
                   ChkBoxLstSoftware.Items[6].Selected = true;
                   break;

               case "CompuRoc":
                   ChkBoxLstSoftware.Items[7].Selected = true;
                   break;

               case "CompuChk":
                   ChkBoxLstSoftware.Items[8].Selected = true;
                   break;

               case "CompuCma":
                   ChkBoxLstSoftware.Items[9].Selected = true;
                   break;

               case "CompuPay":
                   ChkBoxLstSoftware.Items[10].Selected = true;
                   break;

               case "CompuScan":
                   ChkBoxLstSoftware.Items[11].Selected = true;
                   break;

                   
               default:
                   ChkBoxLstSoftware.SelectedIndex = -1;
                   break;
        }
    }

    /// <summary>
    /// Binds groupnam as the text and grpno as the value, then puts an empty item first and selects
    /// it by setting Text to "".
    /// </summary>
    public void FillGroupName(DropDownList DDLstGroup, int UserId)
    {
        Database db = (new Function()).GetDatabaseConnection(0, 0);
        DbCommand dbcom = db.GetStoredProcCommand("UspGroupMaster");

        db.AddInParameter(dbcom, "@QryType", System.Data.DbType.String, "FillDropDown");
        db.AddInParameter(dbcom, "@UserId", System.Data.DbType.String, UserId);
        db.AddInParameter(dbcom, "@istmplapp", System.Data.DbType.Boolean, CoSettings.IsTMPLApplicable);
        db.AddInParameter(dbcom, "@isonline", System.Data.DbType.Int32, (CoSettings.IsOnline ? 1 : 0));
        DataSet ds = new DataSet();
        ds = db.ExecuteDataSet(dbcom);

        DDLstGroup.DataSource = ds.Tables[0];
        DDLstGroup.DataTextField = "groupnam";
        DDLstGroup.DataValueField = "grpno";
        DDLstGroup.DataBind();

        int i = DDLstGroup.Items.Count;
        DDLstGroup.Items.Insert(0, "");
        DDLstGroup.Text = "";
    }

    /// <summary>
    /// Returns true when a .New file exists in ~/Master/Stru and the matching .htm is either absent
    /// or last written earlier than the .New file. Without a .New file the result is always false.
    /// </summary>
    public bool ShowHelp(string SoftwareName)
    {
        bool b = File.Exists(HttpContext.Current.Server.MapPath("~/Master/Stru/" + SoftwareName + ".New"));
        if (b && !File.Exists(HttpContext.Current.Server.MapPath("~/Master/Stru/" + SoftwareName + ".htm")))
            return true;
        if (b && File.Exists(HttpContext.Current.Server.MapPath("~/Master/Stru/" + SoftwareName + ".htm"))
            && File.GetLastWriteTime(HttpContext.Current.Server.MapPath("~/Master/Stru/" + SoftwareName + ".New")) > File.GetLastWriteTime(HttpContext.Current.Server.MapPath("~/Master/Stru/" + SoftwareName + ".htm")))
            return true;

        return false;
    }

    /// <summary>
    /// Reads svid.xml on every call and filters its first table on sid. For example, SoftID 2 gives
    /// the filter "sid=2" and takes the svid of the first match. No match leaves 0, and an svid
    /// outside the Int16 range throws.
    /// </summary>
    public static int GetSurveyId(int SoftID)
    {
        DataSet ds = new DataSet();
        int iSvid = 0;
        ds.ReadXml(HttpContext.Current.Server.MapPath("~/master/sysfiles/svid.xml"));
        DataView dv = ds.Tables[0].DefaultView;
        dv.RowFilter = "sid=" + SoftID.ToString();
        if (dv.Count > 0)
        {
            iSvid = Convert.ToInt16(dv[0]["svid"]);
        }

        // A positive id whose software reports no installed year (0 or less) yields 0, even when
        // the file lists a survey for it.
        if (SoftID > 0 && CalriMex.UserPermission.getInstalledSwYear(SoftID) <= 0)
        {
            iSvid = 0;
        }

        return iSvid;
    }

    /// <summary>
    /// Always true here, unlike CoSw.V2Applicable, which reads application state.
    /// </summary>
    public static bool V2Applicable
    {
        get
        {
            return true;
        }
    }
}
