/*
 * Handles two kinds of request, chosen by the GeqReq query value. With GeqReq=1, Page_Load copies
 * PAN, date of birth, sPanBelvanex and address flag from the query string into fields.
 * GetITRDetail then checks them with validateReq and posts a SOAP prefill request to a remote
 * e-filing web service. It answers with plain text: "OK" plus ten " #~#"-separated address and
 * contact fields, or "ER~" plus a message. With GeqReq=2 it reads one tblnt row by CodeNo and
 * emits a startup script calling the client function sv with that row's userId, formatted date and
 * belvanex values.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using System.IO;
using System.Text;
using System.Data;


public partial class CalriMexV2_ImportFromItr : System.Web.UI.Page
{
    /// <summary>
    /// Filled only by Page_Load and read by validateReq and GetITRDetail, so those two depend on
    /// Page_Load having run first in the same request.
    /// </summary>
    string sPanNo, sDOB, sPanBelvanex,sAddType;
    string resType="ADDR";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Reset on every load; sAddType falls back to "1" when AddType is absent and is later sent
        // as the AddressFlag element.
        sPanNo = ""; sDOB = ""; sPanBelvanex = ""; sAddType = "1";
        
        if (Request.QueryString["GeqReq"] != null && Request.QueryString["GeqReq"] == "1")
        {            
            if (Request.QueryString["PanNo"] != null && Request.QueryString["PanNo"] != "")
            {
                sPanNo = Request.QueryString["PanNo"];
            }
            if (Request.QueryString["DOB"] != null && Request.QueryString["DOB"] != "")
            {
                DateTime dtDOB;
                // A DOB that does not parse leaves sDOB empty, so validateReq rejects the request
                // with its DOB message.
                if (DateTime.TryParse(Request.QueryString["DOB"], out dtDOB))
                {
                    // In a custom format "/" stands for the current culture's date separator, so a
                    // culture using "-" would yield dashes; the Replace forces slashes, giving
                    // e.g. "05/03/" followed by the four-digit year for the 5th day of the 3rd
                    // month.
                    sDOB = dtDOB.ToString("dd/MM/yyyy").Replace("-", "/");
                }
            }
            if (Request.QueryString["PanBelvanex"] != null && Request.QueryString["PanBelvanex"] != "")
            {
                sPanBelvanex = Request.QueryString["PanBelvanex"];
            }
            // Unlike the other parameters, an empty AddType is accepted and sent unchanged.
            if (Request.QueryString["AddType"] != null )
            {
                sAddType = Request.QueryString["AddType"];
            }
            GetITRDetail();
        }
        else if (Request.QueryString["GeqReq"] != null && Request.QueryString["GeqReq"] == "2")
        {
            string clientID = Request.QueryString["CodeNo"];
            try
            {
                CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL(1, 2016);
                // Single quotes in CodeNo are doubled so the value stays inside the SQL string
                // literal, and a missing CodeNo becomes an empty string; only the first returned
                // row is used.
                DataSet ds = dc.FillDataset("select ClientId, userId, belvanex, email, phone, dobdod from tblnt where clientid='" + (clientID ?? "").Replace("'", "''") + "'", CommandType.Text);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    string userId = "", dob = "", belvanex = "";
                    userId = dr["userId"].ToString();
                    belvanex = dr["belvanex"].ToString();
                    
                    if (dr["dobdod"] != null && !DBNull.Value.Equals(dr["dobdod"]))
                    {
                        // The stored date is shown as two-digit day, abbreviated month name and
                        // four-digit year joined by dashes; a NULL dobdod leaves dob empty.
                        DateTime dt = Convert.ToDateTime(dr["dobdod"]);
                        dob = dt.ToString("dd-MMM-yyyy");
                    }
                            
                    // Each value is JavaScript-string-encoded so quotes in the data cannot break
                    // out of the generated sv(...) call.
                    this.ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "sv('" + HttpUtility.JavaScriptStringEncode(userId) + "','" + HttpUtility.JavaScriptStringEncode(dob) + "','" + HttpUtility.JavaScriptStringEncode(belvanex) + "');", true);
                }
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// Checks PAN, then DOB, then sPanBelvanex, and reports only the first empty one as "ER~..."
    /// text; Response.End aborts the request, so on a failure control never returns to
    /// GetITRDetail.
    /// </summary>
    private  bool validateReq()
    {
        string sRet = "";
        if (sPanNo == "")
        {
            sRet = "ER~PAN No can not be left blank";
        }
        else if (sDOB == "")
        {
            sRet = "ER~DOB No can not be left blank";
        }
        else if (sPanBelvanex == "")
        {
            sRet = "ER~Password can not be left blank";
        }
        
        if(sRet!="")
        {
            Response.Clear();
            Response.Write(sRet);
            Response.End();
        }
        return true;
    }
    /// <summary>
    /// Builds and sends the prefill request, turns the reply or the SOAP fault into the "OK #~#..."
    /// or "ER~..." text, and always finishes by writing that text and ending the response.
    /// </summary>
    private void GetITRDetail()
    {
        
        if (!validateReq())
        {
            return;
        }
        string Url = "https://incometaxindiaefiling.gov.in/e-FilingWS/ditws";
        string ITR = "ITR-1";
        // The ITR form follows the fourth character of a 10-character PAN: "P" or "H" gives ITR-4,
        // "C" gives ITR-6, anything else ITR-5; a PAN of any other trimmed length keeps ITR-1.
        if (sPanNo.Trim().Length == 10)
        {
            if (sPanNo.Substring(3, 1) == "P" || sPanNo.Substring(3, 1) == "H")
            {
                ITR = "ITR-4";
            }
            else if (sPanNo.Substring(3, 1) == "C")
            {
                ITR = "ITR-6";
            }
            else
            {
                ITR = "ITR-5";
            }
        }
        // Query-string values are XML-escaped so characters such as "<" or "&" cannot alter the
        // envelope; ITR comes from the fixed set above and is inserted as is.
        string sReqbody = @"<SOAP-ENV:Envelope xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/""><SOAP-ENV:Header/><SOAP-ENV:Body><PrefillRequest><UserId>" + System.Security.SecurityElement.Escape(sPanNo) + @"</UserId><Password>" + System.Security.SecurityElement.Escape(sPanBelvanex) + @"</Password><Dob>" + System.Security.SecurityElement.Escape(sDOB) + @"</Dob><ITR>" + ITR + @"</ITR><AsstYear>2013-14</AsstYear><AddressFlag>" + System.Security.SecurityElement.Escape(sAddType) + @"</AddressFlag></PrefillRequest></SOAP-ENV:Body></SOAP-ENV:Envelope>";
                
        HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Url);
        request.Headers.Add("SOAPAction", @"http://panws.dit.tcs.com//getPanInfo");
        request.UserAgent = "Apache-HttpClient";
        request.Method = "POST";
        // ASCII encoding produces one byte per character, so the character count equals the number
        // of bytes written below.
        request.ContentLength = sReqbody.Length;
        using (var stream = request.GetRequestStream()){
            byte[] buffer = System.Text.Encoding.ASCII.GetBytes(sReqbody);            
            stream.Write(buffer, 0, buffer.Length);            
        }
        string sRet = "OK";
        try
        {
            DataSet tmpDS = new DataSet();            
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var responseStream = response.GetResponseStream())
            {
                // ReadXml infers one DataTable per complex element, so the address elements arrive
                // as a table named "Address".
                tmpDS.ReadXml(responseStream);
            }

            string residenceNo = "";
            string roadOrStreet = "";
            string localityOrArea = "";
            string cityTown = "";
            string stateCode = "";
            string countryCode = "";
            string pinCode = "";
            string phone = "";
            string mobileNo = "";
            string email = "";
            DataTable tmpDT = tmpDS.Tables["Address"];
            if (tmpDT!=null && tmpDT.Rows.Count>0)
            {
                DataRow tmpDR = tmpDT.Rows[0];

                // Each column is read only if the service sent that element, so any omitted field
                // stays an empty string in the reply.
                if (tmpDT.Columns.Contains("ResidenceNo"))
                {
                    residenceNo = tmpDR["ResidenceNo"].ToString();
                }
                if (tmpDT.Columns.Contains("RoadOrStreet"))
                {
                    roadOrStreet = tmpDR["RoadOrStreet"].ToString();
                }
                if (tmpDT.Columns.Contains("LocalityOrArea"))
                {
                    localityOrArea = tmpDR["LocalityOrArea"].ToString();
                }
                if (tmpDT.Columns.Contains("CityOrTownOrDistrict"))
                {
                    cityTown = tmpDR["CityOrTownOrDistrict"].ToString();
                }
                if (tmpDT.Columns.Contains("StateCode"))
                {
                    stateCode = tmpDR["StateCode"].ToString();
                }
                if (tmpDT.Columns.Contains("CountryCode"))
                {
                    countryCode = tmpDR["CountryCode"].ToString();
                }
                if (tmpDT.Columns.Contains("PinCode"))
                {
                    pinCode = tmpDR["PinCode"].ToString();
                }
                if (tmpDT.Columns.Contains("Phone"))
                {
                    phone = tmpDR["Phone"].ToString();
                }
                if (tmpDT.Columns.Contains("MobileNo"))
                {
                    mobileNo = tmpDR["MobileNo"].ToString();
                }
                if (tmpDT.Columns.Contains("EmailAddress"))
                {
                    email = tmpDR["EmailAddress"].ToString();
                }

                // Yields e.g. "OK #~#12 #~#Main Rd #~#..." with all ten fields in this fixed
                // order, empty ones included, so the caller can split on "#~#".
                sRet = sRet + " #~#" + residenceNo + " #~#" + roadOrStreet + " #~#" + localityOrArea + " #~#" + cityTown + " #~#" + stateCode + " #~#" + countryCode + " #~#" + pinCode + " #~#" + phone + " #~#" + mobileNo + " #~#" + email;
            }
            else
            {
                sRet = "ER~Address Not Available";
            }
        }        
        catch (WebException e)
        {
            DataSet tmpDS = new DataSet();
            
            // A WebException without a response means no HTTP reply arrived at all, such as a
            // failed connection or timeout.
            if (e.Response == null)
            {
                sRet = "ER~Service not reachable";
            }
            else
            {
                tmpDS.ReadXml(e.Response.GetResponseStream());

                // The SOAP fault body is parsed the same way and the fault text is taken from the
                // fourth inferred table, lowercased; when all four keywords match, a shorter
                // message replaces it, otherwise the lowercased fault text is returned after
                // "ER~".
                sRet = tmpDS.Tables[3].Rows[0]["faultstring_Text"].ToString().ToLower();
                if (sRet.Contains("userid") && sRet.Contains("having") && sRet.Contains("fatal_error") && sRet.Contains("length"))
                {
                    sRet = "Invalid User ID / PAN No";
                }
                else if (sRet.Contains("password") && sRet.Contains("having") && sRet.Contains("fatal_error") && sRet.Contains("length"))
                {
                    sRet = "Invalid Password";
                }
                sRet = "ER~"+ sRet;
            }
        }
        catch (Exception e)
        {
            // Covers any other failure while reading the reply, for example a body that is not
            // XML.
            sRet = "ER~Unable to read the service response";
        }
        Response.Clear();
        Response.Write(sRet);
        Response.End();
    }
}
