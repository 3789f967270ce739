/*
 * Answers AJAX calls from client-management pages for a logged-in session, choosing a branch by
 * the RqType query value compared case-insensitively. Branches cover a client's address list and
 * address delete, default and save, reminder save, delete, read and today's list, and GSTIN
 * lookups. Each branch ends with Response.End, which stops the request, so at most one branch runs
 * per call. Address-changing branches first check UserPermission 12 and reply with a rights
 * message when it is not granted. Database work uses dataConnSQL stored-procedure calls, with
 * tilde-separated parameter names matched in order to the values that follow.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class CalriMexV2_clientajax : System.Web.UI.Page
{
    int iUserid = 0;

    protected void Page_Load(object sender, EventArgs e)
    {
        System.Collections.Specialized.NameValueCollection nvcQueryString = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        System.Collections.Specialized.NameValueCollection nvcForm = new System.Collections.Specialized.NameValueCollection(Request.Form);
        if (Session["UserId"] == null)
        {
            // Redirect ends the request, so no branch runs without a session user.
            Response.Redirect("~/default.aspx");
        }
        else
        {
            int.TryParse(Session["UserId"].ToString(), out iUserid);
        }
        if (nvcQueryString["RqType"] != null)
        {

            // Read once for all branches; SaveAddList reads it again.
            string sCodeNo = nvcQueryString["CodeNo"];
            
            if (nvcQueryString["RqType"].ToUpper() == "GetAddressList".ToUpper())
            {
                CalriMex.ClientCreation.ClientCreation.ClientAddress objaddress = new CalriMex.ClientCreation.ClientCreation.ClientAddress(sCodeNo, 0);
                System.Data.DataTable dt = objaddress.GetAddressList();

                string sCinno = "";
                string sLlpid = "";                
                
                // cinno and llpid come only from the first row of this table; with no rows both
                // stay empty.
                if (objaddress.tblPmNm != null && objaddress.tblPmNm.Rows.Count > 0)
                {
                    sCinno = objaddress.tblPmNm.Rows[0]["cin"].ToString().Trim();
                    sLlpid = objaddress.tblPmNm.Rows[0]["llpid"].ToString().Trim();
                }

                Newtonsoft.Json.JsonSerializer js = new Newtonsoft.Json.JsonSerializer();
                System.IO.StringWriter swx = new System.IO.StringWriter();
                js.Serialize(swx, dt);
                Response.Clear();
                // Written unquoted in lowercase so it becomes a JSON boolean.
                string sispermitted = "true";
                if (!CalriMex.UserPermission.Get(12))
                    sispermitted = "false";
                // The address table is embedded as a serialised JSON array next to the two
                // identifier strings and the permission flag.
                string sjson = "{\"addList\":" + swx.ToString() + ",\"cinno\":\"" + sCinno + "\",\"llpid\":\"" + sLlpid + "\",\"ispermitted\":" + sispermitted + "}";
                Response.Write(sjson);
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "SAVEREMINDER".ToUpper())
            {
                int iatid = 0;
                // A missing or non-numeric atid stays 0 and is passed to the procedure as 0.
                if (!string.IsNullOrEmpty(nvcForm["atid"]))
                {
                    int.TryParse(nvcForm["atid"], out iatid);
                }
                string sQtype = "insertupdate";
                string sCopyYear = "0";
                // A ticked copy box switches the procedure mode to insertupdatecopy and takes the
                // year from ddlYrr; otherwise copyyear is 0.
                if (nvcForm["chkCopy"] == "true")
                {
                    sQtype = "insertupdatecopy";
                    sCopyYear = nvcForm["ddlYrr"];
                }
                CalriMex.CommFunctions.dataConnSQL dcsv = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.dataConnSQL.sConnectionDB.COreg);
                // Sixteen names and sixteen values in the same order; form fields are passed as
                // raw strings, nulls included.
                dcsv.ExecNonQry("usp_mst_reminders", "@Qtype~@atid~@RText~@RType~@RDFrom~@RDTo~@RMFrom~@RMTo~@RDtFrom~@RDtTo~@SWId~@EntryRef~@ERefNo~@CodeNO~@copyyear~@userid", 
                    sQtype, iatid,
                    nvcForm["txtReminder"], nvcForm["ddlPeriodType"], nvcForm["ddlDayStart"],
                   nvcForm["ddlDayEnd"], nvcForm["ddlMonthStart"], nvcForm["ddlMonthEnd"], nvcForm["txtDateStart"], nvcForm["txtDateEnd"],
                   nvcForm["swid"], nvcForm["entryref"], nvcForm["erefno"], nvcForm["codeno"],sCopyYear,iUserid);
                Response.Clear();
                // The reply is OK followed directly by any error text the data layer recorded, so
                // a caller must check for more than a plain OK.
                Response.Write("OK" + dcsv.LastError);
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "DELETEREMINDER".ToUpper())
            {
                int iatid = 0;
                if (!string.IsNullOrEmpty(nvcQueryString["atid"]))
                {
                    int.TryParse(nvcQueryString["atid"], out iatid);
                }
                CalriMex.CommFunctions.dataConnSQL dcsv = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.dataConnSQL.sConnectionDB.COreg);
                // The delete runs through FillDataset and its result is not read; the reply is OK
                // unless an exception is thrown.
                dcsv.FillDataset("usp_mst_reminders", "@Qtype~@atid",
                    "deletereminder", iatid);
                Response.Clear();
                Response.Write("OK");
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "GETREMINDERDATA".ToUpper())
            {
                int iatid = 0;
                if (!string.IsNullOrEmpty(nvcQueryString["atid"]))
                {
                    int.TryParse(nvcQueryString["atid"], out iatid);
                }
                CalriMex.CommFunctions.dataConnSQL dcsv = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.dataConnSQL.sConnectionDB.COreg);

                System.Data.DataSet dsData = dcsv.FillDataset("usp_mst_reminders", "@Qtype~@atid~@swid~@EntryRef~@ERefNo~@Codeno",
                    "getreminderdata", iatid, nvcQueryString["swid"], nvcQueryString["EntryRef"], nvcQueryString["ERefNo"], nvcQueryString["CodeNo"]);
                // Only the first result table is used, copied into a plain DataTable and
                // serialised as a JSON array of row objects.
                System.Data.DataView dv = dsData.Tables[0].DefaultView;
                System.Data.DataTable dtt = dv.ToTable();
                Response.Clear();
                Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(dtt));
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "GETREMINDER".ToUpper())
            {
                CalriMex.CommFunctions.dataConnSQL dcsv = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.dataConnSQL.sConnectionDB.COreg);
                // Reminders are fetched for today's day and month, then narrowed in memory by swid
                // and codeno.
                System.Data.DataSet dsData = dcsv.FillDataset("usp_mst_reminders", "@Qtype~@RDFrom~@RMFrom",
                   "selectfiltered" , DateTime.Now.Day,DateTime.Now.Month);
                System.Data.DataView dv = dsData.Tables[0].DefaultView;
                // Starts as an always-true expression so each later condition can be appended with
                // and.
                string sFilter = " 0 = 0 ";
                if (!string.IsNullOrEmpty(nvcQueryString["swid"]))
                {
                    long lSwid;
                    // Values are parsed to numbers before they enter the filter text, and an
                    // unparsable value adds 1 = 0, which gives no rows. Example: swid=5&codeno=ab
                    // yields " 0 = 0  and swid = 5 and 1 = 0" and an empty array.
                    if (long.TryParse(nvcQueryString["swid"], out lSwid))
                        sFilter = sFilter + " and swid = " + lSwid;
                    else
                        sFilter = sFilter + " and 1 = 0";
                }
                if (!string.IsNullOrEmpty(nvcQueryString["codeno"]))
                {
                    long lCodeNo;
                    if (long.TryParse(nvcQueryString["codeno"], out lCodeNo))
                        sFilter = sFilter + " and codeno = " + lCodeNo;
                    else
                        sFilter = sFilter + " and 1 = 0";
                }
                dv.RowFilter = sFilter;
                System.Data.DataTable dtt = dv.ToTable();
                Response.Clear();
                Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(dtt));
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "DELETEADDRESS".ToUpper())
            {
                // Response.End stops the request here when permission 12 is missing, so the delete
                // below does not run.
                if (!CalriMex.UserPermission.Get(12))
                {
                    Response.Clear();
                    Response.Write("You do not have enough right, Contact Administrator.");
                    Response.End();
                }

                CalriMex.CommFunctions.dataConnSQL dmm = new CalriMex.CommFunctions.dataConnSQL();
                // A missing addressId or addType converts to 0, while non-numeric text throws a
                // FormatException.
                dmm.ExecNonQry("Modifyaddress", "@QryType~@CodeNo~@addressId~@addresstyp", "deleteadd",
                    Convert.ToString(sCodeNo),
                    Convert.ToInt32(nvcQueryString["addressId"]),
                    Convert.ToInt32(nvcQueryString["addType"])
                   );
                Response.Clear();
                Response.Write("OK" + dmm.LastError);
                Response.End();
            }

            if (nvcQueryString["RqType"].ToUpper() == "SETDEFAULTADDRESS".ToUpper())
            {
                if (!CalriMex.UserPermission.Get(12))
                {
                    Response.Clear();
                    Response.Write("You do not have enough right, Contact Administrator.");
                    Response.End();
                }

                CalriMex.CommFunctions.dataConnSQL dmm = new CalriMex.CommFunctions.dataConnSQL();
                // Same permission gate as the delete; the procedure receives the client code plus
                // the address id and type to make default.
                dmm.ExecNonQry("usp_mst_SetDefaultAddress", "@CodeNo~@AddId~@addtype",
                    sCodeNo,
                    Convert.ToInt32(nvcQueryString["addressId"]),
                    Convert.ToInt32(nvcQueryString["addType"])
                   );
                Response.Clear();
                Response.Write("OK" + dmm.LastError);
                Response.End();
            }
            if (nvcQueryString["RqType"].ToUpper() == "SaveAddList".ToUpper())
            {
                if (!CalriMex.UserPermission.Get(12))
                {
                    Response.Clear();
                    Response.Write("You do not have enough right, Contact Administrator.");
                    Response.End();
                }
                sCodeNo = nvcQueryString["CodeNo"];
                int iAddType = 0, iAddressId = 0;
                
                // Missing or bad values parse to 0 and are handed to the address object as they
                // are.
                int.TryParse(nvcQueryString["addType"], out iAddType);
                int.TryParse(nvcQueryString["addressid"], out iAddressId);

                CalriMex.ClientCreation.ClientCreation.ClientAddress objaddress = new CalriMex.ClientCreation.ClientCreation.ClientAddress(sCodeNo,iAddressId,iAddType);
                CalriMex.ClientCreation.ClientCreation.ClientAddress.ClientAddressDetail addDetail = new CalriMex.ClientCreation.ClientCreation.ClientAddress.ClientAddressDetail();
                // The addDetail form field is deserialised from JSON into the detail object,
                // replacing the empty one created above, and is then saved with the address.
                addDetail = (CalriMex.ClientCreation.ClientCreation.ClientAddress.ClientAddressDetail)CalriMex.ClientCreation.JSon.GetObjectJson(nvcForm["addDetail"], typeof(CalriMex.ClientCreation.ClientCreation.ClientAddress.ClientAddressDetail));
                objaddress.AddressDetail = addDetail;
                objaddress.SaveUpdateAddress();
                Response.Clear();
                Response.Write("OK");
                Response.End();
            }
            if (nvcQueryString["RqType"].ToUpper() == "GetDetailByGSTNApi".ToUpper())
            {
                string sgstn = nvcQueryString["GstnNo"];
                int iReqOn = 2; // 1 then DB, 0 then from Server and 2 then DB and Server both
                if (nvcQueryString["ReqOn"] != null)
                {
                    if (nvcQueryString["ReqOn"].ToUpper() == "DB".ToUpper())
                    {
                        iReqOn = 1;
                    }
                    else if (nvcQueryString["ReqOn"].ToUpper() == "DBSV".ToUpper())
                    {
                        iReqOn = 2;
                    }
                    else if (nvcQueryString["ReqOn"].ToUpper() == "DBSVALIDATE".ToUpper())
                    {
                        // DBSVALIDATE selects mode 3, and any unrecognised ReqOn value keeps the
                        // default mode 2.
                        iReqOn = 3;
                    }
                    else if (nvcQueryString["ReqOn"].ToUpper() == "SERVER".ToUpper())
                    {
                        iReqOn = 0;
                    }
                }
                string jRes = "";
                CalriMex.GSTINDetails objgstn = new CalriMex.GSTINDetails();
                // Each option is switched on only by the exact value 1; any other value leaves the
                // object's setting untouched.
                if (nvcQueryString["forbulk"] != null)
                {
                    if (nvcQueryString["forbulk"] == "1")
                        objgstn.forbulk = true;
                }
                if (nvcQueryString["forceupdate"] != null)
                {
                    if (nvcQueryString["forceupdate"] == "1")
                        objgstn.forceupdate = true;
                }
                if (nvcQueryString["forceupdateoneday"] != null)
                {
                    if (nvcQueryString["forceupdateoneday"] == "1")
                        objgstn.forceupdateoneday = true;
                }
                // Modes 0 and 1 call the same lookup, with the boolean choosing the database
                // source; modes 2 and 3 use the combined checks, and the resulting string is
                // written unchanged.
                switch (iReqOn)
                {
                    case 0:
                        jRes = objgstn.GetGSTINDetails(sgstn, false);
                        break;
                    case 1:
                        jRes = objgstn.GetGSTINDetails(sgstn, true);
                        break;
                    case 2:
                        jRes = objgstn.CheckGSTINDBOnlineData(sgstn);
                        break;
                    case 3:
                        jRes = objgstn.CheckGSTINDBOnline(sgstn);
                        break;
                    default:
                        break;
                }
                Response.Clear();
                Response.Write(jRes);
                Response.End();
            }
        }
    }
}
