/*
 * Imports a saved email file into the document tables. The sender's address picks a client, a new
 * document id is taken as the current maximum plus one, and the body is written to disk and
 * recorded. Each attachment that is not .exe, .cmd or .bat then gets its own row, numbered within
 * the document, and its bytes are copied to the attachment folder. The session supplies UserId,
 * ASSID, SoftLevel, STYPE, DmsGuid and UserNm, so the method runs only inside a web request. A
 * static flag decides whether new documents start approved.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex;

public class ReadMails
{
    /// <summary>
    /// Static, so one value is shared by every instance and request in the application. When true,
    /// new documents start with Doc_IsApprove 0.
    /// </summary>
    public static bool IsapprovalApply = false;
    public ReadMails()
    {
    }

    /// <summary>
    /// Doubles single quotes so text can sit inside a SQL string literal, turning O'Neil into
    /// O''Neil; null becomes an empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    public void reademail(string sFilePath)
    {
        // A missing UserId converts to 0 rather than throwing.
        int Doc_UserId = Convert.ToInt32(HttpContext.Current.Session["UserId"]);


        // The mail file stays open while it is parsed and is closed in the finally block whatever
        // happens.
        FileStream fs = new FileStream(sFilePath, FileMode.Open);
        try
        {
        CalriMex.Mine.SharpMessage sMail = new CalriMex.Mine.SharpMessage(fs);
        String ClientId="",ClientNm="";
        bool IsHTML = sMail.HasHtmlBody;
        String strBody = sMail.Body;

        String strSubject = sMail.Subject;
        String su = sMail.FromAddress;
        String fr = sMail.From;

        dmsutil docmain = new dmsutil();
        string qry = "";
        string sMFilePath = "";
        string connStr = DBConnect.GetDbName();

       


       // Matches the sender address against either mail column in the database named by DBConnect,
       // skipping deleted rows and rows with a change date. With no match, ClientId and ClientNm
       // stay empty. This lookup always uses the Express call.
       qry = "SELECT top 1 p.CodeNo,p.[name] FROM " + connStr + ".dbo.pmadd," + connStr + ".dbo.pmnam p WHERE (mailid1='" + SqlText(su) + "' OR mailid2='" + SqlText(su) + "') AND isdeleted=0 AND isnull(p.changedt,'')='' AND isnull(pmadd.changedt,'')='' AND p.codeno=pmadd.CodeNo";
       DataSet dsD = docmain.GetDataSetExpress(qry);
       if (dsD.Tables[0].Rows.Count > 0)
       {
           ClientId = dsD.Tables[0].Rows[0][0].ToString() ; 
           ClientNm =  dsD.Tables[0].Rows[0][1].ToString(); 
       }


        qry = "SELECT CASE WHEN MAX(Doc_id) IS NULL THEN 0 ELSE MAX(Doc_id) END FROM tbl_DMS_DocumentMain";
        int maxid ;
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            maxid = Convert.ToInt32(docmain.GetDataScalerExpress(qry));
        else
            maxid = Convert.ToInt32(docmain.GetDataScalerCompact(qry));

        // The next Doc_id is the table maximum plus one: an empty table gives 0 and then 1, and a
        // maximum of 41 gives 42.
        if (maxid <= 0) maxid = 1; else maxid = maxid + 1;
        int DocStatus = 1; // 1 IsApprove

        if (IsapprovalApply) DocStatus = 0;

        qry = "INSERT INTO tbl_DMS_DocumentMain(Doc_id,Doc_Versionid,Doc_UserId,Doc_AssId,Doc_IsRecycled,Doc_IsApprove) VALUES(" + maxid + ",1," + Doc_UserId + "," + HttpContext.Current.Session["ASSID"].ToString() + ",0," + DocStatus.ToString() + " )";

        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            docmain.UpdateDataExpress(qry);
        else
        docmain.UpdateDataCompact(qry);
        docmain.InsertInLog(qry);



        // With user 7 and id 42, the DMS session type gives Dmsdoc_7_42; any other STYPE gives
        // Dmsdoc42.
        string sFP = "Dmsdoc_" + Doc_UserId.ToString() + "_" + maxid.ToString();
        if (HttpContext.Current.Session["STYPE"].ToString() != "DMS")
            sFP = "Dmsdoc" + maxid.ToString();
        sMFilePath = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath + @"/RenlarelDMS/uploadedFiles/" + sFP + ".htm");
        // A body without HTML is saved as .txt instead of .htm; the same choice sets Doc_Ext
        // below.
        if (IsHTML == false) sMFilePath = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath + @"/RenlarelDMS/uploadedFiles/" + sFP + ".txt");

        File.WriteAllText(sMFilePath, strBody);

        FileInfo fi = new FileInfo(sMFilePath);
        // The saved file's length in bytes becomes Doc_Size.
        double imageSize = fi.Length;

        //for reply/replyall
        qry = "Delete from tbl_DMS_DocContent where Doc_Id=" + maxid + " and Doc_Versionid=1 and isnull(Doc_IsAttach,0)=0";   // 0 is Doc_IsAttach False
        // The delete and the content insert both run only when SoftLevel is Express; other levels
        // store no content row here.
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            docmain.UpdateDataExpress(qry);
        // Inserting content into DB
        qry = "INSERT INTO tbl_DMS_DocContent(Doc_id,Doc_Versionid,Doc_Content,Doc_UserId,Doc_AssId,Doc_IsAttach) VALUES(" + maxid + ",1,'" + SqlText(strBody) + "'," + Doc_UserId + "," + HttpContext.Current.Session["ASSID"].ToString() + ",0 )";  // 0 is Doc_IsAttach False

           if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
              docmain.UpdateDataExpress(qry);
        // Fills the row inserted above with type -2, the name Mail, the subject as title, the
        // client found earlier and today's date as dd-MMM-yyyy text.
        qry = "update tbl_DMS_DocumentMain set  Doc_Type=-2, Doc_Ext= '" + (IsHTML ? ".htm" : ".txt") + "',  Doc_SessionId= '" + HttpContext.Current.Session["DmsGuid"].ToString() + "',  Doc_Size=" + imageSize + ", Doc_DepttLevel= " + 1 + ", Doc_Title= '" + SqlText(strSubject) + "', Doc_CaptureBy= " + Doc_UserId + ", Doc_IsShared= 0, Doc_Name= 'Mail', Doc_Clientid='"+ SqlText(ClientId) +"', Doc_Clientnm='"+ SqlText(ClientNm) +"', Doc_CreateDt= '" + System.DateTime.Now.ToString("dd-MMM-yyyy") + "', Doc_CaptureBynm= '" + SqlText(HttpContext.Current.Session["UserNm"].ToString()) + "' where Doc_id=" + maxid + " and Doc_Versionid=1";
        if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
            docmain.UpdateDataExpress(qry);  
        else
            docmain.UpdateDataCompact(qry); 

        foreach (CalriMex.Mine.SharpAttachment safBody in sMail.Attachments)
        {

            int maxidA;
             // Attachment ids count from 1 within each document.
             qry = "SELECT CASE WHEN MAX(Attach_Id) IS NULL THEN 0 ELSE MAX(Attach_Id) END FROM tbl_dms_DocAttachment where Attach_PId=" + maxid;
            if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
                maxidA = Convert.ToInt32(docmain.GetDataScalerExpress(qry));
            else
                maxidA = Convert.ToInt32(docmain.GetDataScalerCompact(qry));

            if (maxidA <= 0) maxidA = 1; else maxidA = maxidA + 1;

            sMFilePath = HttpContext.Current.Server.MapPath(HttpContext.Current.Request.ApplicationPath + @"/RenlarelDMS/Attachmnet/");

            imageSize = safBody.Size;
            string nfName;
            // The extension is the text from the last dot onward, compared without regard to case.
            // A name with no dot gets an empty extension and is kept.
            int extPos = safBody.Name.LastIndexOf(".");
            string bExt = extPos >= 0 ? safBody.Name.Substring(extPos) : "";
            string bExtLower = bExt.ToLowerInvariant();

            if (bExtLower != ".exe" && bExtLower != ".cmd" && bExtLower != ".bat")
            {
                // The file is saved under a generated name of the form Attach_user_doc_attachment
                // with no extension, while the original name and extension go into the row.
                nfName = "Attach_" + Doc_UserId.ToString() + "_" + maxid.ToString() + "_" + maxidA.ToString();
                qry = "INSERT INTO tbl_dms_DocAttachment(Attach_Id,Attach_PId,Attach_Desc,AttachUserId,Attach_Ext,Attach_Name,AttachAssId) VALUES(" + maxidA + "," + maxid + ",'" + nfName + "'," + Doc_UserId + ",'" + SqlText(bExt) + "','" + SqlText(safBody.Name) + "'," + HttpContext.Current.Session["ASSID"].ToString() + "  )";
                if (HttpContext.Current.Session["SoftLevel"].ToString() == "Express")
                    docmain.UpdateDataExpress(qry);
                else
                    docmain.UpdateDataCompact(qry);
                docmain.InsertInLog(qry);

                string caIData = docmain.GetOcrText(safBody.Stream, bExt).Replace("'", "`");

                string nfASPath = sMFilePath + nfName;

                System.IO.FileStream nfileBody = new System.IO.FileStream(nfASPath, System.IO.FileMode.Create);

                // Copies in 256-byte blocks until Read returns 0.
                int bufferSize = 256;
                byte[] bytesBody = new byte[bufferSize];
                // Rewinds the stream so the copy starts at the first byte, whatever position the
                // OCR read left.
                safBody.Stream.Position = 0;
                int iBody = safBody.Stream.Read(bytesBody, 0, bufferSize);
                while (iBody > 0)
                {
                    nfileBody.Write(bytesBody, 0, iBody);
                    iBody = safBody.Stream.Read(bytesBody, 0, bufferSize);
                }

                safBody.Stream.Close();
                nfileBody.Close();
                fs.Close();
            }
        }
        }
        finally
        {
            // Closes the mail file even if parsing or a database step throws.
            fs.Close();
        }
    }
}
