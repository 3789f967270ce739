/*
 * AJAX endpoint behind the Form 29B screen. On every request it reads the user, serial number,
 * party and assessment year from session and derives the financial year. It then makes sure a
 * per-year, per-party upload folder exists. On a non-postback request it dispatches on the
 * "dispatch" parameter to one of four handlers: load the grid, save one cell, upload a file or
 * delete a file. Grid and delete handlers answer with a JSON status object and end the response
 * through writeToEnd. The upload handler writes the stored file name as plain text. File names are
 * resolved only inside the party folder, through GetPathInFileLocation.
 */
#region Directives
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using Newtonsoft.Json;
using System.Collections.Specialized;
using System.IO;
using System.Data.SqlClient;
using CalriMex.Function;
#endregion
namespace ITF_CGST.ITForms
{
    #region public class
    public partial class form29B_Ajax : System.Web.UI.Page
    {

        #region Declaration
        private frontEndFunctions frn = new frontEndFunctions();
        private string constrs;
        private DataSet dst;
        private dataConnSQL dcn;
        string AssYear = "";
        string UserId = "";
        string SrNo = "";
        string PartyCode = "";
        string filelocation = "";
        NameValueCollection nvc;
        int finyear;
        #endregion



        #region Declaration

        protected new global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        protected new global::System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

        #endregion


        #region Form Base Events
        /// <summary>
        /// This method calls when page initializes 
        /// </summary>
        /// <param name="sender">reference to this class</param>
        /// <param name="e">arguments for event</param>
        protected void Page_Load(object sender, EventArgs e)
        {
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            // Request.Params merges query string, form fields, cookies and server variables, so a
            // handler parameter can arrive by any of these.
            nvc = new NameValueCollection(Request.Params);
            AssYear = Session["ITAssYear"].ToString();
            UserId = Session["ITUserId"].ToString();
            SrNo = Session["EditSrNo"].ToString();
            PartyCode = Session["ItPartyCode"].ToString();
            // The financial year is the assessment year minus one; for example "2019" gives 2018.
            // A non-numeric year throws FormatException.
            finyear = Convert.ToInt32(AssYear) - 1;
            // Each level of the upload folder is created if missing, ending at
            // FormsOtherThanITR/<finyear>/<PartyCode>.
            if (!Directory.Exists(Server.MapPath("~/QuareVex")))
                Directory.CreateDirectory(Server.MapPath("~/QuareVex"));
            if (!Directory.Exists(Server.MapPath("~/QuareVex/FormsOtherThanITR")))
                Directory.CreateDirectory(Server.MapPath("~/QuareVex/FormsOtherThanITR"));
            if (!Directory.Exists(Server.MapPath("~/QuareVex/FormsOtherThanITR/" + finyear.ToString())))
                Directory.CreateDirectory(Server.MapPath("~/QuareVex/FormsOtherThanITR/" + finyear.ToString()));

            if (!Directory.Exists(Server.MapPath("~/QuareVex/FormsOtherThanITR/" + finyear.ToString() + "/" + PartyCode)))
                Directory.CreateDirectory(Server.MapPath("~/QuareVex/FormsOtherThanITR/" + finyear.ToString() + "/" + PartyCode));
            // filelocation is the base folder that GetPathInFileLocation confines every file name
            // to.
            filelocation = Server.MapPath("~/QuareVex/FormsOtherThanITR/" + finyear.ToString() + "/" + PartyCode);

            dcn = new dataConnSQL(0,0);
            // Each handler ends or fills the response and returns. A request with no matching
            // dispatch value gets the normal page output.
            if (!IsPostBack)
            {
                if (nvc["dispatch"] != null && nvc["dispatch"] == "Get29BSectiongrid")
                {
                    Get29BSectiongrid();
                    return;
                }
                if (nvc["dispatch"] != null && nvc["dispatch"] == "SaveGridData")
                {
                    SaveGridData();
                    return;
                }
                if (nvc["dispatch"] != null && nvc["dispatch"] == "upload29BFile")
                {
                    upload29BFile();
                    return;
                }
                if (nvc["dispatch"] != null && nvc["dispatch"] == "Delete29BFile")
                {
                    Delete29BFile();
                    return;
                }
            }
        }//page_load
        #endregion
        public void Delete29BFile()
        {
            string ft1 = string.Empty, formatedfilepath = "";
            string t = "";
            try
            {
                 String Fname = "";
                // A missing FileName throws here; the catch reports it as a failed status.
                Fname = nvc["FileName"].ToString();
                formatedfilepath = GetPathInFileLocation(Fname);
                // A file that does not exist is not an error, and the reply is still success.
                if (File.Exists(formatedfilepath)) File.Delete(formatedfilepath);

                t = "{ \"status\":\"success\", \"data\":\"" + Fname + "\" }";
            }
            catch (Exception ex)
            {
                t = "{ \"status\":\"failed\", \"data\":\"" + ex.Message + "\" }";
            }
            writeToEnd(t);
        }//Delete29BFile


