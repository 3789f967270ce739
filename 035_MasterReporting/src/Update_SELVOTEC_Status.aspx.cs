/*
 * Answers two kinds of request with plain text instead of a rendered page. With SubmitRemind in
 * the query string, Page_Load posts a reply to a remote mail-response service through
 * GetWebResponse. For options 2 and 3 it first looks up the filed return's acknowledgement with
 * isReturnFiled, then saves a remark derived from the service's answer. Otherwise it updates a
 * challan status or remark for a form, quarter and assessment year and writes a tilde-separated
 * status code. GetResponse builds each outgoing request, and one cookie container is shared across
 * both posts so the second carries the first one's cookies.
 */
using System;
using System.Configuration.Provider;
using System.Text;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.SqlClient;
using System.Net;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Data;

public class Master_OfficeAssistance_Update_SELVOTEC_Status : System.Web.UI.Page
{
	/// <summary>
	/// The second mode replaces this default instance with one built for the assessment year.
	/// </summary>
	dataConnSQL dcn = new dataConnSQL();
	protected DefaultProfile Profile
	{
		get
		{
			return (DefaultProfile)Context.Profile;
		}
	}

	protected HttpApplication ApplicationInstance
	{
		get
		{
			return this.Context.ApplicationInstance;
		}
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		Response.Cache.SetCacheability(HttpCacheability.NoCache);
		string sAssYr=string.Empty;
		if (Request.QueryString["SubmitRemind"] != null)
		{
			// Clears anything already buffered so the response body is only the remark written
			// below.
			Response.Flush();
			Response.Clear();
			// Shared by both posts so that cookies set by the first response go out with the
			// second request.
			CookieContainer cc = new CookieContainer();
			string sRowId = Request.Params["RowId"];
			sAssYr = Request.Params["AssYear"];
			string sPanNo = Request.Params["codeno"];
			string sMId = Request.Params["MId"];
			string sMessageId = Request.Params["MessageId"];
			string sOption = Request.Params["Option"];

			string sPostData = "response.messageId=" + sMessageId + "&response.option=" + sOption;
			string serverResponse = GetWebResponse("https://incometaxindiaefiling.gov.in/e-Filing/Services/AdhocMailResponse.html?mid=" + sMId, "POST", "image/jpeg, application/x-ms-application, image/gif, application/xaml+xml, image/pjpeg, application/x-ms-xbap, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*", "", cc, sPostData);
			string sRemark = "";
			// Options 2 and 3 need a second post with the acknowledgement number, but only when a
			// filed return is found locally.
			if(sOption=="2" || sOption=="3")
			{
				string sAckno="";
				if(isReturnFiled(sPanNo,sAssYr,out sAckno))
				{
				
					sPostData = "response.messageId=" + sMessageId + "&response.option=" + sOption + "&response.ackNo=" + sAckno;
					serverResponse = GetWebResponse("https://incometaxindiaefiling.gov.in/e-Filing/Services/AdhocMailResponseDtls.html", "POST", "image/jpeg, application/x-ms-application, image/gif, application/xaml+xml, image/pjpeg, application/x-ms-xbap, application/vnd.ms-excel, application/vnd.ms-powerpoint, application/msword, */*", "https://incometaxindiaefiling.gov.in/e-Filing/Services/AdhocMailResponse.html?mid=" + sMId, cc, sPostData);
				}
				else
				{
					// This remark can still be replaced below if the first post's response
					// contains either marker text.
					sRemark="Error:Return not submitted through software. update response manually.";
				}
			}
			// The markers are matched as exact HTML fragments. IndexOf greater than zero means a
			// match at position 0 is not counted.
			if (serverResponse.IndexOf("<strong>Session has expired!</strong>") > 0)
			{
				sRemark = "Error:Request cannot be submitted. It is Allready submitted or website is not accessible.";
			}
			else if (serverResponse.IndexOf("<span>Thank You! Your response has been recorded.</span>") > 0)
			{
				sRemark = "Your response has been recorded.";
			}
			// The database is updated only when a remark was set. A response with neither marker
			// and no lookup failure writes an empty body.
			if (sRemark != "")
			{
				Microsoft.Practices.EnterpriseLibrary.Data.Database dbHandle;
				System.Data.Common.DbCommand spCommand;
				CalriMex.Function.Function objCommFunction = new CalriMex.Function.Function();

				dbHandle = objCommFunction.GetDatabaseConnection(99, 0);
				spCommand = dbHandle.GetStoredProcCommand("usp_tax_Intimation143");
				dbHandle.AddInParameter(spCommand, "@QryId", System.Data.DbType.String, "UPDATEREMIND");
				dbHandle.AddInParameter(spCommand, "@Rowid", System.Data.DbType.String, sRowId);
				dbHandle.AddInParameter(spCommand, "@Assyear", System.Data.DbType.Int32, sAssYr);
				dbHandle.AddInParameter(spCommand, "@Remark", System.Data.DbType.String, sRemark);
				DataSet dsMstNew = new DataSet();
				dbHandle.ExecuteNonQuery(spCommand);
			}
			Response.Write(sRemark);
			// Response.End stops the request here, so the challan-status code below never runs in
			// this mode.
			Response.End();
			return;
		}
		string strRts = "";
		// Default failure prefix. It stays "02~" when the query string is empty.
		strRts = "02~";


		string strSELVOTECRefNo = string.Empty;
		string strFormNo = string.Empty;
		string strQtr = string.Empty;
		string stAction = string.Empty;
		if (Request.QueryString.Count > 0)
		{
			// The reference number is read by position, so it must be the first query-string
			// parameter. FormNo, Qtr and AssYear must be present or ToString throws.
			strSELVOTECRefNo = Request.QueryString[0].ToString().Trim();
			strFormNo = Request.QueryString["FormNo"].ToString().Trim();
			strQtr = Request.QueryString["Qtr"].ToString().Trim();
			sAssYr = Request.QueryString["AssYear"].ToString().Trim();

			// Uses the first four characters of AssYear, for example "2024-25" gives 2024, to pick
			// the connection.
			int kYear=System.Convert.ToInt32(sAssYr.Substring(0,4));
			dcn = new dataConnSQL(2,kYear);
			// Action_SELVOTEC takes precedence. When neither action parameter is present, no
			// update runs but the result is still reported as "01~".
			if (Request.QueryString["Action_SELVOTEC"] != null)
			{
				stAction = Request.QueryString["Action_SELVOTEC"].ToString();
				dcn.ExecNonQry("usp_tds_UpdateChallanStatus", "@QType~@DeductorCode~@FormNo~@Quarter~@Action_SELVOTEC", new Object[] { 29, strSELVOTECRefNo, strFormNo, strQtr, stAction });
			}
			else if (Request.QueryString["Action_Remark"] != null)
			{
				stAction = Request.QueryString["Action_Remark"].ToString();
				dcn.ExecNonQry("usp_tds_UpdateChallanStatus", "@QType~@DeductorCode~@FormNo~@Quarter~@Action_Remark", new Object[] { 30, strSELVOTECRefNo, strFormNo, strQtr, stAction });
			}
			strRts = "01~";


			// The prefix already ends in "~", so the output has a doubled separator. For example,
			// success with no error gives "01~~".
			Response.Write(strRts + "~" + dcn.LastError);
		
		}
		else
		{
			// Produces "02~~Data Not found."
			Response.Write(strRts + "~Data Not found.");
		}
	}

