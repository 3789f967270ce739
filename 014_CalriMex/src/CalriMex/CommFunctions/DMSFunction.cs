/*
 * Stores documents and records them through the usp_dms_softwaredocs stored procedure.
 * InsertDocQueries and InsertDoc write file text under PData, checking each resolved path with
 * MapPathWithin before they create the folder or write the file, and then call the five-string
 * InsertDocDetail overload to record the row. Database rows are written by building a command on
 * connection 12, where @qryType names the action and each method differs only in which extra
 * parameters it sends. FileOtherInfo is instance state that the two longest insert calls read and
 * then clear, so it has to be set just before each such call.
 */
#region Using_Directives
using System;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web;
using System.IO;
using CalriMex.Function;
#endregion Using_Directives

namespace CalriMex.CommFunctions
{
    public class DMSFunction
    {
        public DMSFunction() { }
        
        public string FileOtherInfo = "";

        public enum DocByUser
        {
            Yes = 1,
            No = 2,
            Online =3,
            BALOPR = 4
        }

        /// <summary>
        /// Writes FileContent to PData/Queries/&lt;AssYear&gt;/&lt;codeno&gt;/&lt;FileNm&gt;,
        /// creating the folder first, and then records the file with SoftwareId QRY. A codeno or
        /// AssYear that climbs out with .. throws ArgumentException before the folder is made. A
        /// FileNm that does so throws before the file is written.
        /// </summary>
        public void InsertDocQueries(string codeno, string DocumentId, string AssYear, string FileNm, string FileContent)
        {
            string SoftwareId = "Queries";
            string ServerPath = "~/PData/Queries/" + AssYear + "/" + codeno;
            string FolderPath = MapPathWithin("~/PData/Queries", ServerPath);
            if (!Directory.Exists(FolderPath))
            {
                Directory.CreateDirectory(FolderPath);
            }
            // The file path is combined and checked again on its own, because FileNm can hold
            // separators or .. segments that the folder check never saw.
            ServerPath = System.IO.Path.Combine(ServerPath, FileNm);
            // WriteAllText replaces any existing file of that name rather than adding to it.
            File.WriteAllText(MapPathWithin("~/PData/Queries", ServerPath), FileContent);
            SoftwareId = "QRY";
            // The row is recorded only after the file is written, so if the path check or the
            // write throws, no row is added.
            InsertDocDetail(codeno, DocumentId, AssYear, SoftwareId, FileNm);
        }


        /// <summary>
        /// SoftwareId is appended directly to "Renlarel" with no separator, so "ITR" gives
        /// PData/RenlarelITR/&lt;AssYear&gt;/&lt;codeno&gt;. The only bound checked here is PData
        /// itself.
        /// </summary>
        public void InsertDoc(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FileContent)
        {
            string ServerPath = "~/PData/Renlarel" + SoftwareId + "/" + AssYear + "/" + codeno;
            string FolderPath = MapPathWithin("~/PData", ServerPath);
            if (!Directory.Exists(FolderPath))
            {
                Directory.CreateDirectory(FolderPath);
            }
            ServerPath = System.IO.Path.Combine(ServerPath, FileNm);
            // This follows the same order as InsertDocQueries: a throw from the path check or from
            // the write leaves no database row.
            File.WriteAllText(MapPathWithin("~/PData", ServerPath), FileContent);
            InsertDocDetail(codeno, DocumentId, AssYear, SoftwareId, FileNm);
        }