        public void upload29BFile()
        {
            string Fname = "";
            // The stored name is the id followed by the extension, for example FileId "12" and ext
            // ".pdf" give "12.pdf".
            Fname = nvc["FileId"] + nvc["ext"];
            String formatedfilepath = GetPathInFileLocation(Fname);
            // This exception is not caught in this method, so the client gets an error response
            // rather than JSON.
            if (IsServerExecutableFile(formatedfilepath))
                throw new ArgumentException("Invalid file name.");
            // Only the first posted file is saved, and it replaces any file already stored under
            // the same name.
            Request.Files[0].SaveAs(formatedfilepath);
            string str = Fname;
            Response.Write(str);
        } //upload29BFile
        public void SaveGridData()
        {
            string t = string.Empty;
            string t1 = "";
            try
            {
                int ID;
                // A missing or non-numeric Id leaves ID at 0, which selects an insert below.
                int.TryParse(nvc["Id"], out ID);
                String Col = nvc["ColId"];
                string dd = nvc["CellText"];
                #region set Value From form
                string constrs = (new Function()).GetDatabaseString(0, 0);
                using (SqlConnection con = new SqlConnection(constrs))
                {
                    con.Open();
                    SqlCommand cmd = new SqlCommand("usp_itf_Form29B_Tran", con);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The query type is chosen like this: ID > 0 with ActionType "DELETE" gives
                    // "4", ID > 0 otherwise gives "3", and ID <= 0 gives "2". ActionType is read
                    // only when ID > 0.
                    if (ID > 0)
                        if (nvc["ActionType"].ToString() == "DELETE")
                            cmd.Parameters.Add(new SqlParameter("@qryType", "4"));
                        else
                            cmd.Parameters.Add(new SqlParameter("@qryType", "3"));
                    else
                        //Insert 
                        cmd.Parameters.Add(new SqlParameter("@qryType", "2"));
                    cmd.Parameters.Add(new SqlParameter("@Id", ID));
                    cmd.Parameters.Add(new SqlParameter("@PartyCode", PartyCode));
                    cmd.Parameters.Add(new SqlParameter("@isFor", nvc["isFor"]));
                    cmd.Parameters.Add(new SqlParameter("@SrNo", SrNo));
                    cmd.Parameters.Add(new SqlParameter("@UserId",UserId));
                    cmd.Parameters.Add(new SqlParameter("@AssYear", AssYear));
                    // The client's ColId becomes the parameter name. For example, ColId "Amount"
                    // with CellText "500" adds @Amount = "500", so each call sends exactly one
                    // column value.
                    cmd.Parameters.Add(new SqlParameter("@"+Col, dd));
                    // The scalar result becomes the row id sent back; a null result converts to 0.
                    ID = Convert.ToInt32(cmd.ExecuteScalar());
                    con.Close();
                }

                
                #endregion
                // The reply looks like {"status":"success","data":{"id":15}}, so the client can
                // keep the id for later updates.
                t1 = "{ \"status\":\"success\", \"data\":{ \"id\":" + ID.ToString() + "}}";
            }
            catch (Exception ex)
            {
                t1 = "{ \"status\":\"failed\", \"data\":\"" + ex.Message + "\" }";
            }

            writeToEnd(t1);
        }
        #region Other Methods