	/// <summary>
	/// Reports whether a filed return exists for the code and assessment year. It sets ackno to the
	/// first row's SNo when one does, and to an empty string otherwise.
	/// </summary>
	private bool isReturnFiled(string sCodeno, string assyr,out string ackno)
	{
		ackno="";
		// Expands a single year to a range, for example "2024" becomes "2024-2025". A value that
		// is not a plain number throws here.
		string sAssyear = assyr.Trim() + "-" + System.Convert.ToString(System.Convert.ToInt64(assyr.Trim()) + 1);
		Microsoft.Practices.EnterpriseLibrary.Data.Database dbHandle;
		System.Data.Common.DbCommand spCommand;
		CalriMex.Function.Function objCommFunction = new CalriMex.Function.Function();

		dbHandle = objCommFunction.GetDatabaseConnection(99, 0);
		spCommand = dbHandle.GetStoredProcCommand("usp_tax_Intimation143");
		dbHandle.AddInParameter(spCommand, "@QryId", System.Data.DbType.String, "GETFILESTATUS");
		dbHandle.AddInParameter(spCommand, "@ClientId", System.Data.DbType.String, sCodeno);
		dbHandle.AddInParameter(spCommand, "@AYEAR", System.Data.DbType.String, sAssyear);
		DataSet dsMstNew = new DataSet();
		dsMstNew = dbHandle.ExecuteDataSet(spCommand);
		DataTable dtMst = dsMstNew.Tables[0];
		if (dtMst.Rows.Count > 0)
		{ 
			ackno=dtMst.Rows[0]["SNo"].ToString();
			return true; }
		else
			return false;
	}