        /// <summary>
        /// Maps both virtual paths to physical ones and resolves any .. segments with GetFullPath.
        /// It returns the full path only when that path starts with the base directory, and
        /// otherwise throws. It needs a current HttpContext, since it calls Server.MapPath.
        /// </summary>
        private static string MapPathWithin(string BaseVirtualPath, string VirtualPath)
        {
            // The base gets exactly one trailing separator, so a sibling folder does not pass the
            // prefix test. With base C:\site\PData\, C:\site\PData2\x fails and C:\site\PData\x
            // passes. The base folder itself, C:\site\PData with no trailing separator, also
            // fails.
            string BaseDir = Path.GetFullPath(HttpContext.Current.Server.MapPath(BaseVirtualPath)).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string FullPath = Path.GetFullPath(HttpContext.Current.Server.MapPath(VirtualPath));
            // Case is ignored, so a path to the same folder written in different case still
            // passes.
            if (!FullPath.StartsWith(BaseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("The path lies outside the document folder.");
            }
            return FullPath;
        }


        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm)
        {


            // Each call gets a fresh Database and runs one command; nothing here joins calls into
            // a transaction.
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string BranchId, int DocumentId, int AssYear, string SoftwareId, string FileNm, string FilePath, DocByUser docbyUser)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@SubType", DbType.String, BranchId);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            // These checks are separate ifs, but since the values differ, at most one of them adds
            // @docbyUser.
            if (docbyUser == DocByUser.Yes) 
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "Y");
            }
            if (docbyUser == DocByUser.No)
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "N");
            }
            if (docbyUser == DocByUser.Online)
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "O");
            }
                
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string BranchId, int DocumentId, int AssYear, string SoftwareId, string FileNm, string FilePath, string EntryDate, DocByUser docbyUser)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@SubType", DbType.String, BranchId);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@EntryDate", DbType.String, !string.IsNullOrEmpty(EntryDate) ? EntryDate : Convert.DBNull);
            if (docbyUser == DocByUser.Yes)
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "Y");
            }
            if (docbyUser == DocByUser.No)
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "N");
            }
            if (docbyUser == DocByUser.Online)
            {
                db.AddInParameter(Cmd, "@docbyUser", DbType.String, "O");
            }

            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath)
        {


            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@docbyUser", DbType.String, docbyUser);
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, int Period)
        {


            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@Period", DbType.Int16, Period);
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser, int Period)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@docbyUser", DbType.String, docbyUser);
            db.AddInParameter(Cmd, "@Period", DbType.Int16, Period);
            PrideDorDb.ExecuteNonQuery(db, Cmd);

        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser, int Period, string SubType)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@docbyUser", DbType.String, docbyUser);
            db.AddInParameter(Cmd, "@Period", DbType.Int16, Period);
            db.AddInParameter(Cmd, "@SubType", DbType.String, SubType);
            // Text that is only whitespace counts as empty and is not sent, but text that is sent
            // goes untrimmed.
            if (FileOtherInfo.Trim() != "")
            {
                db.AddInParameter(Cmd, "@FileOtherInfo", DbType.String, FileOtherInfo);
            }
            PrideDorDb.ExecuteNonQuery(db, Cmd);
            // The reset runs only after ExecuteNonQuery returns. If the command throws, the old
            // text stays and goes out with the next call.
            FileOtherInfo = "";
        }


        public void PartyExists(string codeno, string SoftwareId, string AssYear, int Period, string SubType, string OtherInfo)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "PartyExists");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@Period", DbType.Int16, Period);
            db.AddInParameter(Cmd, "@SubType", DbType.String, SubType);
            db.AddInParameter(Cmd, "@FileOtherInfo", DbType.String, OtherInfo);
            PrideDorDb.ExecuteNonQuery(db, Cmd);
        }


        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, int Period, int QuarterNo)
        {
        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser, int Period, int QuarterNo)
        {
        }

        public void InsertDocDetail(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser, int Period, int QuarterNo, string FormNo)
        {
        }


        public void InsertDocDetailGst(string codeno, string DocumentId, string AssYear, string SoftwareId, string FileNm, string FilePath, string docbyUser, int Period, string SubType, int months)
        {
            Database db = new Function.Function().GetDatabaseConnection(12);
            DbCommand Cmd = db.GetStoredProcCommand("usp_dms_softwaredocs");
            db.AddInParameter(Cmd, "@qryType", DbType.String, "InsertDocDetail");
            db.AddInParameter(Cmd, "@codeno", DbType.String, codeno);
            db.AddInParameter(Cmd, "@documentid", DbType.String, DocumentId);
            db.AddInParameter(Cmd, "@assyear", DbType.String, AssYear);
            db.AddInParameter(Cmd, "@SoftwareId", DbType.String, SoftwareId);
            db.AddInParameter(Cmd, "@FileNm", DbType.String, FileNm);
            db.AddInParameter(Cmd, "@FilePath", DbType.String, FilePath);
            db.AddInParameter(Cmd, "@docbyUser", DbType.String, docbyUser);
            db.AddInParameter(Cmd, "@Period", DbType.Int16, Period);
            db.AddInParameter(Cmd, "@SubType", DbType.String, SubType);
            db.AddInParameter(Cmd, "@months", DbType.Int16, months);

            if (FileOtherInfo.Trim() != "")
            {
                db.AddInParameter(Cmd, "@FileOtherInfo", DbType.String, FileOtherInfo);
            }
            PrideDorDb.ExecuteNonQuery(db, Cmd);
            FileOtherInfo = "";
        }
    }
}