        private void Get29BSectiongrid()
        {
            String t1 = "";
            DataSet dsobj;
            try
            {
                #region set Value From form
                // An empty or "0" serial number means no form header exists yet. Query type 6
                // returns one, and it is stored in session so later requests use it.
                if (SrNo == "0" || SrNo == "")
                {
                    dsobj = dcn.FillDataset("usp_itf_Form29B", "@qryType~@UserId~@SrNo~@PartyCode~@AssYear", 
                        new object[]{"6",UserId,SrNo,PartyCode,AssYear});
                    if (dsobj.Tables.Count > 0 && dsobj.Tables[0].Rows.Count > 0)
                    {
                        SrNo = dsobj.Tables[0].Rows[0][0].ToString();
                        Session["EditSrNo"] = SrNo;
                    }

                }
                // isFor is fixed to "3" here, while SaveGridData passes whatever isFor the client
                // sends.
                dst = dcn.FillDataset("usp_itf_Form29B_Tran", "@qryType~@UserId~@SrNo~@PartyCode~@isFor~@AssYear", 
                    new object[] {"1",UserId,SrNo, PartyCode, "3",AssYear});
                // Renaming the table sets its key in the serialized JSON.
                dst.Tables[0].TableName = "tbl";
                string sqry = "";
                // A second connection, built with its own arguments, reads the business-nature
                // lookup table.
                dataConnSQL dcn1 = new dataConnSQL(1, 2018);
                // The union adds a blank sector row, and UNION also removes duplicate sectors.
                sqry = "select '' as sector union SELECT Distinct sector From tbl_tax_businat18";
                DataTable dtsector = dcn1.FillDataset(sqry, CommandType.Text).Tables[0];

                sqry = "SELECT Distinct subsector,sector From tbl_tax_businat18 WHERE sector in (SELECT Distinct sector From tbl_tax_businat18); ";
                DataTable dtsubsector = dcn1.FillDataset(sqry, CommandType.Text).Tables[0];

                sqry = "SELECT DISTINCT code,subsector From tbl_tax_businat18  WHERE subsector in (SELECT Distinct subsector From tbl_tax_businat18);";
                DataTable dtcode = dcn1.FillDataset(sqry, CommandType.Text).Tables[0];

                // The names are set before merging, so each lookup becomes a separate table in
                // dst. The JSON then holds tbl, tblsec, tblsubsec and tblcode.
                dtsector.TableName = "tblsec";
                dtsubsector.TableName = "tblsubsec";
                dtcode.TableName = "tblcode";

                dst.Merge(dtsector);
                dst.Merge(dtsubsector);
                dst.Merge(dtcode);

                #endregion
                var Settings = new JsonSerializerSettings
                {
                    Formatting = Formatting.None,
                    NullValueHandling = NullValueHandling.Include
                };
                // Json.NET writes a DataSet as one object keyed by table name, with each table as
                // an array of row objects.
                t1 = JsonConvert.SerializeObject(dst, Settings);
                t1 = "{\"status\":\"success\",\"data\":" + t1 + "}";
            }
            catch (Exception ex)
            {
                t1 = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
            }

            writeToEnd(t1);
        }
        #endregion
        #region Helper Methods

        /// <summary>
        /// This method is useful to response from all store procedures and return to all div/user control from which we call this method
        /// </summary>
        /// <param name="content">write message which will  user control</param>
        private void writeToEnd(String content)
        {
            // Clearing drops anything already buffered, and End stops further page processing, so
            // the client receives only content.
            Response.Clear();
            Response.Write(content);
            Response.End();
        }

        private string GetPathInFileLocation(string name)
        {
            // The base path gets exactly one trailing separator. This way party "1234" cannot
            // prefix-match a sibling folder such as "1234X".
            string basePath = Path.GetFullPath(filelocation).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // GetFullPath resolves ".." segments, and a rooted name replaces the base in Combine.
            // For example, "../x.pdf" resolves outside the folder and is rejected below.
            string fullPath = Path.GetFullPath(Path.Combine(basePath, name ?? string.Empty));
            // A result equal in length to the base means the name was empty or pointed at the
            // folder itself.
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase) || fullPath.Length == basePath.Length)
                throw new ArgumentException("Invalid file name.");
            return fullPath;
        }

        /// <summary>
        /// Extensions are compared case-insensitively against the last extension of the file name.
        /// </summary>
        private static readonly string[] serverExecutableExtensions = { ".aspx", ".asp", ".ashx", ".asmx", ".asax", ".ascx", ".axd", ".svc", ".cshtml", ".vbhtml", ".config", ".master", ".cer", ".asa", ".cdx", ".rem", ".soap", ".xamlx", ".shtml", ".shtm", ".stm", ".cs", ".vb", ".dll", ".exe", ".bat", ".cmd", ".php", ".ps1" };

        private bool IsServerExecutableFile(string path)
        {
            // Trailing dots and spaces are trimmed first, so "a.aspx." is checked as ".aspx". Any
            // name containing a colon is rejected outright.
            string name = Path.GetFileName(path).TrimEnd('.', ' ');
            if (name.IndexOf(':') >= 0) return true;
            string ext = Path.GetExtension(name);
            return Array.Exists(serverExecutableExtensions, x => string.Equals(x, ext, StringComparison.OrdinalIgnoreCase));
        }
        #endregion
    }//pblic class form29b
    #endregion
}//namespace
