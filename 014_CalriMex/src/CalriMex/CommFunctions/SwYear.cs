/*
 * Resolves the working year for a software id or name and caches it in the session under a key per
 * software id, so only the first call for an id in a session queries the database. Names become
 * ids through a master lookup. The string forms render the year as a span, such as "2010-2011".
 */
using System;
using System.Data;
using System.Web;
using CalriMex.CommFunctions;

namespace CalriMex.CommFunctions
{

    public class SwYear
    {
        public static int GetYear(int SwId)
        {
            return GetDBYear(SwId);
        }
        public static int GetYear(string SwName)
        {
            return GetDBYear(SwName);
        }


        public static string sGetYear(int SwId)
        {
            int Iyear = GetDBYear(SwId);
            // For example, a year of 2010 is returned as "2010-2011".
            return Iyear.ToString() + "-" + (Iyear + 1).ToString();
        }
        public static string sGetYear(string SwName)
        {
            int Iyear = GetDBYear(SwName);
            return Iyear.ToString() + "-" + (Iyear + 1).ToString();
        }

        public static int GetDBYear(int SwId)
        {

            // A non-blank value already in the session wins and skips the query.
            if (HttpContext.Current.Session["SwUserYear" + SwId.ToString()] != null && HttpContext.Current.Session["SwUserYear" + SwId.ToString()].ToString().Trim() != "")
            {
                return Convert.ToInt32(HttpContext.Current.Session["SwUserYear" + SwId.ToString()]);
            }

            // With no user in the session, the lookup runs for user id 1.
            int UserId = 1;
            if (HttpContext.Current.Session["UserId"] != null && HttpContext.Current.Session["UserId"].ToString().Trim() != "")
            {
                UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);
            }


            // This fallback is used when the query returns no row or a blank year, and it is
            // cached like a real result.
            int iYear = 2008;
            dataConnSQL myData = new dataConnSQL();
            DataSet ds = myData.FillDataset("Usp_Mst_Sw_Year", "@SoftwareId~@UserId~@Qtype", SwId, UserId, 3);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["Year"].ToString().Trim() != "")
            {
                iYear = Convert.ToInt16(ds.Tables[0].Rows[0]["Year"]);
                // Clamp: when the row belongs to user 1 and its year is later than the installed
                // year, the installed year is used, provided it exceeds 2000. For example, a row
                // year of 2012 with an installed year of 2010 gives 2010.
                if (ds.Tables[0].Rows[0]["UserId"].ToString().Trim() == "1" && Convert.ToInt16(ds.Tables[0].Rows[0]["Year"]) > UserPermission.getInstalledSwYear(SwId) && UserPermission.getInstalledSwYear(SwId) > 2000)
                {
                    iYear = UserPermission.getInstalledSwYear(SwId);
                }
            }

            // Caching here means later changes in the database are not seen until the session ends
            // or the key is cleared.
            HttpContext.Current.Session["SwUserYear" + SwId.ToString()] = iYear;
            return iYear;
        }


        public static int GetDBYear(string SwName)
        {
            return GetDBYear(GetSwId(SwName));

        }

        /// <summary>
        /// Prefixes "Compu" unless the name already starts with it in any letter case, so "Abc" is
        /// looked up as "CompuAbc".
        /// </summary>
        public static int GetSwId(string SwName)
        {

            if (!SwName.ToUpper().StartsWith("Compu".ToUpper()))
            {
                SwName = "Compu" + SwName;
            }

            // "Calrimex" maps straight to 0 without a lookup, the same value as an unknown name.
            if (SwName.ToUpper().Trim() == "Calrimex".ToUpper())
            {
                return 0;
            }

            dataConnSQL myData = new dataConnSQL();
            DataSet ds = myData.FillDataset("Usp_Mst_SoftwareMaster", "@SwName", SwName);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["SoftwareID"].ToString().Trim() != "")
            {
                return Convert.ToInt16(ds.Tables[0].Rows[0]["SoftwareID"]);
            }
            // No row or a blank id gives 0, and GetDBYear then runs its query with id 0.
            return 0;

        }

    }

}
