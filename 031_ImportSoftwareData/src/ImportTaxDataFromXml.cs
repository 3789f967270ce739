/*
 * Holds the settings for one import: a trimmed client id, form name, file name, folder path and a
 * year string parsed to an integer, plus SQL connections, datasets and a JSON object for later
 * work. The log method appends timestamped lines to import_error.txt at the web application root.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using MySql.Data.MySqlClient;
using System.Web;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using Ionic.Zip;
using System.IO.Compression;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ImportSoftwareData
{
    public partial class ImportTaxDataFromXml 
    {
        int iayear;
        /// <summary>
        /// Read-only view of iayear; stays 0 when the parameterless constructor is used.
        /// </summary>
        int Year { get { return iayear; } }

        string sclientid;
        string CodeNo { get { return sclientid; } }

        string sfilename;
        string sfolderpath;
        string sFormname;
        string sCommand;
        int vFormNo;
        System.Text.StringBuilder sbCommand;
        bool isJsonImport;
        DataSet ds;
        /// <summary>
        /// Created without a connection string, so one must be assigned before opening.
        /// </summary>
        SqlConnection sqlcon = new SqlConnection();
        SqlConnection sqlconmast = new SqlConnection();
        DataSet tds = new DataSet();

        int retval;
        Newtonsoft.Json.Linq.JObject jITR;

        public ImportTaxDataFromXml() { }

        // Class Initialization
        public ImportTaxDataFromXml(string clientid, string formname, string filename, string folderpath, string ayear)
        {
            // Trim throws NullReferenceException when clientid is null.
            sclientid = clientid.Trim();
            sfilename = filename;
            sfolderpath = folderpath;
            sFormname = formname;
            // "2021" gives 2021; null gives 0; non-numeric text throws FormatException.
            iayear = Convert.ToInt32(ayear);
        }

        /// <summary>
        /// Method to write content to file
        /// </summary>
        /// <param name="Content">Content to be written</param>
        private void log(string Content)
        {
            // Needs a live HttpContext; outside a web request Current is null and this throws.
            string phyPath = System.Web.HttpContext.Current.Server.MapPath("~/import_error.txt");
            Content = System.DateTime.Now.ToString() + ": " + Content + System.Environment.NewLine;
            // Creates the file if it does not exist.
            System.IO.File.AppendAllText(phyPath, Content);
        }
    }
}
