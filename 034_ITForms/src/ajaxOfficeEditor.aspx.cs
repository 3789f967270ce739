/*
 * Serves AJAX requests from a desktop office editor: it hands out the editor tool and Word
 * document templates, and stores documents the user has edited. Page_Load copies the request
 * parameters into nvc, reads the assessment year, user, party code, format name and soft id into
 * fields, and then calls one handler chosen by the "dispatch" value. Document bytes pass through
 * the shared field bt. getTempData fills it from a template file or a database blob,
 * readpostfile_inbytearray fills it from an upload, and the handlers send it back or save it.
 * Other helpers fill client name, address, contact and signatory fields from database records.
 * Handlers either end the request through WriteToEnd or Response.End, or write a short text
 * result.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Collections.Generic;
using CalriMex;
using CalriMex.CommFunctions;
using ITForms;

public partial class ITForms_ajaxofficeeditor : System.Web.UI.Page
{
    private string source = "";
    private string strParm = ""; 
    /// <summary>
    /// Holds a copy of Request.Params made in Page_Load; every handler reads its parameters from
    /// here, so it must be set before any handler runs.
    /// </summary>
    System.Collections.Specialized.NameValueCollection nvc;
    string json;
    string source2 = "";
    string strParms = "";
    string UserName = "";
    /// <summary>
    /// Stays three spaces until GetNameDetailByCode finds a birth date and computes a whole-year
    /// age.
    /// </summary>
    string age = "   ";
    string sage = " ";
    string BussName = "";
    string UserAddr = "";
    string UserCity = "";
    string UserPan = "";
    string AssYear = "";
    string UserWard = "";
    string UserPin = "";
    string PO = "";
    string AssYr = "";
    string FIRMNAME = "";
    string SYSDATE = "";
    string TIN = "";
    string SNAME = "";
    string STATUS = "";
    string PRADDR = "";
    string PRPIN = "";
    string SignName = "";
    string SignFather = "";
    string SignStaus = "";
    string ASS_STATUS = "";
    string SONDAU = "";
    string SEX = "";
    string status_id = "";
    string PMADDR = "";
    string PMPIN = "";
    string BADDR = "";
    string BPIN = "";
    string REGADDR = "";
    string REGPIN = "";
    string PHNO = "";
    string MOBNO = "";
    string EMAIL = "";
    string FAXNO = "";
    string UserSTCNo = "";
    string UserService = "";
    string SRVDIVISION = "";
    string SRVCOMM = "";
    string SignName_1 = "";
    string SignName_2 = "";
    string SignName_3 = "";
    string SignStaus_1 = "";
    string SignStaus_2 = "";
    string SignStaus_3 = "";
    string SignAddr_1 = "";
    string SignAddr_2 = "";
    string SignAddr_3 = "";
    string SignDOB_1 = "";
    string SignDOB_2 = "";
    string SignDOB_3 = "";

    string SignName_4 = "";
    string SignName_5 = "";
    string SignName_6 = "";
    string SignStaus_4 = "";
    string SignStaus_5 = "";
    string SignStaus_6 = "";
    string SignAddr_4 = "";
    string SignAddr_5 = "";
    string SignAddr_6 = "";
    string SignDOB_4 = "";
    string SignDOB_5 = "";
    string SignDOB_6 = "";
    string VatStateId = "0";
    string _EditFormId = "";
    string _UserId = "";
    string codeNo;
    string LetterName = "";
    string _SoftId = "";
    string NeworModi = "";
    string STaxSrNo = "";
    string _SoftNo = "";
    Dictionary<string, string> dicParam = new Dictionary<string, string>();
    int lpi;

    /// <summary>
    /// Document bytes shared between the loaders (readpostfile_inbytearray, getTempData) and the
    /// writers (savedoc, getofficeeditor_docfile); null until one of the loaders assigns it.
    /// </summary>
    byte[] bt;
    bool isExist = false;
    /// <summary>
    /// Created with (0, 0) in Page_Load and used for the usp_itf_* stored procedure calls;
    /// GetVat01B uses its own local connection for year-specific data instead.
    /// </summary>
    dataConnSQL dcn;
    dataConnSQL dcm;
    /// <summary>
    /// Parsed from the softid parameter only when that value is non-empty, so it stays 0 otherwise.
    /// </summary>
    int sid;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Sets cacheability to Server, so the response may be cached on the server but not by the
        // client or proxies.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        // Request.Params merges query string, form, cookie and server variables into one
        // collection, so a parameter may arrive by GET or by POST.
        nvc = new NameValueCollection(Request.Params);

        // A request without dispatch gets a JSON failure; WriteToEnd ends the response, so the
        // switch below never sees a null dispatch.
        if (string.IsNullOrEmpty(nvc["dispatch"]))
        {
            json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}";
            WriteToEnd(json);
        }

        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // Each optional parameter is lower-cased and trimmed; an absent one keeps its field
        // default, and codeNo stays null.
        if (nvc["ITAssYear"] != null)
            AssYr = nvc["ITAssYear"].ToLower().Trim();

        if (nvc["ITUserId"] != null)
            _UserId = nvc["ITUserId"].ToLower().Trim();
        if (nvc["EditSrNo"] != null)
            _EditFormId = nvc["EditSrNo"].ToLower().Trim();
        if (nvc["ItPartyCode"] != null)
            codeNo = nvc["ItPartyCode"].ToLower().Trim();
        if (nvc["itFormatName"] != null)
            LetterName = nvc["itFormatName"].ToLower().Trim();
        if (nvc["SoftNo"] != null)
            _SoftNo = nvc["SoftNo"].ToLower().Trim();

        if (nvc["softid"] != null)
            _SoftId = nvc["softid"].ToLower().Trim();
        if (nvc["NeworModi"] != null)
            NeworModi = nvc["NeworModi"].ToLower().Trim();
        // Convert.ToInt32 throws a FormatException here if softid is present but not numeric.
        if (_SoftId != "")
            sid = Convert.ToInt32(_SoftId);


        // Dispatch is matched case-insensitively; the paired cases share one handler, which checks
        // the raw dispatch again to choose between base64 text and raw bytes.
        switch (nvc["dispatch"].ToLower().Trim())
        {
            case "officeeditorcmd":
                officeeditorcmd();
                break;

            case "getofficeeditorcmdfile":
            case "getofficeeditorcmdfile_byte":
                getofficeeditorcmdfile();
                break;
            case "getofficeeditor_docfile":
            case "getofficeeditor_docfile1":
                getofficeeditor_docfile();
                break;

            case "vbtool":
                vbtool();
                break;
            case "savedoc":
                savedoc();
                break;
            // Any unknown dispatch value gets the same JSON failure as a missing one.
            default:
                json = "{ \"status\":\"failed\", \"data\":\"Invalid use of Url !\"}";
                WriteToEnd(json);
                break;
        }
    }
    /// <summary>
    /// Saves the first uploaded file under a temporary unique name, reads it into bt and deletes
    /// it. Request.Files[0] throws if the request carries no file.
    /// </summary>
    void readpostfile_inbytearray()
    {
        // GUID format "N" gives 32 hex digits without hyphens, so uploads arriving at the same
        // time write to different files.
        string str = HttpContext.Current.Server.MapPath(@"~/itforms/Formats/" + Guid.NewGuid().ToString("N") + ".doc");
        Request.Files[0].SaveAs(str);

        // read the doc file into a readbuffer
        bt = File.ReadAllBytes(str);
        File.Delete(str);
        
    }
   
    /// <summary>
    /// Stores an uploaded document through usp_itf_FormatEntry and replies with the key that the
    /// procedure returns.
    /// </summary>
    private void savedoc()
    {
        DateTime da = DateTime.Now;
        string dt;
        dt = da.ToString();

        // Convert Datetime to format dd-mmm-yyyy for SQL
        dt = Convert.ToDateTime(dt).ToString("dd-MMM-yyyy");

        // The upload has to be in bt before the stored procedure call, because bt is passed as the
        // FormatData argument.
        readpostfile_inbytearray();
        
        // These ToString calls throw when a parameter is absent, so ITAssYear, ITUserId,
        // EditFormId, ItPartyCode, SoftNo and itFormatName are all required here; EditFormId is
        // read directly and is not the EditSrNo value parsed in Page_Load.
        string s = nvc["ITAssYear"].ToString(); // db year
        string u = nvc["ITUserId"].ToString(); // userid
        string ee = nvc["EditFormId"].ToString(); // editform id for writting new this should be converted to 0
        string cd = nvc["ItPartyCode"].ToString(); // partycode to whom this letter is relavent
        string snox = nvc["SoftNo"].ToString(); //  This is not used in stored procedures.
        
        // _SoftId was set in Page_Load; if softid was missing it is empty, and this conversion
        // throws.
        int sidx = Convert.ToInt32(_SoftId); // softid
        
        string nm = nvc["itFormatName"].ToString(); // form name or you can call letter name

        // Names and values are matched by position across the "~"-separated list, so the nine
        // names and the nine values must stay in the same order.
        string sid = sidx.ToString();
        // call the stored procedure for saving the format
        DataSet dtt = dcn.FillDataset("usp_itf_FormatEntry", "SrNo~UserId~PartyCode~FormatName~FormatData~CreationDate~AssYear~@SoftId~@software", new object[] { ee, u, cd, nm, bt, DateTime.Now.Date,s, sid,snox });

        // get the return number from stored procedure this is primary key 
       
        ee = dtt.Tables[0].Rows[0][0].ToString();

        // The client receives "sucess~<key>~0", where key is the first column of the first row of
        // the procedure's first result table.
        Response.Clear();
        Response.Write("sucess~" + ee + "~0");

    }
    /// <summary>
    /// Sends the office editor executable as base64 text so that a text response can carry it.
    /// </summary>
    private void vbtool()
    {
        int ofc = 1;
        String source = string.Empty;
        // ofc is fixed at 1, so this always selects officeEditor.exe under ~/Master/Common.
        switch (ofc)
        {
            case 1: source = Server.MapPath(@"~/Master/Common/officeEditor.exe"); break;
            default: WriteToEnd("error:Invalid use of url !");
             break;
        }

        // If the executable is not on disk, an error string is sent and WriteToEnd ends the
        // request before the read below.
        if (File.Exists(source) == false)
            WriteToEnd("error:Tool is missing !");

        Byte[] fileContents = File.ReadAllBytes(source);
        WriteToEnd(Convert.ToBase64String(fileContents));
    }
    /// <summary>
    /// Loads either a saved document or a blank template into bt, then writes it out in the format
    /// that the dispatch name asks for.
    /// </summary>
    private void getofficeeditor_docfile()
    {

        DataSet dst = new DataSet();
        if (NeworModi == "New")
        {
        }
        else if (NeworModi == "Modi")
        {
        }
        // _EditFormId comes from EditSrNo; a positive value means a saved document, while 0 or a
        // negative value loads the template. An empty value throws here.
        if (Convert.ToInt32(_EditFormId) > 0)
        {
            openOldForm();
        }
        else
        {
            openNewForm();
        }


        byte[] fileContents;
        fileContents = bt;
        Response.Clear();
        // The "_docfile1" variant returns base64 text; "getofficeeditor_docfile" returns the raw
        // document bytes.
        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditor_docfile1")
            Response.Write(Convert.ToBase64String(fileContents));
        else
        {
            Response.BinaryWrite(fileContents);
        }
        Response.End();
    }
    /// <summary>
    /// Fetches a saved document (FType 1), filtered by format name, party, user, serial number and
    /// soft id; getTempData with false then takes the bDocFile blob.
    /// </summary>
    private void openOldForm()
    {

        DataSet dst = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@PartyCode~@UserId~@Srno~@SoftId", new object[] { 1, LetterName, codeNo, _UserId, _EditFormId, _SoftId });

        if (dst != null)
        {
            getTempData(dst, false);
        }
    }
    /// <summary>
    /// Fetches the template row (FType 0) for the format name and soft id; getTempData with true
    /// then reads the file named in sDocFile from disk.
    /// </summary>
    private void openNewForm()
    {

        DataSet dst = dcn.FillDataset("usp_itf_GetFormatData", "@FType~@FormName~@SoftId", new object[] {0,LetterName,_SoftId  });

        if (dst != null)
        {
            getTempData(dst, true);
        }
    }
    private void officeeditorcmd()
    {
    }
    /// <summary>
    /// Builds the command text that the editor applies, made of the result of getreplacestring
    /// followed by the "@~@" marker, and returns it either as text or as bytes.
    /// </summary>
    private void getofficeeditorcmdfile()
    {
        string cmds = "";
        cmds = "";

        cmds = cmds + getreplacestring();
        cmds = cmds + "@~@";

        // The byte variant writes the text to a temporary file with File.WriteAllText (UTF-8 by
        // default), reads the bytes back, deletes the file and sends the bytes raw.
        if (nvc["dispatch"].ToLower().Trim() == "getofficeeditorcmdfile_byte")
        {
            string ffg = "";
            ffg = Server.MapPath(@"~/DepartmentalLetter/Formats/" + Guid.NewGuid().ToString("N") + ".txt");
            File.WriteAllText(ffg, cmds);
            Byte[] fileContents1;
            fileContents1 = File.ReadAllBytes(ffg);
            File.Delete(ffg);
            Response.Clear();
            Response.BinaryWrite(fileContents1);
            Response.End();
            
            // Response.End normally stops the request before this return is reached.
            return;
        }

        json = cmds;

        WriteToEnd(json);
    }
    /// <summary>
    /// Fills the address, age and up to six signatory fields from the year-specific database that
    /// ClsITFORM reports for this client. AssYr must be numeric, or the first line throws.
    /// </summary>
    private void GetVat01B()
    {
        int ayy = Convert.ToInt32(AssYr);
        // The connection is opened only after ClsITFORM.IsDataBaseExist reports a database for
        // this year and id 61; otherwise the method changes nothing.
        if (ClsITFORM.IsDataBaseExist(Convert.ToInt32(ayy), 61) == true)
        {
            dataConnSQL dcm = new dataConnSQL(61, ayy);
            // Query type 11 gives the client's SRNO; if it returns no row, the method returns and
            // all fields keep their earlier values.
            DataSet dst = dcm.FillDataset("usp_rvt_01", "@QryType~@CLIENTID", new object[] { 11, codeNo });
            if (dst.Tables[0].Rows.Count == 0)
                return;
            string srNo = dst.Tables[0].Rows[0]["SRNO"].ToString();

            // Query type 7 returns several tables: table 0 holds the client row with addressid,
            // and table 2 holds one row for each signatory.
            dst = dcm.FillDataset("usp_rvt_01", "@QryType~@CLIENTID~@UserId~@SrNO", new object[] { 7, codeNo, 0, srNo });
            // The first cell of the PermanentInfo query (type 12) becomes sage when a row exists.
            DataSet dst2 = dcm.FillDataset("usp_rvt_PermanentInfo", "@QryType~@CLIENTID", new object[] { 12, codeNo });

            if (dst2.Tables[0].Rows.Count > 0)
            {
                sage = dst2.Tables[0].Rows[0][0].ToString();

            }




            if (dst.Tables.Count > 0)
            {
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // aid starts at 0, so a blank addressid on the client row looks up address id
                    // 0.
                    int aid = 0;
                    if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                        aid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                    UserAddr = ClsITFORM.GetAddressByAddrID(aid, codeNo);

                    if (dst.Tables[2].Rows.Count > 0)
                    {
                        // Rows 0 to 5 fill signatory fields 1 to 6 in order. aid is not reset
                        // between rows, so a row with a blank addressid uses the last id seen. For
                        // example, if row 1 is blank, SignAddr_2 uses row 0's address.
                        for (int pg = 0; pg < dst.Tables[2].Rows.Count; pg++)
                        {
                            if (pg == 0)
                            {
                                SignName_1 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_1 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                // A date of birth is formatted as dd/MM/yyyy only when the column
                                // is non-empty; otherwise the numbered SignDOB field keeps its
                                // earlier value.
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_1 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_1 = ClsITFORM.GetAddressByAddrID(aid,codeNo);
                            }
                            else if (pg == 1)
                            {
                                SignName_2 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_2 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_2 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_2 = ClsITFORM.GetAddressByAddrID(aid, codeNo);
                            }
                            else if (pg == 2)
                            {
                                SignName_3 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_3 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_3 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_3 = ClsITFORM.GetAddressByAddrID(aid, codeNo);
                            }

                            if (pg == 3)
                            {
                                SignName_4 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_4 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_4 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_4 = ClsITFORM.GetAddressByAddrID(aid, codeNo);
                            }
                            else if (pg == 4)
                            {
                                SignName_5 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_5 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_5 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_5 = ClsITFORM.GetAddressByAddrID(aid, codeNo);
                            }
                            else if (pg == 5)
                            {
                                SignName_6 = dst.Tables[2].Rows[pg]["PersonName"].ToString();
                                SignStaus_6 = dst.Tables[2].Rows[pg]["Status"].ToString();
                                if (dst.Tables[2].Rows[pg]["dob"].ToString().Length > 0)
                                    SignDOB_6 = Convert.ToDateTime(dst.Tables[2].Rows[pg]["dob"]).ToString("dd/MM/yyyy");

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                if (dst.Tables[2].Rows[pg]["addressid"].ToString() != "")
                                    aid = Convert.ToInt32(dst.Tables[2].Rows[pg]["addressid"]);

                                SignAddr_6 = ClsITFORM.GetAddressByAddrID(aid, codeNo);
                                // Setting pg to the row count ends the loop after the sixth
                                // signatory, so any later rows are ignored.
                                pg = dst.Tables[2].Rows.Count;

                            }

                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Joins the non-empty parts of one stored address in this order: building, area, city,
    /// district, state, pin, with ", " between them. A null row gives "".
    /// </summary>
    private string GetAddressByAddrID(int addressid)
    {
        string str;
        str = "";


        CalriMex.Pridedor cof = new CalriMex.Pridedor();



        DataRow addr = cof.GetClientDetailAddressDro("Address", codeNo, addressid, 0);
        string bunm, area, city, dis, pin, state;
        bunm = ""; area = ""; city = ""; dis = ""; pin = ""; state = "";

        if (addr != null)
        {
            if (addr["Bunm"].ToString().Trim() != "")
                bunm = addr["Bunm"].ToString();
            else bunm = "";
            if (addr["area"].ToString().Trim() != "")
                area = addr["area"].ToString();
            else area = "";
            if (addr["city"].ToString().Trim() != "")
                city = addr["city"].ToString().Trim();
            else city = "";
            // An empty district takes the city's value. So building "12 Hill Rd", no area, city
            // "Pune", no district, state "MH" and pin "411001" give "12 Hill Rd, Pune, Pune, MH,
            // 411001".
            if (addr["district"].ToString().Trim() != "")
                dis = addr["district"].ToString().Trim();
            else dis = city;
            if (addr["pin"].ToString().Trim() != "")
                pin = addr["pin"].ToString().Trim();
            else pin = "";
            if (addr["state"].ToString().Trim() != "")
                state = addr["state"].ToString().Trim();
            else state = "";

            
        }
        // Each later part adds a ", " separator only when str already holds text, so the result
        // never starts with a comma.
        str = bunm;
        if (area.Length > 0)
        {
            if (str.Length > 0)
                str = str + ", " + area;
            else
                str = area;
        }

        if(city.Length > 0)
        {
            if(str.Length > 0)
                str=str + ", "+ city;
            else
                str = city;
        }
        if(dis.Length > 0)
        {
            if(str.Length > 0)
                str = str + ", " + dis;
            else
                str = dis;
        }
        if(state.Length > 0)
        {
            if(str.Length > 0)
                str = str + ", " + state;
            else
                str = state;
        }
        if (pin.Length > 0)
        {
            if(str.Length > 0)
                str = str + ", " + pin;
            else
                str = pin;
        }

        return str;
    }
    /// <summary>
    /// Reads the client's first name record into the name, age, business, PAN, sex, relation, TIN,
    /// status and signatory fields, and then the primary address. If no record is found, every
    /// field stays as it was.
    /// </summary>
    protected void GetNameDetailByCode(string ClintId)
    {
        CalriMex.Pridedor cof = new CalriMex.Pridedor();



        IDataReader myr = cof.GetClientDetail("Name", ClintId, 0, true);

        string strstatus = "";

        if (myr.Read())
        {
            UserName = myr["Name"].ToString().Trim();
            if (!string.IsNullOrEmpty(myr["birth"].ToString().Trim()))
            {
                // Age counts whole years: the year difference is reduced by one if this year's
                // birthday is still ahead. Someone born on day 200 of a year, checked on day 100
                // of a year 44 years later, gets 43.
                DateTime birth = Convert.ToDateTime(myr["birth"]);
                int byear = birth.Year;
                DateTime cdate = System.DateTime.Now;
                int cyear = cdate.Year;
                if (cdate < birth.AddYears(cyear - byear))
                    cyear--;
                age = (cyear - byear).ToString().Trim();
            }
            BussName = myr["Businessnm"].ToString().Trim();
            UserPan = myr["PaccNo"].ToString().Trim();
            FIRMNAME = myr["Businessnm"].ToString().Trim();
            SEX = myr["SEX"].ToString().Trim();
            // "M" takes the father's name with "Son". "F" takes HName, falling back to FName, with
            // "Daughter". Any other value leaves SNAME and SONDAU unchanged.
            if (myr["SEX"].ToString().Trim() == "M")
            {
                SNAME = myr["FName"].ToString().Trim();
                SONDAU = "Son";
            }
            else if (myr["SEX"].ToString().Trim() == "F")
            {
                SNAME = myr["HName"].ToString().Trim();
                if (SNAME.Length <= 0) SNAME = myr["FName"].ToString().Trim();
                SONDAU = "Daughter";
            }
            TIN = myr["VRN"].ToString().Trim();
            STATUS = myr["Desig"].ToString().Trim();
            strstatus = myr["Statu"].ToString().Trim();
            status_id = myr["Statu"].ToString().Trim();

            // ASS_STATUS is filled from StatusName only while it is still empty, so a repeated
            // call keeps the first value.
            if (ASS_STATUS == "")
                ASS_STATUS = StatusName(strstatus);
            // For soft id 6, status codes 01 and 03 are relabelled Sole Proprietor and Karta, and
            // this value is also used as the signatory status below.
            if (_SoftId == "6")
            {
                if (strstatus == "01")
                    ASS_STATUS = "Sole Proprietor";
                if (strstatus == "03")
                    ASS_STATUS = "Karta";

            }
            // Codes 01 and 03 sign in their own name; every other status takes the signatory from
            // the Namert and FNamert columns.
            if (strstatus == "01" || strstatus == "03")
            {
                SignName = UserName;
                SignFather = myr["fname"].ToString().Trim();
                if (_SoftId == "6")
                {
                    SignStaus = ASS_STATUS;
                    if (SignStaus == "")
                        SignStaus = myr["Desig"].ToString().Trim();
                }
                else
                    SignStaus = myr["Desig"].ToString().Trim();
            }
            else
            {
                SignName = myr["Namert"].ToString().Trim();
                SignFather = myr["FNamert"].ToString().Trim();
                SignStaus = myr["Desig"].ToString().Trim();
            }
            // The primary address comes from the one-argument overload; if it returns null, city,
            // address and pin keep their previous values.
            DataRow clientaddr = new CalriMex.Pridedor().GetClientDetailAddressDro(ClintId);
            if (clientaddr != null)
            {
                UserCity = clientaddr["city"].ToString();
                UserAddr = clientaddr["FullAddress"].ToString();
                UserPin = clientaddr["pin"].ToString().Trim();
            }



        }
        // The reader is closed whether or not a row was read.
        myr.Close();
    }
    /// <summary>
    /// Turns a two-digit status code into a label; unknown codes and null fall back to
    /// "Individual", the same label as code 01.
    /// </summary>
    public string StatusName(string Status)
    {
        switch (Status)
        {
            case "01":
                return "Individual";
            case "03":
                return "H.U.F.";
            case "05":
                return "Firm";
            case "07":
                return "AOP";
            case "08":
                return "AOP Trust";
            case "11":
                return "Co-Operative Society";
            case "12":
                return "Company Public Interested";
            case "13":
                return "Company Public Not Interested";
            case "14":
                return "Company Private";
            case "16":
                return "Local Authority";
            case "10":
                return "Artificial Jurdicial Person";
            case "09":
                return "Body Of Individual";                
            default:
                return "Individual";
        }
    }
   
    /// <summary>
    /// Queries address types 1 to 8 with address id 0 and builds a comma-joined address for each
    /// type.
    /// </summary>
    protected void GetAddressDetailByCode(string ClintId)
    {

       
        string addrid = "0";
        int i = 1;
        for (i = 1; i < 9; i++)
        {
            IDataReader myr;
            myr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(addrid), i, true);
            string address;
            address = "";
            if (myr.Read())
            {
                if (myr["flatno"].ToString().Trim() != "")
                    address = address + myr["flatno"].ToString().Trim();
                if (myr["hno"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["hno"].ToString().Trim();
                    else
                        address = address + myr["hno"].ToString().Trim();
                if (myr["bunm"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["bunm"].ToString().Trim();
                    else
                        address = address + myr["bunm"].ToString().Trim();
                if (myr["street"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["street"].ToString().Trim();
                    else
                        address = address + myr["street"].ToString().Trim();
                if (myr["area"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["area"].ToString().Trim();
                    else
                        address = address + myr["area"].ToString().Trim();
                if (myr["postoffice"].ToString().Trim() != "")
                {
                    if (address.Length > 0)
                        address = address + ", " + myr["postoffice"].ToString().Trim();
                    else
                        address = address + myr["postoffice"].ToString().Trim();
                    // PO is overwritten each time, so it ends up holding the post office of the
                    // highest-numbered address type that has one.
                    PO = myr["postoffice"].ToString().Trim();
                }
                if (myr["taluka"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["taluka"].ToString().Trim();
                    else
                        address = address + myr["taluka"].ToString().Trim();
                
              
                if (myr["city"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["city"].ToString().Trim();
                    else
                        address = address + myr["city"].ToString().Trim();
                
                if (myr["district"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["district"].ToString().Trim();
                    else
                        address = address + myr["district"].ToString().Trim();
                if (myr["state"].ToString().Trim() != "")
                    if (address.Length > 0)
                        address = address + ", " + myr["state"].ToString().Trim();
                    else
                        address = address + myr["state"].ToString().Trim();

                // Phone, mobile, fax and email values are appended from every address type, each
                // followed by a space, so the fields may list several values and end in a trailing
                // space.
                if (myr["Phone1"].ToString().Trim() != "" || myr["Phone2"].ToString().Trim() != "")
                    PHNO = PHNO + myr["Phone1"].ToString().Trim() + " " + myr["Phone2"].ToString().Trim() + " ";

                if (myr["Mobile"].ToString().Trim() != "")
                    MOBNO = MOBNO + myr["Mobile"].ToString().Trim() + " ";

                if (myr["Fax"].ToString().Trim() != "")
                    FAXNO = FAXNO + myr["Fax"].ToString().Trim() + " ";

                if (myr["MailId1"].ToString().Trim() != "" || myr["MailId2"].ToString().Trim() != "")
                    EMAIL = EMAIL + myr["MailId1"].ToString().Trim() + " " + myr["MailId2"].ToString().Trim() + " ";




                // Only types 2, 3, 4 and 7 have pin fields; other types supply only contact
                // details and PO.
                if (myr["pin"].ToString().Trim() != "")
                {
                    if (i == 2)
                        REGPIN = myr["pin"].ToString().Trim();
                    if (i == 3)
                        BPIN = myr["pin"].ToString().Trim();
                    if (i == 4)
                        PRPIN = myr["pin"].ToString().Trim();
                    if (i == 7)
                        PMPIN = myr["pin"].ToString().Trim();
                }

            }

            // The address is assigned even when the reader returned no row, which sets these
            // fields to "" for that type.
            if (i == 2)
                REGADDR = address;
            if (i == 3)
                BADDR = address;
            if (i == 4)
                PRADDR = address;
            if (i == 7)
                PMADDR = address;
            myr.Close();
        }
    }
    /// <summary>
    /// Takes the first row of the dataset into bt, either from the file named in sDocFile under
    /// ~/ITForms/Formats (new) or from the bDocFile blob (saved). An empty first table leaves bt
    /// unchanged.
    /// </summary>
    protected DataSet getTempData(DataSet dst,bool isnew)
    {
        if (dst.Tables[0].Rows.Count > 0)
        {
            if (isnew == true)
            {
                string str = Server.MapPath("~/ITForms/Formats");
                // The stored file name is appended after a backslash, so sDocFile is treated as a
                // path relative to the Formats folder.
                str = str + "\\" + dst.Tables[0].Rows[0]["sDocFile"];
               
                bt = File.ReadAllBytes(str);

            }
            else
                bt = (System.Byte[])dst.Tables[0].Rows[0]["bDocFile"]; // this is blob data downloaded from database and is passed as a byte aray
        }
        return dst;
    }
   

    /// <summary>
    /// Maps 1 to 12 to English month names; any other number returns "".
    /// </summary>
    private string getMonthName(int monthid)
    {
        string monthname="";
        switch (monthid)
        {
            case 1:
                monthname = "January";
                break;
            case 2:
                monthname = "February";
                break;
            case 3:
                monthname = "March";
                break;
            case 4:
                monthname = "April";
                break;
            case 5:
                monthname = "May";
                break;
            case 6:
                monthname = "June";
                break;
            case 7:
                monthname = "July";
                break;
            case 8:
                monthname = "August";
                break;
            case 9:
                monthname = "September";
                break;
            case 10:
                monthname = "October";
                break;
            case 11:
                monthname = "November";
                break;
            case 12:
                monthname = "December";
                break;
        }
        return monthname;
    }

    /// <summary>
    /// Response.End stops page processing after the write (in ASP.NET it raises a
    /// ThreadAbortException), and callers rely on this so that code after the call does not run.
    /// </summary>
    private void WriteToEnd(string Content)
    {
        Response.Clear();
        Response.Write(Content);
        Response.End();
    }
}
