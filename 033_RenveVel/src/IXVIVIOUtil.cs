/*
 * Builds SQL Server connection strings from appSettings values, with two properties fixing the
 * catalog name, reads a party code from the current web session, and holds an en-US culture and a
 * set of date format patterns.
 */
using System;
using System.Configuration;
using System.Web;

using System.Globalization;

namespace RenveVel {
    public class IXVIVIOUtil {

        public static string ConnectionString {
            get {
                return ConnctionStringOfDB("CompuData");
            }
        }

        public static string ConnectionStringCalriMex {
            get {
                return ConnctionStringOfDB("CalriMex");
            }
        }

        /// <summary>
        /// A null or empty DatabaseName falls back to the CalriMex catalog, and any absent
        /// appSettings key makes ToString throw. For example, server srv, name X and integrated
        /// security give "Data Source=srv;Initial Catalog=X;Integrated Security=SSPI;".
        /// </summary>
        public static string ConnctionStringOfDB(string DatabaseName) {
            string DBServer = ConfigurationManager.AppSettings["DBServer"].ToString();
            ConfigurationManager.AppSettings["CODBName"].ToString();
            string UserId = ConfigurationManager.AppSettings["UID"].ToString();
            string Password = ConfigurationManager.AppSettings["BELVANEX"].ToString();

            // IntegratedSecurity must be "True" or "False", any case; other text makes
            // Convert.ToBoolean throw. When true, UID and BELVANEX are still read but not used.
            bool booIntegratedSecurity = Convert.ToBoolean(ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());

            if (string.IsNullOrEmpty(DatabaseName)) { //if dbname is not given open the commonly used DB that is CalriMex
                return "Data Source=" + DBServer + ";Initial Catalog=CalriMex;" + (booIntegratedSecurity ? "Integrated Security=SSPI" : "user id=" + UserId + "; password=" + Password) + ";";
            } else {
                return "Data Source=" + DBServer + ";Initial Catalog=" + DatabaseName + ";" + (booIntegratedSecurity ? "Integrated Security=SSPI" : "user id=" + UserId + "; password=" + Password) + ";";
            }
        }


        public static string PartyCode {
            get {
                // Needs a live request with session state, and a missing CodeNo entry throws on
                // ToString.
                return HttpContext.Current.Session["CodeNo"].ToString();
            }
        }

        /// <summary>
        /// These are instance fields, unlike the static members above, so reading them needs an
        /// object.
        /// </summary>
        public CultureInfo enUS = new CultureInfo("en-US");


        public string[] formatStrings = {"dd/MM/yyyy", "dd/MM/yy",
           "dd/MMM/yyyy", "MM/dd/yyyy", "yyyy-MM-dd", "dd-MM-yyyy", "dd/MM/yyyy hh:mm:ss",
           "dd-MMM-yy", "dd-MMM-yyyy"};
    }

}
