/*
 * Checks PKCS#12 (.pfx) certificate files in ~/Database/PfxFiles and records the accepted ones in
 * the database. Page_Load dispatches on RqType, or on RUNBYCO=1, and every such request ends the
 * response. The processing requests build tblPFXList from the session upload list or a folder
 * scan. RunFileProcess then tries each nonblank stored password on every file through ProcessFile.
 * ProcessFile opens the store, checks expiry, an O=PERSONAL subject part and a CID marker, looks
 * the PAN up, inserts a record, and renames the file with PROC_. Each result is a "code~text"
 * string, or "1~PAN~newname" on success, which RunFileProcess splits into the table's columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Text;
using Org.BouncyCastle.X509;
using System.Collections;
using Org.BouncyCastle.Pkcs;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Security.Cryptography;

public partial class Master_Setup_frmPfxProcess : System.Web.UI.Page
{
    private string belvanex = "";
    private string RunBy = "";
    private DataTable tblclients;
    /// <summary>
    /// Password rows filled by GetBelvanexTbl. RunFileProcess reads their DscPass1 to DscPass5
    /// columns.
    /// </summary>
    private DataTable tblpwd;
    NameValueCollection q;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// One row per file to process. SetPFXTable builds it, and RunFileProcess updates it in place
    /// with each file's result.
    /// </summary>
    private DataTable tblPFXList;
    /// <summary>
    /// When set, CopyPanClientList runs before processing, and RunFileProcess writes only SUCCESS
    /// instead of the rendered list.
    /// </summary>
    private bool isRunByCo = false;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        q = Request.QueryString;
        // RUNBYCO=1 alone, without RqType, is enough to enter the pending-folder branch below.
        if (q["RqType"] != null || q["RUNBYCO"] != null)
        {
            if (q["RUNBYCO"] != null && q["RUNBYCO"]=="1" )
            {
                isRunByCo = true;
            }
            // Clearing first means only the plain result text, or the rendered repeater, reaches
            // the client.
            Response.Clear();
            if (q["RqType"] == "ProcessUploaded")
            {
                this.RunBy = "UP";               
                // When the session has no list, an empty collection gives an empty table, and the
                // repeater renders no rows.
                StringCollection scList = (StringCollection)Session["PFXuploadedFiles"] ?? new StringCollection();
                SetPFXTable(scList);
                RunFileProcess();
            }
            else if (q["RqType"] == "ProcessPending" || isRunByCo)
            {
                if (isRunByCo )
                {
                    // Fills the hashed PAN list first, so the PAN lookup in ProcessFile has rows
                    // to match.
                    CopyPanClientList();
                }

                this.RunBy = "CO";                               
                if (!System.IO.Directory.Exists(Server.MapPath("~/Database/PfxFiles")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("~/Database/PfxFiles"));
                }

                // The scan lists every .pfx file; SetPFXTable then drops the ones already renamed
                // with PROC_.
                string[] sArr = System.IO.Directory.GetFiles(Server.MapPath("~/Database/PfxFiles"), "*.pfx");
                SetPFXTable(sArr);

                RunFileProcess();

            }
            else if (q["RqType"] == "ProcessFile")
            {
                if (!System.IO.Directory.Exists(Server.MapPath("~/Database/PfxFiles")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("~/Database/PfxFiles"));
                }
                // FileName is reduced to its bare name inside PfxFiles, and PfxBelvanex is the
                // only password tried. The raw status string is returned.
                string strResult = ProcessFile(q["FileName"], q["PfxBelvanex"]);
                Response.Write(strResult);
            }
            else if (q["RqType"] == "ReceivePFX")
            {
                try
                {
                    // Starts an executable from the site root and returns at once. Code 1 means
                    // only that the process started, not that it finished.
                    System.Diagnostics.Process.Start(Server.MapPath("~/ReadIEmail.exe"));                    
                    Response.Write("1~Successfully Started");
                }
                catch(Exception Ex)
                {
                    Response.Write("99~Error in processing " + Ex.Message);
                }
            }
            else if (q["RqType"] == "RemoveFiles")
            {
                if (!System.IO.Directory.Exists(Server.MapPath("~/Database/PfxFiles/Removed")))
                {
                    System.IO.Directory.CreateDirectory(Server.MapPath("~/Database/PfxFiles/Removed"));
                }
                // Names are separated by "~", with empty entries dropped. A missing sFiles
                // parameter makes Split throw.
                string[] sFiles = q["sFiles"].Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string sFile in sFiles)
                {
                    try
                    {
                        // Only the name part is kept, so each move is always from PfxFiles into
                        // its Removed subfolder.
                        string sName = Path.GetFileName(sFile.Trim());
                        // File.Move throws when the source is missing or the target name already
                        // exists in Removed. The empty catch skips that file, and the reply still
                        // reports success.
                        File.Move(Path.Combine(Server.MapPath("~/Database/PfxFiles"), sName),Path.Combine(Server.MapPath("~/Database/PfxFiles/Removed"), sName)   );
                    }
                    catch { }
                    
                }
                Response.Write("1~Successfully Completed");
            }
            Response.End();
        }
    }

    /// <summary>
    /// Loads the PAN client list at most once per target database. If the PANINSERTD marker row is
    /// absent, it reads ten-character PANs from three source tables over connection (0,0), stores a
    /// SHA-256 hash of each in PanHesh, appends the marker, and bulk-copies everything into
    /// tbl_co_dsc_ClientPANList over connection (99,0).
    /// </summary>
    private void CopyPanClientList()
    {
        string sCount = "Already Updated";
        dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);


        CalriMex.CommFunctions.dataConnSQL dcnMain = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        string exist = dcn.ExecSclrQryText("select ISNULL(COUNT(*),0) from tbl_co_dsc_ClientPANList where PanNo='PANINSERTD' and PanHesh='PAN INSERTED IN LIST'");
        sCount = sCount + " :" + exist;
        // A count above zero means an earlier run already copied the list and added the marker, so
        // nothing is copied again.
        if (Convert.ToDouble(exist) <= 0)
        {
            // UNION removes duplicate rows across the three sources. The outer filter trims
            // values, keeps only ten-character PANs, and excludes the literal values PANNOTREQD
            // and PANNOTAVBL.
            DataSet ds = dcnMain.FillDataset("select ltrim(rtrim(PanNo)) as PanNo, codeno, PanHesh "
        + "  from ( "
        + " select distinct paccno as PanNo, codeno, '' PanHesh from pmnam where nullif(paccno,'') is not null and len(paccno)=10 "
        + " union "
        + " select distinct PrPan,ClientId,'' from tblpr where nullif(PrPan,'') is not null and len(PrPan)=10 "
        + " union "
        + " select distinct signpan, deductorcode,'' from tbl_Tds_DeductorAddtionalInfo where nullif(signpan,'') is not null  and len(signpan)=10 "
        + " ) tbl where PanNo<>'PANNOTREQD' and PanNo<>'PANNOTAVBL' and len(ltrim(rtrim(PanNO)))=10",
        CommandType.Text);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {

                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // The hash is written as lowercase hex without dashes, computed from the PAN
                    // already trimmed by the query.
                    dr["PanHesh"] = ComputeSHA2Hash(dr["PanNo"].ToString());
                }

                // Values are positional: PanNo, codeno, PanHesh. This row is what the count query
                // above finds on later runs.
                ds.Tables[0].Rows.Add(new object[] { "PANINSERTD", "", "PAN INSERTED IN LIST" });

                // No column mappings are set, so SqlBulkCopy maps by ordinal: the destination
                // table's first three columns must be PanNo, codeno and PanHesh in that order.
                using (System.Data.SqlClient.SqlBulkCopy sbs = new System.Data.SqlClient.SqlBulkCopy(dcn.entDb.CreateConnection().ConnectionString))
                {
                sbs.DestinationTableName = "tbl_co_dsc_ClientPANList";
                // Sets a very long timeout, so copying a large list is not cut off.
                sbs.BulkCopyTimeout = int.MaxValue;
                sbs.WriteToServer(ds.Tables[0]);
                }

            }
        }

    }

    /// <summary>
    /// Builds tblPFXList from a StringCollection of session upload names, added as they are, or
    /// from a string[] of full paths from a folder scan. For the folder scan, only the file name is
    /// kept, and names starting with PROC_ are skipped. The type test is exact, so any other
    /// argument type leaves the table empty. Adding a single value fills the first column,
    /// FileName.
    /// </summary>
    private void SetPFXTable(Object objArry)
    {
        tblPFXList = new DataTable("tblPFXList");
        tblPFXList.Columns.Add(new DataColumn("FileName", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("FileName_O", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("StatusID", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("Status", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("Status_Text", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("New_Belvanex", typeof(string)));
        tblPFXList.Columns.Add(new DataColumn("SrNo", typeof(int)));

        // SrNo counts 1, 2, 3 and so on in the order rows are added, giving a running number for
        // the list.
        tblPFXList.Columns["SrNo"].AutoIncrement = true;
        tblPFXList.Columns["SrNo"].AutoIncrementSeed = 1;
        if (objArry.GetType() == typeof(StringCollection))
        {
            
            foreach ( string s in (StringCollection)objArry )
            {
                tblPFXList.Rows.Add(s.ToString());
            }
        }
        else if (objArry.GetType() == typeof(string[]))
        {                        
            string[] s = (string[])objArry;
            for (int i = 0; i < s.Length; i++)
            {
                string sItem = s[i];
                if (!new FileInfo(sItem.ToString()).Name.StartsWith("PROC_"))
                {
                    tblPFXList.Rows.Add(new FileInfo(sItem.ToString()).Name);
                }
            }
        }

       
    }

    /// <summary>
    /// For each file, passwords are tried row by row and from DscPass1 to DscPass5, stopping once a
    /// result no longer starts with "2~". For example, if row 1 has "a" (wrong, giving 2~) and then
    /// "b" (valid, giving 1~), no later password is tried, because the for condition is checked
    /// before each attempt.
    /// </summary>
    private void RunFileProcess()
    {
        GetBelvanexTbl();
        string sStatus = "";
        DataView dv = tblpwd.DefaultView;
        DataView dvPFX = tblPFXList.DefaultView;
        // Starts the CID list empty for this run; CheckInCIDList fills it on first need.
        CIDColl = new StringCollection();
        foreach (DataRowView drv in dvPFX)
        {
            dv.RowFilter = "";
            FileInfo fi = new FileInfo(GetAbsoluteFilePath(drv["FileName"].ToString()));
            // This stays as the result when every password is blank or all of them fail, so such a
            // file ends up Unprocessed with code 2.
            sStatus = "2~Password Not Available or File Currepted";
            foreach (DataRowView d in dv)
            {
                for (int i = 1; i <= 5 && sStatus.StartsWith("2~"); i++)
                {
                    if (d["DscPass" + i.ToString()].ToString().Trim() != "")
                    {
                        sStatus = ProcessFile(fi, d["DscPass" + i.ToString()].ToString().Trim());
                    }
                }
            }
            // Every status has at least two parts. On success, the third part is the new name:
            // "1~P~PROC_UP_a.pfx" gives StatusId 1, Status_Text P and FileName PROC_UP_a.pfx.
            String[] ssLst = sStatus.Split(new char[] { '~' });
            drv["StatusId"] = ssLst[0];
            drv["Status_Text"] = ssLst[1];
            drv["Status"] = "Unprocessed";

            if (ssLst[0] == "1")
            {                
                drv["Status"] = "Processed";
                drv["FileName_O"] = drv["FileName"];
                drv["FileName"] = ssLst[2];
            }
        }
        // Binding the table uses its default view, so this string sort applies: codes order as 99,
        // 6, 5, 4, 3, 2, 1, which puts errors first and processed files last.
        dvPFX.Sort = "StatusID desc";
        if( isRunByCo )
        {
            // RUNBYCO callers get only SUCCESS, whatever the results for each file were.
            Response.Write("SUCCESS");
            return;
        }
        dvPFX.RowFilter = "";
        dvPFX.Sort = "StatusID desc";
        rptList.DataSource = tblPFXList;
        rptList.DataBind();
        // Renders the repeater straight into the cleared response; Page_Load then ends the
        // response, so the rest of the page is never sent.
        System.Web.UI.HtmlTextWriter htmlTextWriter = new System.Web.UI.HtmlTextWriter(Response.Output);
        rptList.RenderControl(htmlTextWriter);
    }

    /// <summary>
    /// Resolves the given name inside PfxFiles, ignoring any directory part, then runs the full
    /// check.
    /// </summary>
    private string ProcessFile(string Flnm, string belvanex)
    {        
        Flnm = GetAbsoluteFilePath(Flnm);        
        FileInfo fi = new FileInfo(Flnm);
        return ProcessFile(fi,belvanex);
    }

    /// <summary>
    /// Returns the file's MD5 digest in uppercase hex. Each byte uses format X1, so bytes under
    /// 0x10 give one digit (0x0A gives "A"), and the result can be shorter than 32 characters.
    /// </summary>
    private string MD5Hash(string filename)
    {
        FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read, FileShare.Read, 8192);
        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
        md5.ComputeHash(fs);
        fs.Close();

        byte[] hash = md5.Hash;

        StringBuilder sb = new StringBuilder();
        foreach (byte b in hash)
        {
            sb.Append(string.Format("{0:X1}", b));
        }
        return sb.ToString();
    }

    /// <summary>
    /// Tells whether sCid is in the CID list. The list is loaded at most once per page instance
    /// from cer.dat beside the page, and only when that file's MD5 matches the expected value. The
    /// zip entries are read with a password and their text is split into lines. A missing or
    /// mismatched file, an empty list, or any exception gives false.
    /// </summary>
    private bool CheckInCIDList(string sCid)
    {
        try
        {
            if (CIDColl == null)
            {
                CIDColl = new StringCollection();
            }
            // sDt is set only after a successful load. bProcessed stops a second attempt even when
            // the first attempt found no usable file.
            if ( sDt == null ||  sDt.Length <= 0)
            {
                if (!bProcessed)
                {
                    bProcessed = true;
                    if (System.IO.File.Exists(Server.MapPath("cer.dat")) && MD5Hash(Server.MapPath("cer.dat")) == "808836F14F27E4E274F5573C24610")
                    {
                        ICSharpCode.SharpZipLib.Zip.ZipInputStream zis = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(Server.MapPath("cer.dat")));
                        zis.Password = "<zip-password>";
                        MemoryStream memStream = new MemoryStream();

                        ICSharpCode.SharpZipLib.Zip.ZipEntry entry;
                        // All entries are read into one buffer before splitting, so lines from
                        // every entry end up in a single list.
                        while ((entry = zis.GetNextEntry()) != null)
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];
                            while (true)
                            {
                                size = zis.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    memStream.Write(data, 0, size);
                                }
                                else
                                {
                                    break;
                                }
                            }

                        }
                        memStream.Position = 0;
                        StreamReader sr = new StreamReader(memStream);
                        string ss = sr.ReadToEnd();
                        // Splitting on both CR and LF with empty entries removed handles CRLF or
                        // LF line endings.
                        sDt = ss.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                        CIDColl.AddRange(sDt);
                    }
                }
            }
            if (CIDColl.Count > 0)
            {
               // StringCollection.Contains is an exact, case-sensitive match, so sCid must equal a
               // listed line character for character.
               return  CIDColl.Contains(sCid);                               
            }
        }
        catch (Exception)
        {
        }
        return false;
    }

    /// <summary>
    /// Lazily loaded CID lines, the lookup collection built from them, and the flag that stops
    /// reloading; all three are used only by CheckInCIDList.
    /// </summary>
    private string [] sDt;
    private StringCollection CIDColl;
    private bool bProcessed = false;

    /// <summary>
    /// Opens the PKCS#12 data with the given password and returns a status code: 1 accepted, 2
    /// wrong password, 3 PAN not found, 4 no O=PERSONAL, 5 expired, 6 no CID marker, 99 other
    /// error. On acceptance, it inserts a record with the file bytes and password, unless one
    /// already exists for the PAN and serial number, and renames the file with the PROC_ prefix.
    /// </summary>
    private string ProcessFile(FileInfo PfxFileInfo, string belvanex)
    {

        String strStatus = "99~Unknown Error";
        String fleNanme = PfxFileInfo.FullName;
        byte[] pfxData = File.ReadAllBytes(PfxFileInfo.FullName);
        X509Certificate[] chain = new X509Certificate[1];
        X509CertificateEntry[] cret = new X509CertificateEntry[0];
        string keyAliase = "";
        var stream = new MemoryStream(pfxData);

        if (stream != null && stream.Position > 0)
        {
            stream.Position = 0;
        }

        try
        {
            // A wrong password throws here; the catch below reports code 2 when the message
            // contains "wrong password".
            var store = new Pkcs12Store(stream, belvanex.ToCharArray());
            //get the key aliase
            IEnumerator enumAlize = store.Aliases.GetEnumerator();
            // Stops at the first alias that holds a private key. If none does, the loop leaves the
            // last alias in keyAliase.
            while (enumAlize.MoveNext())
            {
                keyAliase = Convert.ToString(enumAlize.Current);
                if (store.IsKeyEntry(keyAliase))
                    break;
            }
            //get private key
            var key = store.GetKey(keyAliase).Key;
            //get the chain certificate
            cret = store.GetCertificateChain(keyAliase);
            // After this, chain[0] is the certificate for the key alias, and its subject, serial
            // number and dates are read below.
            Array.Resize(ref chain, cret.Length);
            for (int i = 0;
                 i < cret.Length; i++)
                chain[i] = cret[i].Certificate;

            string subject = chain[0].SubjectDN.ToString();
            string serialnumber = chain[0].SerialNumber.ToString();
            string[] subjectwords = subject.Split(',');
            string pan = "";
            string name = "";
            string orgName = "";
            DateTime dtExpiryDate = chain[0].NotAfter;
            DateTime dtValidiFrom = chain[0].NotBefore;
            bool isCIDTrue = false;
            string email = "";
            // Only the first alternative name is read; each entry is a list whose second item
            // holds the name value.
            if (cret[0].Certificate.GetSubjectAlternativeNames() != null)
            {
                IEnumerator enumAr = cret[0].Certificate.GetSubjectAlternativeNames().GetEnumerator();
                if (enumAr.MoveNext())
                {
                    ArrayList arList = (ArrayList)enumAr.Current;
                    email = arList[1].ToString();
                }
            }

            bool orgNameOk = false;
            bool expiryOk = false;
            for (int i = 0; i < subjectwords.Length; i++)
            {
                // The offsets assume the attribute starts its comma-separated part:
                // "SERIALNUMBER=" is 13 characters and "CN=" is 3.
                if (subjectwords[i].Contains("SERIALNUMBER="))
                    pan = subjectwords[i].Substring(13);
                if (subjectwords[i].Contains("CN="))
                    name = subjectwords[i].Substring(3);
                // Spaces are removed and the text is uppercased first, so a spaced or lowercase "o
                // = Personal" still counts.
                if (subjectwords[i].Replace(" ", "").ToUpper().Contains("O=PERSONAL"))
                {
                    orgNameOk = true;
                }
                // OU=CIDT is tested before OU=CID because a CIDT part also contains "OU=CID".
                // orgName skips the first 9 characters here and the first 8 in the CID case.
                if (subjectwords[i].Contains("OU=CIDT"))
                {
                    orgName = subjectwords[i].Substring(9);
                    isCIDTrue = true;
                }
                else if (subjectwords[i].Contains("OU=CID"))
                    orgName = subjectwords[i].Substring(8);
            }

            // Despite its name, expiryOk is true when NotAfter has already passed, that is, when
            // the certificate has expired.
            if (dtExpiryDate < DateTime.Now )
            {
                expiryOk = true;
            }


            // Only the first failing check sets the status, in this order: expired, then
            // O=PERSONAL, then the CID marker.
            if (expiryOk)
            {
                strStatus = "5~Expired Certificate";
            }
            else if (!orgNameOk)
            {
                strStatus = "4~This is not a Class II Certificate";
            }
            else if (!isCIDTrue)
            {
                strStatus = "6~PFX not purchased from Selvalia or its associates ";
            }

            // A certificate without OU=CIDT can still qualify if its OU=CID value is in the
            // cer.dat list. If so, status 6 is replaced below when the other checks also pass.
            if (!isCIDTrue && orgName != "")
            {
                isCIDTrue = CheckInCIDList(orgName.Trim());
            }

            // For example, an unexpired certificate with O=PERSONAL and a listed CID gets here;
            // its status starts as 3 and becomes 1 only when a PAN row is found.
            if (!expiryOk && orgNameOk && isCIDTrue)
            {
                dcn = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                strStatus = "3~PAN Not found in Client List";
                // The PAN taken from the certificate subject is passed as @PanHesh with QType 102.
                DataSet ds = dcn.FillDataset("usp_co_dsc_ClientPANList", "@QType~@PanHesh", 102, pan);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    string PfxPanNo = "";
                    string ClientId = "";
                    String PfxFileNm = PfxFileInfo.Name;
                    PfxPanNo = dr["PanNo"].ToString();
                    ClientId = dr["codeno"].ToString();
                    // Chk counts existing records for this PAN and serial number. If one exists,
                    // the insert is skipped, but the file is still renamed and status 1 is
                    // returned.
                    string Chk = dcn.ExecSclrQry("usp_tax_processPfx", "@qrytype~@pfxPan~@PfxSrNo", "GetPfxExist", PfxPanNo, serialnumber);
                    if (Convert.ToInt16(Chk) <= 0)
                    {
                
            Database dbt =new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
                        
            DbCommand dbcmd = dbt.GetStoredProcCommand("usp_tax_processPfx");
                        dbt.AddInParameter(dbcmd, "@qrytype", System.Data.DbType.String, "INSERT");
                        dbt.AddInParameter(dbcmd, "@ClientId", System.Data.DbType.String, ClientId);
                        // The stored name carries the same PROC_ prefix that the rename below
                        // gives the file.
                        dbt.AddInParameter(dbcmd, "@pfxFileNm", System.Data.DbType.String, "PROC_" + PfxFileNm);
                        dbt.AddInParameter(dbcmd, "@pfxExpiryDt", DbType.DateTime, dtExpiryDate.ToString("dd-MMM-yyyy"));
                        dbt.AddInParameter(dbcmd, "@PfxBelvanex", System.Data.DbType.String, belvanex);
                        dbt.AddInParameter(dbcmd, "@pfxPAN", System.Data.DbType.String, PfxPanNo);
                        dbt.AddInParameter(dbcmd, "@pfxName", System.Data.DbType.String, name);
                        dbt.AddInParameter(dbcmd, "@pfxCid", System.Data.DbType.String, orgName);
                        dbt.AddInParameter(dbcmd, "@CalrimexDbNm", System.Data.DbType.String, CalriMex.DBConnect.GetDbName());
                        dbt.AddInParameter(dbcmd, "@EmailInPfx", System.Data.DbType.String, email);
                        dbt.AddInParameter(dbcmd, "@PfxSrNo", System.Data.DbType.String, serialnumber);
                        // The complete file bytes are stored; Processed_PFXList later serves them
                        // back as a download through GETPFX.
                        dbt.AddInParameter(dbcmd, "@PfxData", System.Data.DbType.Binary, pfxData);
                        dbt.ExecuteNonQuery(dbcmd);
                    }
                    string sRenameFileNm = "PROC_" + PfxFileInfo.Name;
                    string sToFilePath = Server.MapPath("~/Database/PfxFiles/" + sRenameFileNm);
                    // File.Move fails when the target exists, so an older PROC_ file with the same
                    // name is deleted first.
                    if (File.Exists(sToFilePath))
                    {
                        File.Delete(sToFilePath);
                    }
                    // Files already named PROC_ stay where they are. A name shorter than five
                    // characters makes Substring throw, which is reported as code 99.
                    if( PfxFileInfo.Name.Substring(0,5) != "PROC_")
                        File.Move(PfxFileInfo.FullName, sToFilePath);

                    strStatus = "1~" + PfxPanNo + "~" + sRenameFileNm;
                }
            }            
        }
        catch (Exception ex)
        {
            if (ex.Message.Contains("wrong password"))
            {
                strStatus = "2~Error:  wrong password or corrupted file.";
            }
            else
            {
                // Any other failure, such as an unreadable file or a database error, returns code
                // 99 with the message and stack trace.
                strStatus = "99~Error:" + ex.Message + ex.StackTrace;
            }
        }
        finally
        {
            // Runs on every path, including after a failed password.
            stream.Close();
        }
        return strStatus;

    }

    /// <summary>
    /// Keeps only the name part, so "x/UP_a.pfx" becomes UP_a.pfx inside PfxFiles.
    /// </summary>
    private string GetAbsoluteFilePath(string sFile)
    {
        sFile = Path.Combine(Server.MapPath("~/Database/PfxFiles"), Path.GetFileName(sFile));
        return sFile;
    }

    /// <summary>
    /// Uses the same procedure and QType 2 as the FrmUploadFile loader, so the passwords tried are
    /// the ones saved on that page. The first result table is assumed to exist.
    /// </summary>
    private void GetBelvanexTbl()
    {
        Database DatabaseCO = new CalriMex.Function.Function().GetDatabaseConnection(99, 0);
        DbCommand dbcmd;
        DataSet ds = new DataSet();
        dbcmd = DatabaseCO.GetStoredProcCommand("usp_co_dscExpiryList");
        DatabaseCO.AddInParameter(dbcmd, "@QType", System.Data.DbType.String, 2);
        ds = DatabaseCO.ExecuteDataSet(dbcmd);
        tblpwd = ds.Tables[0];
    }

    /// <summary>
    /// Returns the SHA-256 of the UTF-8 bytes as 64 lowercase hex characters; BitConverter's
    /// "AB-CD" form is lowercased and its dashes are removed.
    /// </summary>
    private string ComputeSHA2Hash(string input)
    {
        HashAlgorithm algorithm = new SHA256Managed();
        var inputBytes = System.Text.Encoding.UTF8.GetBytes(input);
        var hash = algorithm.ComputeHash(inputBytes);
        return BitConverter.ToString(hash).ToLower().Replace("-", "");
    }

}
