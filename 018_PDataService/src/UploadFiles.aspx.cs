/*
 * Accepts image uploads posted with Save=true and saves each one under uploadedPhoto with a random
 * four-digit prefix. It reads the EXIF taken date when one is present, inserts a row into
 * tbl_DMS_User_Photo_Detail_Photo, and keeps the inserted rows in a DataTable held in session
 * across requests. A request with no query string clears that session table. GetDataTable supplies
 * the empty table the first time it is needed. If the insert fails, the saved file is deleted and
 * the exception is rethrown.
 */
using System;
using Microsoft.Practices.EnterpriseLibrary.Data; 
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Imaging;
using System.Text;
using System.IO;
using System.Globalization;
 
public partial class CompuDMS_UploadFiles : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // With no query-string keys at all, the page only clears the session table, so a plain
        // load starts a fresh upload list.
        if (Request.QueryString.HasKeys() == false)
        {
            Session["UploadedFiles"] = null;
            return;
        }
        if (Request.QueryString["Save"] != null && Request.QueryString["Save"].Equals("true"))
        {
            if (Request.Files.Count > 0)
            {
                string workingpath = Server.MapPath(Request.ApplicationPath + "/CompuDMS/uploadedPhoto");
                // Next(1000, 9999) yields 1000 to 9998. The number prefixes the saved name and
                // also becomes PhNo; for example, 4821 and beach.JPG give 4821beach.JPG. It is not
                // checked for uniqueness.
                Random Rnd = new Random();
                for (int J = 0; J < Request.Files.Count; J++)
                {
                    HttpPostedFile NewFile = Request.Files[J];
                    if (NewFile.ContentLength > 0)
                    { 

                        string ext = Path.GetExtension(NewFile.FileName).ToLowerInvariant();
                        // The extension test uses the lower-cased value, but PhType keeps the
                        // original case. Files with any other extension are skipped without a
                        // message.
                        if (ext != ".jpg" && ext != ".jpeg" && ext != ".png" && ext != ".gif" && ext != ".bmp" && ext != ".tif" && ext != ".tiff")
                            continue;
                        int i = Rnd.Next(1000, 9999);
                        string imgNo = i.ToString();

                        DataTable tbl = null;
                        if (Session["UploadedFiles"] == null)
                            tbl = GetDataTable();
                        else
                            tbl = (DataTable)Session["UploadedFiles"];

                        DataRow row = tbl.NewRow();
                        row["PhNo"] = imgNo;
                        row["PhTitle"] = (Path.GetFileNameWithoutExtension(NewFile.FileName));
                        row["PhType"] = Path.GetExtension(NewFile.FileName);
                        NewFile.SaveAs(Path.Combine(workingpath, imgNo + row["PhTitle"] + row["PhType"]));

                        string takenDate = null;
                        PropertyItem[] propItems;
                        // The saved file is reopened as a bitmap only to read its property items.
                        // The using block releases the file so the catch below can delete it.
                        using (System.Drawing.Image myimage = new System.Drawing.Bitmap(Path.Combine(workingpath, imgNo + row["PhTitle"] + row["PhType"])))
                            propItems = myimage.PropertyItems;

                        System.Text.ASCIIEncoding myEncoding = new System.Text.ASCIIEncoding();
                        #region "Direct DB Save"
                         
                        // Tag 0x9003 is EXIF DateTimeOriginal, an ASCII string that ends in a NUL.
                        // The NUL is stripped before parsing with the fixed colon-separated
                        // pattern.
                        foreach (PropertyItem myItem in propItems)
                            if (myItem.Id.ToString("x").Equals("9003"))
                            {
                                takenDate = myEncoding.GetString(myItem.Value);
                                break;
                            }
                        if (takenDate != null)
                        {
                            takenDate = takenDate.Replace("\0", "");
                            row["Taken_On"] = DateTime.ParseExact(takenDate, "yyyy:MM:dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
                        }
                        // Add_On is stored as text and converted back by Convert.ToDateTime when
                        // the insert is built.
                        row["Add_On"] = DateTime.Now.ToString("yyyy/MMM/dd HH:mm:ss");

                        try
                        {
                            int Name_id = 0;
                            // The trailing SELECT SCOPE_IDENTITY() makes ExecuteScalar return the
                            // new RowId. Name_id is always 0 and CodeNo is empty. Both dates are
                            // sent as dd/MMM/yyyy text, so their times are dropped.
                            string cmdText = "INSERT INTO tbl_DMS_User_Photo_Detail_Photo (PhNo, PhTitle, PhType, Name_id, Taken_On, Add_On, Userid, CodeNo) " +
                                "VALUES (" + imgNo + ",'" + Convert.ToString(row["PhTitle"]).Replace("'", "''") + "','" + Convert.ToString(row["PhType"]).Replace("'", "''") + "'," + Name_id + "," +
                                (row["Taken_On"] == DBNull.Value ? "NULL" : "'" + Convert.ToDateTime(row["Taken_On"]).ToString("dd/MMM/yyyy") + "'") + ",'" +
                                Convert.ToDateTime(row["Add_On"]).ToString("dd/MMM/yyyy") + "'," + Session["UserId"].ToString() + ",''); SELECT SCOPE_IDENTITY()";

                            DMSCommFunction ExeSql = new DMSCommFunction();
                            object rowId = ExeSql.ExecuteScalar(cmdText);

                            if (rowId != null && Convert.ToInt32(rowId) > 0)
                            {
                                row["RowId"] = rowId;

                                // New rows go to the top and Srno is renumbered 1..n, so the
                                // latest upload is number 1. DataTable column lookup is
                                // case-insensitive, so Srno finds the SrNo column.
                                tbl.Rows.InsertAt(row, 0);
                                for (int I = 0; I < tbl.Rows.Count; I++)
                                   tbl.Rows[I]["Srno"] = I + 1;
                            }
                        }
                        catch
                        {
                            // A failed insert removes the file just saved before the exception
                            // propagates, so no file is left without a row.
                            File.Delete(Path.Combine(workingpath, imgNo + row["PhTitle"] + row["PhType"]));
                            throw;
                        }
                        #endregion

                        Session["UploadedFiles"] = tbl;

                   }
                }
            }
            Response.Write(" ");
        }
    }

    protected void lnkUpload_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Returns the first table of a query filtered on RowId = -1, which is used for its set of
    /// columns. SrNo and Names are placeholder columns filled in memory.
    /// </summary>
    protected DataTable GetDataTable()
    {
        string SqlCmd = "SELECT tpdp.RowId, NULL SrNo, PhNo, PhTitle, PhType, Category, tpdp.Album_id, tpda.Title, tpdp.Name_id, '' Names, tpdp.[Event]," +
               " tpdp.Venue, tpdp.Place, Add_by, Taken_On, Add_On, Other_Loc, tpdp.Userid, tpdp.CodeNo" +
               " FROM tbl_DMS_User_Photo_Detail_Photo tpdp" +
               " LEFT JOIN tbl_DMS_User_Photo_Detail_Album tpda ON tpda.Album_id = tpdp.Album_id AND tpda.Userid = tpdp.Userid AND tpda.CodeNo = tpdp.CodeNo" +
               " WHERE tpdp.RowId = -1";

        DMSCommFunction ClsExe = new DMSCommFunction();
        DataSet DS = ClsExe.ExecuteDataSet(SqlCmd);
        return DS.Tables[0];
    }

}