	/// <summary>
	/// Accepts a server certificate only when there are no SSL policy errors.
	/// </summary>
	private static bool ValidateServerCertificate(object Sender, X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }

	private HttpWebResponse GetResponse(string Url, string Method, string Accept, string Referer, CookieContainer cc, string PostData)
	{
		// Sends the body with the headers instead of waiting for a 100-Continue reply.
		System.Net.ServicePointManager.Expect100Continue = false;
		// The OR adds TLS 1.2 to the protocols already enabled instead of replacing them.
		System.Net.ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
		// ServicePointManager is process-wide. Removing the handler before adding it keeps
		// repeated calls from piling up copies of it.
		System.Net.ServicePointManager.ServerCertificateValidationCallback -= ValidateServerCertificate;
		System.Net.ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
		HttpWebRequest wRequest = (HttpWebRequest)WebRequest.Create(Url);
		if (!string.IsNullOrEmpty(Method))
		{
			wRequest.Method = Method;
		}
		if (!string.IsNullOrEmpty(Accept))
		{
			wRequest.Accept = Accept;
		}
		if (!string.IsNullOrEmpty(Referer))
		{
			wRequest.Referer = Referer;
		}
		if (cc != null)
		{
			wRequest.CookieContainer = cc;
		}
		wRequest.ContentType = "application/x-www-form-urlencoded";
		wRequest.Headers.Add("Cache-Control", "no-cache");
		wRequest.KeepAlive = true;
		wRequest.UserAgent = "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.1; Trident/4.0; SLCC2; .NET CLR 2.0.50727; .NET CLR 3.5.30729; .NET CLR 3.0.30729; Media Center PC 6.0; InfoPath.2)";
		if (!string.IsNullOrEmpty(PostData))
		{
			// PostData.Length matches the byte count because ASCII encoding writes one byte per
			// character.
			wRequest.ContentLength = PostData.Length;
			using (Stream dataStream = wRequest.GetRequestStream())
			{
				byte[] byteArray = System.Text.Encoding.ASCII.GetBytes(PostData);
				dataStream.Write(byteArray, 0, byteArray.Length);
				dataStream.Close();
			}
		}
		else
		{
			wRequest.ContentLength = 0;
		}
		// For error status codes HttpWebRequest throws WebException here instead of returning, and
		// nothing in this class catches it.
		return (HttpWebResponse)wRequest.GetResponse();
	}

	/// <summary>
	/// Returns the whole response body as a string. The using blocks dispose the response and its
	/// stream even when reading throws.
	/// </summary>
	private string GetWebResponse(string Url, string Method, string Accept, string Referer, CookieContainer cc, string PostData)
	{
		using (HttpWebResponse response = GetResponse(Url, Method, Accept, Referer, cc, PostData))
		{
			using (Stream responseStream = response.GetResponseStream())
			{
				using (StreamReader readStream = new StreamReader(responseStream))
				{
					return readStream.ReadToEnd();
				}
			}
		}
	}
}
