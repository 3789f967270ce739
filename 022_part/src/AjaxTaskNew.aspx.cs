/*
 * Serves as an AJAX endpoint: Page_Load copies the query string into nC, reads ActionID and runs
 * one branch, which writes a plain-text, tilde-joined or JSON reply to the response. Task-login
 * lists go from TskGn through a DataSet into a JSON envelope of the form
 * {"status":...,"data":{"table1":[...]}}. Action 6 turns the same detail rows into a NativeExcel
 * workbook, using the column-letter and cell-writing helpers, and returns it as Base64. Action 12
 * stores a posted user list in session under "tblmisslog". Actions 1 and 11 pass that list to
 * TskGn, or an empty table with the same two columns if action 12 has not run in that session.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NativeExcel;
using System.Net;
using System.Drawing;
using CalriMex;
using System.Security.Cryptography;

public partial class MivaTia_AjaxTaskNew : System.Web.UI.Page
{
    /// <summary>
    /// Holds Request.QueryString once Page_Load assigns it. Every helper that takes dtfrom, dtto,
    /// userid or other parameters reads them from here, so those helpers only work after that
    /// assignment.
    /// </summary>
    System.Collections.Specialized.NameValueCollection nC = new System.Collections.Specialized.NameValueCollection();
    /// <summary>
    /// Shared query object for all task-login lookups; every call returns a DataTable that the
    /// branches read by column name.
    /// </summary>
    TaskGenFun.TaskGenFun TskGn = new TaskGenFun.TaskGenFun();

    /// <summary>
    /// Set from the ActionID query value. A missing ActionID converts to 0, which matches no branch
    /// and leaves the response empty; a non-numeric value throws before any branch runs.
    /// </summary>
    int _ActionID;
    /// <summary>
    /// Fill colour of the table heading row, applied in set_TableHeading2.
    /// </summary>
    Color ColHeadingGrid;
    /// <summary>
    /// Fill colour of each "Date and time" group cell written in get_excel.
    /// </summary>
    Color ColHeading;
    /// <summary>
    /// Defaults to "1" unless the query string supplies UtilInstal.
    /// </summary>
    string UtilInstal = "1";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The colours are assigned here rather than at declaration, so the Excel helpers depend on
        // Page_Load having run first.
        ColHeadingGrid = Color.FromArgb(181, 199, 231);
        ColHeading = Color.FromArgb(255, 165, 00);
        nC = Request.QueryString;

        if (nC["UtilInstal"] != null)
        {
            UtilInstal = nC["UtilInstal"].ToString();
        }

        // Branches are tested in order 1 to 12, and each request runs exactly one of them.
        _ActionID = Convert.ToInt32(nC["ActionID"]);
        if (_ActionID == 1)
        {
            get_taskData();
        }
        else if (_ActionID == 2)
        {
            get_taskData2();
        }
        else if (_ActionID == 3)
        {
            string defaultDateRange = "";
            // Builds "from~to" in dd-MMM-yyyy, with from set seven days before today, which gives
            // eight calendar days counting both ends.
            defaultDateRange = DateTime.Today.AddDays(-7).ToString("dd-MMM-yyyy");
            defaultDateRange = defaultDateRange + "~" + DateTime.Today.ToString("dd-MMM-yyyy");
            Response.Write(defaultDateRange);
        }
        else if (_ActionID == 4)
        {
            string defaultDateRange = "";
            // Current local time on a 12-hour clock; the tt designator comes from the current
            // culture.
            defaultDateRange = DateTime.Now.ToString("dd/MM/yyyy h:mm tt");
            Response.Write(defaultDateRange);
        }
        else if (_ActionID == 5)
        {
            // This initial "~~" is always replaced at the end of the branch.
            string sp = "~~";
            DataTable dtfirmname = TskGn.Getfirmnameadd();
            string firmadd="",firmname="";
            if (dtfirmname.Rows.Count > 0)
            {
                // Picks values out of name/value rows; if several rows share the name "company" or
                // "address", the last one read wins.
                for (int i = 0; i < dtfirmname.Rows.Count; i++)
                {
                    if (dtfirmname.Rows[i]["infoname"].ToString() == "company")
                    {
                        firmname = dtfirmname.Rows[i]["infoval"].ToString();
                    }
                    if (dtfirmname.Rows[i]["infoname"].ToString() == "address")
                    {
                        firmadd=dtfirmname.Rows[i]["infoval"].ToString();
                    }
                }
            }
            
            // Only the first row of the first table is read. If the dataset, table or row is
            // absent, exchangerateapi stays empty.
            DataSet Ds = CalriMex.CMSSettings.Mast_Setup();
            string exchangerateapi = "";
            if (Ds != null)
            {
                if (Ds.Tables.Count > 0)
                {
                    if (Ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = Ds.Tables[0].Rows[0];
                        // A database null is DBNull, not null, so it passes this test; its
                        // ToString is "", which the trim check below then rejects.
                        if (dr["cmsUserId"] != null)
                        {
                            if (dr["cmsUserId"].ToString().Trim() != "")
                            {
                                exchangerateapi = dr["cmsUserId"].ToString();
                            }
                        }
                    }
                }
            }
            // The reply always has three tilde-separated parts, and empty values leave adjacent
            // tildes, e.g. "~~" when nothing was found.
            sp = firmname + "~" + firmadd + "~" + exchangerateapi;
            Response.Write(sp);
        }
        else if (_ActionID == 6)
        {
            get_excel();
        }
        else if (_ActionID == 7)
        {
            // Both userid and ipaddress must be in the query, because ToString on a missing key
            // throws.
            string userid = nC["userid"].ToString();
            string ipaddress = nC["ipaddress"].ToString();
            // Today's date is sent to the lookup as text in dd/MMM/yyyy form.
            string sdate = DateTime.Today.ToString("dd/MMM/yyyy");

            string sdate1 = "";
            DataTable dtforlogin = TskGn.InTaskLastLogin(userid,ipaddress,sdate );
            if (dtforlogin.Rows.Count > 0)
            {
                sdate1 = dtforlogin.Rows[0]["edate"].ToString();
                if (sdate1.Trim() != "")
                {
                    // edate is parsed with the current culture and sent back in the same 12-hour
                    // format as action 4; an empty edate gives an empty reply.
                    DateTime outdate = Convert.ToDateTime(sdate1);
                    sdate1 = outdate.ToString("dd/MM/yyyy h:mm tt");
                }
            }
            Response.Write(sdate1);
        }
        else if (_ActionID == 8)
        {
            string sdate1 = "";
            // Unlike action 7, the user comes from the session; with no session user the reply is
            // empty.
            if (Session["UserId"] != null)
            {
                
                string userid = Session["UserId"].ToString();
                string sdate = DateTime.Today.ToString("dd/MMM/yyyy"); 
                DataTable dtforlogin = TskGn.InTaskLastLoginUser(userid, sdate);
                if (dtforlogin.Rows.Count > 0)
                {
                    sdate1 = dtforlogin.Rows[0]["edate"].ToString();
                }

                if (sdate1.Trim() != "")
                {
                    sdate1 = Convert.ToDateTime(sdate1).ToString("dd/MM/yyyy h:mm tt");
                }
            }
            Response.Write(sdate1);
        }
        else if (_ActionID == 9)//get user name
        {
            // Action 9 returns the UserName column of the session user's detail row, or an empty
            // string when the session has no user.
            CalriMex.CoUserSettings.seTtings udata = new CalriMex.CoUserSettings.seTtings();
            CalriMex.CoUserSettings cofunc = new CalriMex.CoUserSettings();
            string username = "";
            if (Session["UserId"] != null)
            {
                int userid = Convert.ToInt32(Session["UserId"].ToString());
                udata = cofunc.getUserSetting(userid);
                DataRow dr = udata.droUserDetail;
                username = dr["UserName"].ToString();
            }
            Response.Write(username);
        }
        else if (_ActionID == 10)
        {
            string adminuser = "0";
            CalriMex.CoUserSettings cofunc = new CalriMex.CoUserSettings();
            // Unlike actions 8 and 9, this branch requires Session["UserId"] to be set and
            // numeric.
            CalriMex.CoUserSettings.seTtings udata = cofunc.getUserSetting(Convert.ToInt32(Session["UserId"].ToString()));
            // Only a UserLavel of exactly "1" yields "1"; every other level yields "0".
            if (udata.UserLavel.ToString() == "1")
            {
                adminuser = "1";
            }
            Response.Write(adminuser);
        }
        else if (_ActionID == 11)
        {
            get_taskDataLoginid();
        }
        else if (_ActionID == 12)
        {
            setSessionForMisslog();
        }
    }
    /// <summary>
    /// Downloads text from the CADetailUrl app setting with caid and userflag=1, decrypts it and
    /// splits it on '~'. It returns the first field, a tilde, then fields 1 to 4 joined by spaces.
    /// Any failure is swallowed and leaves both parts empty, giving just "~": a network error, bad
    /// Base64, failed decryption or fewer than five fields.
    /// </summary>
    private string getconsidata(string userid)
    {
        string rVal = "";
        string sVal = "";
        string sVal1 = "";
        try
        {
            WebClient client = new WebClient();
            byte[] data = client.DownloadData(System.Configuration.ConfigurationManager.AppSettings["CADetailUrl"] + "?caid=" + userid + "&userflag=1");
            // Base64 text uses only ASCII characters, so ASCII decoding keeps it intact before
            // Decrypt.
            var datawitoutBOM = System.Text.Encoding.ASCII.GetString(data);
            if (datawitoutBOM.Trim() != "")
            {
                datawitoutBOM = Decrypt(datawitoutBOM, "YOUR_DECRYPT_PASSWORD", "YOUR_DECRYPT_SALT");
                string[] dataarr = datawitoutBOM.Split('~');
                // This second check tests the decrypted text, not the downloaded text.
                if (datawitoutBOM.Trim() != "")
                {
                    sVal = dataarr[0].ToString();
                    sVal1 = dataarr[1].ToString() + " " + dataarr[2].ToString() + " " + dataarr[3].ToString() + " " + dataarr[4].ToString();
                }
            }
        }
        catch (Exception ex)
        {
        }
        rVal = sVal + "~" + sVal1;
        return rVal;
    }
    /// <summary>
    /// Derives key and IV with Rfc2898DeriveBytes (PBKDF2) from the password and the UTF-16 bytes
    /// of the salt, then decrypts Base64 input with Rijndael in its default CBC mode with PKCS7
    /// padding. The plaintext is read back as UTF-16, so the sender must have encrypted UTF-16
    /// bytes with the same password, salt and derivation.
    /// </summary>
    private string Decrypt(string text, string password, string salt)
    {
        DeriveBytes rfc2898 = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
        SymmetricAlgorithm algorithm = new RijndaelManaged();
        // Key bytes are taken first and IV bytes next from the same derived stream, so reversing
        // these two calls would change both. With RijndaelManaged defaults, 256 >> 3 gives a
        // 32-byte key and 128 >> 3 gives a 16-byte IV.
        byte[] rgbKey = rfc2898.GetBytes(algorithm.KeySize >> 3);
        byte[] rgbIV = rfc2898.GetBytes(algorithm.BlockSize >> 3);
        ICryptoTransform transform = algorithm.CreateDecryptor(rgbKey, rgbIV);
        // Input that is not valid Base64 throws FormatException here.
        using (MemoryStream buffer = new MemoryStream(Convert.FromBase64String(text)))
        {
            using (CryptoStream stream = new CryptoStream(buffer, transform, CryptoStreamMode.Read))
            {
                using (StreamReader reader = new StreamReader(stream, Encoding.Unicode))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }     
    
    /// <summary>
    /// Builds a one-sheet report: three title rows, a frozen heading row, and one row per detail
    /// record with a coloured date row before each date group. It then sends the saved .xls bytes
    /// as Base64 text. It needs dtfrom, dtto and userid in the query; loggedby and ipadd are
    /// optional and only fill the titles.
    /// </summary>
    private void get_excel()
    {
        string dtfrom1 = getdateqry(nC["dtfrom"].ToString());
        string dtto1 = getdateqry(nC["dtto"].ToString());
        string dtfrom = nC["dtfrom"].ToString();
        // " 23:59:59" is appended so the title shows the range running to the end of the last day.
        string dtto = nC["dtto"].ToString() + " 23:59:59";
        string userid = nC["userid"].ToString();

        string loginby="";
        if (nC["loggedby"] != null)
        {
            loginby = nC["loggedby"].ToString();
        }

        string ipaddress="";
        if (nC["ipadd"] != null)
        {
            ipaddress = nC["ipadd"].ToString();
        }

        string cVal = "";
        IWorkbook book = Factory.CreateWorkbook();
        // get_taskData2MM reads the same query values itself. A null result skips the whole block,
        // so the response body stays empty.
        DataTable dtdepmreport = get_taskData2MM();
           
        
        
        if (book != null && dtdepmreport != null)
        {
                // Every write below goes to the sheet at index 1.
                int sheet = 1;
                book.Worksheets.Add();
                book.Worksheets[sheet].Name = "MivaTia";
                // Title rows are merged over columns 1 to 9 (A to I), one more than the eight
                // table columns.
                int tSize = 9;
                int irow = 1;
                string crrr = "";
                crrr = "A" + irow;
                book.Worksheets[sheet].Cells.Font.Name = "Arial";
                book.Worksheets[sheet].Cells.Font.Size = 10;

                cVal = "Details of IP address: " + ipaddress;
                book.Worksheets[sheet].Cells[crrr].Value = cVal;
                book.Worksheets[sheet].Cells[crrr].Font.Bold = true;
                book.Worksheets[sheet].Range[irow, 1, irow, tSize].Merge();
                book.Worksheets[sheet].Cells[irow, 1, irow, tSize].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                irow++;
                crrr = "A" + irow;
                cVal = "logged in by: " + loginby;
                book.Worksheets[sheet].Cells[crrr].Value = cVal;
                book.Worksheets[sheet].Cells[crrr].Font.Bold = true;
                book.Worksheets[sheet].Range[irow, 1, irow, tSize].Merge();
                book.Worksheets[sheet].Cells[irow, 1, irow, tSize].HorizontalAlignment = XlHAlign.xlHAlignLeft;

                irow++;
                crrr = "A" + irow;
                string str1 = "List of Work Done between " + dtfrom + " and " + dtto;
                book.Worksheets[sheet].Cells[crrr].Value = str1;
                book.Worksheets[sheet].Cells[crrr].Font.Bold = true;
                book.Worksheets[sheet].Range[irow, 1, irow, tSize].Merge();
                book.Worksheets[sheet].Cells[irow, 1, irow, tSize].HorizontalAlignment = XlHAlign.xlHAlignCenter;


                irow++;
                // Headings and widths are matched by position, so both lists must have the same
                // number of entries. irow is passed by ref but stays on the heading row.
                set_TableHeading2(ref book, ref irow, sheet
                                   , "S.no.~Party code~Party name~Software~Log report of work done~In Time~Out Time~Duration", "7~10~50~15~40~10~10~10");

                DataTable dt = dtdepmreport;
                // An empty filter and sort returns all rows in table order. The grouping below
                // relies on rows with the same dateandtime being next to each other.
                DataRow[] dr = dt.Select("", "");
                int srcount = 0;
                int rcnt = 1;
                string prevsrno = "";
                string prevcode = "";
                string prevprog = "";
                string prevlogdate = "";
                string cCode = "";
                string cName = "";
                string cHr = "";
                string software = "";

                // Repeated values are blanked out. A new dateandtime adds a date row and resets
                // the serial to 1; a new codeno within a date adds 1 to it. Rows (D1,C1,P),
                // (D1,C1,P), (D1,C2,P) print serials 1, "", 2, codes C1, "", C2 and software P,
                // "", P.
                for (rcnt = 0; rcnt < dr.Length; rcnt++)
                {

                    if (prevlogdate != dr[rcnt]["dateandtime"].ToString())
                    {
                        irow++;
                        crrr = "a" + irow.ToString();
                        cVal = "Date and time : " + dr[rcnt]["dateandtime"].ToString() ;

                        print_excelValueMultiplesheet(ref book, crrr, cVal, 0, true, sheet);
                        // The date caption is merged across columns A to C.
                        book.Worksheets[sheet].Range[irow, 1, irow, (1 + 2)].Merge();
                        book.Worksheets[sheet].Cells[irow, 1, irow, (1 + 2)].HorizontalAlignment = XlHAlign.xlHAlignLeft;
                        book.Worksheets[sheet].Cells[crrr].Interior.Color = ColHeading;
                        srcount = 1;
                     }
                    else if (prevcode != dr[rcnt]["codeno"].ToString())
                    {
                        srcount++;
                    }

                    // The serial shows only on the first row where it changes, or where a new date
                    // starts.
                    if (prevsrno != srcount.ToString() || prevlogdate != dr[rcnt]["dateandtime"].ToString() )
                    {
                        cHr = srcount.ToString();
                    }
                    else
                    {
                        cHr = "";
                    }

                    // Party code and name show only on the first row of each code within a date.
                    if (prevcode != dr[rcnt]["codeno"].ToString() || prevlogdate != dr[rcnt]["dateandtime"].ToString())
                    {
                        cCode = dr[rcnt]["codeno"].ToString();
                        cName = dr[rcnt]["pname"].ToString();
                        
                        string phrstr = dr[rcnt]["phr"].ToString();
                    }
                    else
                    {
                        cCode = "";
                        cName = "";
                    }

                    // Amounts to "project changed or code changed", so the software name repeats
                    // when a new party starts even if the project is the same.
                    if ((prevprog == dr[rcnt]["project"].ToString() && (prevcode != dr[rcnt]["codeno"].ToString())) ||
                        (prevprog != dr[rcnt]["project"].ToString()))
                    {
                        software = dr[rcnt]["project"].ToString();
                    }
                    else
                    {
                        software = "";
                    }
                    // The previous values are updated only after all three display choices above
                    // have used the old ones.
                    prevprog = dr[rcnt]["project"].ToString();
                    prevcode = dr[rcnt]["codeno"].ToString();
                    prevlogdate = dr[rcnt]["dateandtime"].ToString();
                    prevsrno = srcount.ToString();
                    irow++;
                    // All eight type codes are "S", so every cell, times included, is written as
                    // plain text.
                    set_TableData2(ref book, ref irow, sheet
                                 , cHr + "~" + cCode + "~" + cName + "~" + software + "~" + dr[rcnt]["workdone"].ToString() + "~" + dr[rcnt]["intime"].ToString() + "~" + dr[rcnt]["outime"].ToString() + "~" + dr[rcnt]["totaltime"].ToString()
                                 , "S~S~S~S~S~S~S~S", false);
                    book.Worksheets[sheet].Range[irow, 1, irow, tSize].WrapText = true;
                    
                }



                System.IO.Stream stream = new MemoryStream();
                // xlWorkbookNormal saves the binary .xls format into memory. The bytes are sent as
                // Base64 so that they fit a text AJAX reply.
                book.SaveAs(stream, XlFileFormat.xlWorkbookNormal);
                byte[] byteArray = new byte[stream.Length];
                stream.Position = 0;
                stream.Read(byteArray, 0, (Int32)stream.Length);
                stream.Close();
                string b = Convert.ToBase64String(byteArray);
                // Clear drops anything already buffered, and End stops the page so nothing follows
                // the Base64 text.
                Response.Clear();
                Response.Write(b);
                Response.End();
         }

    }
    /// <summary>
    /// Converts a 1-based column number to letters. Return_excelcolBeforeadd reduces the number to
    /// a last letter from 1 to 26 plus a prefix built by recursion. For 28 it returns "2~A", giving
    /// "AB". Zero or a negative number matches no case and returns "".
    /// </summary>
    private string Return_excelcol(int col)
    {
        string celname = "";
        string add = "";
        string sVa123 = Return_excelcolBeforeadd(col);
        string[] sVal = sVa123.Split('~');
        // sVal[0] is always 1 to 26 for positive input, and sVal[1] is the already-built prefix
        // letters.
        col = Convert.ToInt16(sVal[0].ToString());
        add = sVal[1].ToString();

        switch (col)
        {
            case 1:
                celname = "A";
                break;
            case 2:
                celname = "B";
                break;
            case 3:
                celname = "C";
                break;
            case 4:
                celname = "D";
                break;
            case 5:
                celname = "E";
                break;
            case 6:
                celname = "F";
                break;
            case 7:
                celname = "G";
                break;
            case 8:
                celname = "H";
                break;
            case 9:
                celname = "I";
                break;
            case 10:
                celname = "J";
                break;
            case 11:
                celname = "K";
                break;
            case 12:
                celname = "L";
                break;
            case 13:
                celname = "M";
                break;
            case 14:
                celname = "N";
                break;
            case 15:
                celname = "O";
                break;
            case 16:
                celname = "P";
                break;
            case 17:
                celname = "Q";
                break;
            case 18:
                celname = "R";
                break;
            case 19:
                celname = "S";
                break;
            case 20:
                celname = "T";
                break;
            case 21:
                celname = "U";
                break;
            case 22:
                celname = "V";
                break;
            case 23:
                celname = "W";
                break;
            case 24:
                celname = "X";
                break;
            case 25:
                celname = "Y";
                break;
            case 26:
                celname = "Z";
                break;
            case 27:
                celname = "AA";
                break;
            case 28:
                celname = "AB";
                break;
            case 29:
                celname = "AC";
                break;
            case 30:
                celname = "AD";
                break;
            case 31:
                celname = "AE";
                break;
            case 32:
                celname = "AF";
                break;
            case 33:
                celname = "AG";
                break;
            case 34:
                celname = "AH";
                break;
            case 35:
                celname = "AI";
                break;
            case 36:
                celname = "AJ";
                break;
            case 37:
                celname = "AK";
                break;
            case 38:
                celname = "AL";
                break;
            case 39:
                celname = "AM";
                break;
            case 40:
                celname = "AN";
                break;
            case 41:
                celname = "AO";
                break;
            case 42:
                celname = "AP";
                break;
            case 43:
                celname = "AQ";
                break;
            case 44:
                celname = "AR";
                break;
            case 45:
                celname = "AS";
                break;
            case 46:
                celname = "AT";
                break;
            case 47:
                celname = "AU";
                break;
            case 48:
                celname = "AV";
                break;
            case 49:
                celname = "AW";
                break;
            case 50:
                celname = "AX";
                break;
            case 51:
                celname = "AY";
                break;
            case 52:
                celname = "AZ";
                break;
            case 53:
                celname = "BA";
                break;
            case 54:
                celname = "BB";
                break;
            case 55:
                celname = "BC";
                break;
            case 56:
                celname = "BD";
                break;
            case 57:
                celname = "BE";
                break;
            case 58:
                celname = "BF";
                break;
            case 59:
                celname = "BG";
                break;
            case 60:
                celname = "BH";
                break;
            case 61:
                celname = "BI";
                break;
            case 62:
                celname = "BJ";
                break;
            case 63:
                celname = "BK";
                break;
            case 64:
                celname = "BL";
                break;
            case 65:
                celname = "BM";
                break;
            case 66:
                celname = "BN";
                break;
            case 67:
                celname = "BO";
                break;
            case 68:
                celname = "BP";
                break;
            case 69:
                celname = "BQ";
                break;
            case 70:
                celname = "BR";
                break;
            case 71:
                celname = "BS";
                break;
            case 72:
                celname = "BT";
                break;
            case 73:
                celname = "BU";
                break;
            case 74:
                celname = "BV";
                break;
            case 75:
                celname = "BW";
                break;
            case 76:
                celname = "BX";
                break;
            case 77:
                celname = "BY";
                break;
            case 78:
                celname = "BZ";
                break;
        }
        return add + celname;
    } 
    /// <summary>
    /// Splits col into a last-letter index from 1 to 26 and a prefix for the quotient. Exact
    /// multiples of 26 borrow one from the quotient: 52 gives n=2, col not above 52, so col becomes
    /// 26 and n becomes 1, returning "26~A", i.e. "AZ". 702 gives "26~Z", i.e. "ZZ".
    /// </summary>
    private string Return_excelcolBeforeadd(int col)
    {
        string rval = "";
        int flag = 0;
        if (col <= 26)
        {
            // Columns 1 to 26 need no prefix, so the part after the tilde is empty.
            return col.ToString() + "~" + rval;
        }
        else
        {
            int n = col / 26;
            flag = 26 * n;
            if (col > flag)
            {
                col = col - flag;
            }
            else
            {
                col = 26;
                n = n - 1;
            }
            rval = Return_excelcol(n);
        }
        return col.ToString() + "~" + rval;
    }
    /// <summary>
    /// Writes one cell. mflag 0 writes the text as is. Any other mflag parses non-blank text as a
    /// decimal with the "#,##0.00" format; if parsing fails, "-" becomes blank and other text is
    /// kept, still with that format. Blank text with a non-zero mflag writes nothing, but bold is
    /// applied in every case.
    /// </summary>
    void print_excelValueMultiplesheet(ref IWorkbook book, string s, string printstr, int mflag, bool bold, int sheet)
    {
        string tmpstr = printstr;
        decimal tmp1 = 0;
        if (mflag == 0)
        {
            book.Worksheets[sheet].Cells[s].Value = tmpstr;
        }
        else
        {
            if (printstr.Trim() != "")
            {
                try
                {
                    // Conversion uses the current culture, so decimal and group separators follow
                    // the server's settings.
                    tmp1 = Convert.ToDecimal(tmpstr);
                    book.Worksheets[sheet].Cells[s].Value = tmp1;
                    book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                }
                catch
                {
                    if (s.Trim() != "")
                    {
                        if (tmpstr.Trim() == "-")
                        {
                            book.Worksheets[sheet].Cells[s].Value = "";
                        }
                        else
                        {
                            book.Worksheets[sheet].Cells[s].Value = tmpstr;
                        }
                        book.Worksheets[sheet].Cells[s].NumberFormat = "#,##0.00";
                    }
                }
            }
        }
        if (bold)
        {
            book.Worksheets[sheet].Cells[s].Font.Bold = true;
        }

    } 
    /// <summary>
    /// Writes the tilde-separated headings across row rrr from column A and sizes each column by
    /// writing ColumnWidth through its row-1 cell. It then wraps, fills and borders the heading
    /// cells. sColw must have at least as many entries as sHead, or indexing throws.
    /// </summary>
    void set_TableHeading2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sColw)
    {
        string cnm = "";
        string cnm2 = "";
        string[] sChar = sHead.Split('~');
        string[] sColws = sColw.Split('~');
        int counter = 0;

        for (counter = 0; counter < sChar.Length; counter++)
        {
            // Column letters come from Return_excelcol, so heading i lands in column i+1, e.g. the
            // eighth heading in H.
            cnm2 = Return_excelcol(counter + 1) + rrr.ToString();
                cnm = sChar[counter].ToString();
                print_excelValueMultiplesheet(ref book, cnm2, cnm, 0, true, sheetno);
                cnm2 = Return_excelcol(counter + 1) + "1";
                book.Worksheets[sheetno].Cells[cnm2].ColumnWidth = Convert.ToDouble(sColws[counter]);
        }
        int col = sChar.Length;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, col].WrapText = true;
        book.Worksheets[sheetno].Range[rrr, 1, rrr, col].Interior.Color = ColHeadingGrid;
            book.Worksheets[sheetno].Cells[rrr, 1, rrr, col].Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, col].Borders[XlBordersIndex.xlEdgeTop].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, col].Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
        book.Worksheets[sheetno].Cells[rrr, 1, rrr, col].Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;

        // Puts the split at the heading row and turns on frozen panes for the sheet.
        book.Worksheets[sheetno].SplitRow = rrr;
        book.Worksheets[sheetno].FreezePanes = true;
        
    }
    /// <summary>
    /// Writes one data row from tilde-separated values. Type "N" maps to flag 1 and "S" to flag 0;
    /// any other code maps to 2, which print_excelValueMultiplesheet treats like 1 because it only
    /// tests for 0. sType needs an entry for every value.
    /// </summary>
    void set_TableData2(ref IWorkbook book, ref int rrr, int sheetno, string sHead, string sType, bool bold)
    {
        string cnm = "";
        string cnm2 = "";
        string[] sChar = sHead.Split('~');
        string[] sTypes = sType.Split('~');
        int counter = 0;
        int flag = 0;
        for (counter = 0; counter < sChar.Length; counter++)
        {
            cnm2 = Return_excelcol(counter + 1) + rrr.ToString();
                cnm = sChar[counter].ToString();

                if (sTypes[counter] == "N")
                {
                    flag = 1;
                }
                else if (sTypes[counter] == "S")
                {
                    flag = 0;
                }
                else
                {
                    flag = 2;
                }
                print_excelValueMultiplesheet(ref book, cnm2, cnm, flag, bold, sheetno);
        }
    }
    /// <summary>
    /// Same flow as get_taskData but uses InTaskLoginidUsername, which takes no extra flag
    /// argument. The reply is the success envelope with a "table1" array of today's rows.
    /// </summary>
    private void get_taskDataLoginid()
    {
        string cVal = "";
        string dFrom = DateTime.Today.ToString("dd/MMM/yyyy");
        // The range runs from today's date to 23:59:59 of the same day, both in dd/MMM/yyyy text.
        string dTo = DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";

        DataTable dt123 = new DataTable();
        dt123.Columns.Add("username", typeof(String));
        dt123.Columns.Add("userid", typeof(String));
        // With no stored list, an empty table with the same username and userid columns is passed
        // instead.
        if (Session["tblmisslog"] != null)
        {
            dt123 = (DataTable)Session["tblmisslog"];
        }
        DataTable firmdt = TskGn.InTaskLoginidUsername(dFrom, dTo, dt123);
        DataView dtView = firmdt.DefaultView;
        DataSet ds = new DataSet();
        // ToTable copies the view into a new table named "table1", and that name becomes the JSON
        // key under data.
        ds.Merge(dtView.ToTable("table1"));
        var settings = new JsonSerializerSettings();
        settings.Formatting = Formatting.None;
        // Null fields are written as null instead of being dropped, so every row object carries
        // the same keys.
        settings.NullValueHandling = NullValueHandling.Include;
        cVal = JsonConvert.SerializeObject(ds, settings);
        cVal = "{\"status\":\"success\",\"data\":" + cVal + "}";
        Response.Write(cVal);
    }
    /// <summary>
    /// Reads the raw request body as JSON shaped {"data":[{"username":...,"userid":...}]} and
    /// stores the rows in session as "tblmisslog" for actions 1 and 11. Usernames are URL-decoded
    /// and userids stored as given. A body that is not an object, lacks "data" or has items missing
    /// either key throws. No reply body is written.
    /// </summary>
    private void setSessionForMisslog()
    { 
        DataTable dt = new DataTable();
        dt.Columns.Add("username", typeof(String));
        dt.Columns.Add("userid", typeof(String));
        string cVal = string.Empty;
        using (Stream receiveStream = Request.InputStream)
        {
            using (System.IO.StreamReader readStream = new System.IO.StreamReader(receiveStream))
            {
                cVal = readStream.ReadToEnd();
            }
        }
        object jObj = JsonConvert.DeserializeObject(cVal);
        JArray gstDetailsArray = (JArray)((Newtonsoft.Json.Linq.JObject)jObj).Property("data").Value;
        foreach (JToken gstPerItemJson in gstDetailsArray)
        {
            DataRow dr = dt.NewRow();
            dr["username"] = System.Web.HttpUtility.UrlDecode(gstPerItemJson["username"].ToString());
            dr["userid"] = gstPerItemJson["userid"].ToString();
            dt.Rows.Add(dr);
        }
        // AcceptChanges marks the added rows as unchanged before the table goes into session.
        dt.AcceptChanges();
        Session["tblmisslog"] = dt;
    }
    /// <summary>
    /// Returns today's login rows as the JSON success envelope, passing "0" and the stored
    /// "tblmisslog" list, or an empty two-column table, to InTaskLogin.
    /// </summary>
    private void get_taskData()
    {
        string cVal = "";
        string dFrom = DateTime.Today.ToString("dd/MMM/yyyy");
        string dTo = DateTime.Today.ToString("dd/MMM/yyyy") + " 23:59:59";

        if (nC["misslogflag"] != null)
        {
            Convert.ToInt32(nC["misslogflag"]);
        }

        DataTable dt123 = new DataTable();
        dt123.Columns.Add("username", typeof(String));
        dt123.Columns.Add("userid", typeof(String));
        if (Session["tblmisslog"] != null)
        {
            dt123 = (DataTable)Session["tblmisslog"];
        }

        DataTable firmdt = TskGn.InTaskLogin(dFrom, dTo, "0",dt123);
        DataView dtView = firmdt.DefaultView;
        DataSet ds = new DataSet();
        ds.Merge(dtView.ToTable("table1"));
        var settings = new JsonSerializerSettings();
        settings.Formatting = Formatting.None;
        settings.NullValueHandling = NullValueHandling.Include;
        cVal = JsonConvert.SerializeObject(ds, settings);
        cVal = "{\"status\":\"success\",\"data\":" + cVal + "}";
        Response.Write(cVal);
    }
    /// <summary>
    /// Turns a date string into yyyyMMdd: a parsed month 3 and day 5 give the year followed by
    /// "0305". Blank input returns "", and text that the current culture cannot parse throws
    /// FormatException.
    /// </summary>
    private string getdateqry(string sdate)
    {
        string date = "";
        if (sdate.Trim() != "")
        {
            date = Convert.ToDateTime(sdate).Year.ToString() + (Convert.ToDateTime(sdate).Month < 10 ? "0" + Convert.ToDateTime(sdate).Month.ToString() : Convert.ToDateTime(sdate).Month.ToString()) + (Convert.ToDateTime(sdate).Day < 10 ? "0" + Convert.ToDateTime(sdate).Day.ToString() : Convert.ToDateTime(sdate).Day.ToString());

        }
        return date;
    } 
    /// <summary>
    /// Turns hours and minutes into zero-padded "HH:MM:" with a trailing colon; s plays no part.
    /// h=1, m=75 gives 3600+4500=8100 seconds, then h=2, m=15, so "02:15:".
    /// </summary>
    private string calculate_phr(int h, int m, int s)
    {
        string phr = "";
        int totsec = h * 60 * 60;
        totsec = totsec + m * 60;

        h = totsec / 3600;
        m = (totsec % 3600) / 60;

        phr = (h < 10 ? "0" + h.ToString() : h.ToString()) + ":";
        phr = phr + (m < 10 ? "0" + m.ToString() : m.ToString()) + ":";
        return phr;
    }
    /// <summary>
    /// Reorders rows into groups by distinct bdateid in descending order, each sorted by intime
    /// ascending. intime and outime are cut to HH:MM. Rows are added by position, so dt must have
    /// exactly these sixteen columns in this order, from rowid to sec.
    /// </summary>
    private DataTable calculateTimeSpent(DataTable dt)
    {
        int i = 0;
        string intime = "";
        string totime = "";
        int boldflag = 0;
        DataTable dt1 = dt.Copy();
        // Copy followed by removal from the end leaves an empty table with dt's schema; going
        // backwards keeps the remaining indexes valid.
        for (i = dt1.Rows.Count - 1; i >= 0; i--)
        {
            dt1.Rows.RemoveAt(i);
        }

        DataView dtView = dt.DefaultView;
        DataView dtView1 = dtView.ToTable(true, "bdateid").DefaultView;
        dtView1.Sort = "bdateid desc";
        for (i = 0; i < dtView1.Count; i++)
        {
            // The same view is filtered again for each bdateid, so only one group is visible at a
            // time.
            dtView.RowFilter = "bdateid=" + dtView1[i]["bdateid"].ToString();
            dtView.Sort = "intime";
            for (boldflag = 0; boldflag < dtView.Count; boldflag++)
            {
                intime = convertHRMM(dtView[boldflag]["intime"].ToString());
                totime = convertHRMM(dtView[boldflag]["outime"].ToString());

                dt1.Rows.Add(dtView[boldflag]["rowid"], dtView[boldflag]["srno"], dtView[boldflag]["taskid"],
                      dtView[boldflag]["bdateid"],
                      dtView[boldflag]["dateandtime"],
                      dtView[boldflag]["project"],
                     dtView[boldflag]["codeno"],
                     dtView[boldflag]["pname"],
                     dtView[boldflag]["phr"],
                     dtView[boldflag]["workdone"],
                     intime,
                     totime,
                     dtView[boldflag]["totaltime"],
                     dtView[boldflag]["hrs"],
                     dtView[boldflag]["mins"],
                     dtView[boldflag]["sec"]);
            }
        }
        return dt1;
    }
    /// <summary>
    /// Keeps the text before the second colon: "09:30:15" becomes "09:30". Text with no colon,
    /// including an empty string, throws IndexOutOfRangeException.
    /// </summary>
    private string convertHRMM(string str)
    {
        string rVal = "";
        string[] rmm = str.Split(':');
        rVal = rmm[0] + ":" + rmm[1];
        return rVal;
    }
    /// <summary>
    /// Loads detail rows like get_taskData2, but loginM and loginM1 are optional here, and the rows
    /// are regrouped by calculateTimeSpent. If the query fails, null is returned. If only the
    /// regrouping fails, the table as loaded is returned.
    /// </summary>
    private DataTable get_taskData2MM()
    {
        DataTable firmdt = null;
        try
        {
            string dFrom1 = getdateqry(nC["dtfrom"].ToString());
            string dTo1 = getdateqry(nC["dtto"].ToString());
            string dFrom = nC["dtfrom"].ToString();
            string dTo = nC["dtto"].ToString() + " 23:59:59";
            string userid = nC["userid"].ToString();

            string timeFrom = "";
            string timeTo = "";

            if (nC["loginM"] != null)
            {
                timeFrom = nC["loginM"].ToString();
            }
            if (nC["loginM1"] != null)
            {
                timeTo = nC["loginM1"].ToString();
            }
            // A time such as "09:00" gets today's dd/MMM/yyyy date in front of it; a blank time
            // stays blank.
            if (timeFrom.Trim() != "")
            {
                timeFrom = DateTime.Today.ToString("dd/MMM/yyyy") + " " + timeFrom;
            }
            if (timeTo.Trim() != "")
            {
                timeTo = DateTime.Today.ToString("dd/MMM/yyyy") + " " + timeTo;
            }



            // The yyyyMMdd forms go first, then the raw from/to strings, userid, "0" and the two
            // times.
            firmdt = TskGn.InTaskLoginDetail(dFrom1, dTo1, dFrom , dTo, userid, "0", timeFrom, timeTo);
            firmdt = calculateTimeSpent(firmdt);
        }
        catch (Exception ex)
        {
        }

        return firmdt;
    }
    /// <summary>
    /// Returns the detail rows as the success envelope. Here loginM and loginM1 must be present,
    /// since a missing one throws and is caught. Any exception gives
    /// {"status":"failed","data":message}. The parameters and then the reply are written to the log
    /// file.
    /// </summary>
    private void get_taskData2()
    {
        string cVal = "";
        try
        {
            string dFrom1 = getdateqry(nC["dtfrom"].ToString());
            string dTo1 = getdateqry(nC["dtto"].ToString());
            string dFrom = nC["dtfrom"].ToString();
            string dTo = nC["dtto"].ToString() + " 23:59:59";
            string userid = nC["userid"].ToString();
            string timeFrom = nC["loginM"].ToString();
            string timeTo = nC["loginM1"].ToString();
            if (timeFrom.Trim() != "")
            {
                timeFrom = DateTime.Today.ToString("dd/MMM/yyyy") + " " + timeFrom;
            }
            if (timeTo.Trim() != "")
            {
                timeTo = DateTime.Today.ToString("dd/MMM/yyyy") + " " + timeTo;
            }
            // Each write replaces the file, so after a request it holds the reply from the write
            // below, not these parameters.
            WriteWfile("dtfrom : " + dFrom1 + " ,dtto : " + dTo1 + " ,  dtfrom1 : " + dFrom + " , dtto1 : " + dTo + " , userid : " + userid +" ,loginM : " + timeFrom + " ,loginM1 : " + timeTo);
            DataTable firmdt = TskGn.InTaskLoginDetail(dFrom1, dTo1, dFrom, dTo, userid, "0", timeFrom, timeTo);
            DataView dtView = firmdt.DefaultView;
            DataSet ds = new DataSet();
            ds.Merge(dtView.ToTable("table1"));
            var settings = new JsonSerializerSettings();
            settings.Formatting = Formatting.None;
            settings.NullValueHandling = NullValueHandling.Include;
            cVal = JsonConvert.SerializeObject(ds, settings);
            cVal = "{\"status\":\"success\",\"data\":" + cVal + "}";
        }
        catch (Exception ex)
        {
            cVal = "{\"status\":\"failed\", \"data\":\""+ex.Message+"\"}";
        }
        WriteWfile(cVal);
        Response.Write(cVal);
    }
    /// <summary>
    /// Log file path: MivaTia/taskkog.txt under the site's physical root. The folder must already
    /// exist for writes to succeed.
    /// </summary>
    private string WFilePath
    {
        get
        {
            string BasePath = HttpContext.Current.Server.MapPath(@"~/");
            string BasetPath = Path.Combine(BasePath, "MivaTia");
            BasetPath = Path.Combine(BasetPath, "taskkog.txt");
            return BasetPath;
        }
    }
    /// <summary>
    /// Write errors are swallowed, so a missing folder or a locked file never stops the reply from
    /// being sent.
    /// </summary>
    private void WriteWfile(string sValue)
    {
        try
        {
            File.WriteAllText(WFilePath, sValue);
        }
        catch
        {
        }
    } 
}
