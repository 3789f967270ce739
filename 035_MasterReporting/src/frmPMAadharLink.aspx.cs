/*
 * Answers script requests about clients' Aadhaar details, choosing the action from the RqType
 * query value and writing a bare response before ending the request. GetXml returns the records
 * for a list of codes as Base64-encoded XML, or "NA" when there are none. SAVEAADHAARDATA and SAVE
 * update the pmnam table through parameterised commands and echo the encoded RowId. UPDRES stores
 * a response body against a record. GETDATA returns rows as JSON and PRINTDATA returns the text of
 * a generated report. When RqType matches none of these, the page only sets hdnC.
 */
using CalriMex;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using System.Data;
using CalriMex.CommFunctions;

public partial class Master_OfficeAssistance_frmPMAadharLink : System.Web.UI.Page
{
    dataConnSQL dcn;
    /// <summary>
    /// Request.QueryString is read-only, so it is copied into q to allow the q.Add calls below.
    /// </summary>
    NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {
        q = new NameValueCollection(Request.QueryString);
        dcn = new dataConnSQL();
        try
        {
            // Each request type is appended to RES1.txt in the page folder; an IOException is
            // ignored so that a logging failure does not stop the request.
            System.IO.File.AppendAllText(Server.MapPath("RES1.txt"), "\r\n" + q["RqType"]);
        }
        catch (System.IO.IOException)
        {
        }

        if (q.Count > 0)
        {
            if (q["RqType"] == "GetXml")
            {
                UserPermission.AddCodeAccessLog(1002, 1);
                DataSet _ds = dcn.FillDataset("Usp_PmAadhar", "@QType~@CodeList", new object[] { 2, q["sCodeList"] });
                // These names make the XML root element "DS" and each row element "RECORD".
                _ds.DataSetName = "DS";
                _ds.Tables[0].TableName = "RECORD";
                string _rVal = _ds.GetXml();
                _rVal = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(_rVal));
                // An empty result is replaced by the plain text "NA" and is not encoded.
                if (_ds.Tables[0].Rows.Count <= 0) { _rVal = "NA"; }
                Response.Write(_rVal);
                Response.End();
            }
            else if (q["RqType"] == "SAVEAADHAARDATA")
            {
                // The edited cell text is added under the column name given in ColId.
                q.Add(q["ColId"], q["CellText"]);
                ExecText("update pmnam set aadharno=@aadharNo, aadhaarmobileno=@mobNo, aadharname=@aadharName where CodeNo=@codeNo",
                    Prm("@aadharNo", q["AadharNo"]), Prm("@mobNo", q["MobNo"]), Prm("@aadharName", q["AadharName"]), Prm("@codeNo", q["CodeNo"]));
                // Only the mobile number is copied into this second table.
                ExecText("update compudata..tbl_tax_nt set phone=@mobNo where CodeNo=@codeNo",
                    Prm("@mobNo", q["MobNo"]), Prm("@codeNo", q["CodeNo"]));
                Response.Clear();
                
                // The RowId is echoed back, HTML-encoded, so the caller can tell which row was
                // saved.
                Response.Write(HttpUtility.HtmlEncode(q["RowId"]));
                Response.End();
            }
            else if (q["RqType"] == "SAVE")
            {
                q.Add(q["ColId"], q["CellText"]);
                string _str = "";
                // An empty AadharNo leaves _str as "", which is stored in AadharAvailable.
                if (q["AadharNo"] != "")
                {
                    _str = "Yes";
                }
                if (q["ColId"] == "AadharNo")
                {
                    ExecText("update pmnam set AadharAvailable=@available ,  AadharNO=@aadharNo where CodeNo=@codeNo",
                        Prm("@available", _str), Prm("@aadharNo", q["AadharNo"]), Prm("@codeNo", q["CodeNo"]));
                }
                else if (q["ColId"] == "AadharName")
                {
                    ExecText("update pmnam set AadharName=@aadharName where CodeNo=@codeNo",
                        Prm("@aadharName", q["AadharName"]), Prm("@codeNo", q["CodeNo"]));
                }
                Response.Clear();

                Response.Write(HttpUtility.HtmlEncode(q["RowId"]));
                Response.End();
            }
            else if (q["RqType"] == "UPDRES")
            {
                string rawJson = null;
                
                // A POST body is read whole and URL-unescaped; for other methods the text comes
                // from the Response query value.
                if (Request.HttpMethod.ToLower() == "post")
                {
                    using (var receiveStream = Request.InputStream)
                    {
                        rawJson = new System.IO.StreamReader(receiveStream).ReadToEnd();
                        rawJson = Uri.UnescapeDataString(rawJson);
                    }
                }
                else {
                    rawJson = q["Response"];
                }
                
                using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(dcn.entDb.ConnectionStringWithoutCredentials))
                {
                    cnn.Open();


                    System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("Update pmcid Set AadharLinkResponse=@text Where CodeNo=@rcId;", cnn);
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@rcId", q["RecordId"]));
                    cmd.Parameters.Add(new System.Data.SqlClient.SqlParameter("@text", rawJson));
                    cmd.ExecuteNonQuery();
                    cnn.Close();
                }
                Response.Clear();
                Response.Write("OK");
                Response.End();
                
            }
            else if (q["RqType"] == "GETDATA")
            {
                FillGrid();
            }
            else if (q["RqType"] == "PRINTDATA")
            {
                PRINTDATA();
            }
        }
        hdnC.Value = "232";
    }

    /// <summary>
    /// Each call opens its own connection, so the two updates in SAVEAADHAARDATA run separately
    /// with no shared transaction.
    /// </summary>
    private void ExecText(string sql, params System.Data.SqlClient.SqlParameter[] prms)
    {
        using (System.Data.SqlClient.SqlConnection cnn = new System.Data.SqlClient.SqlConnection(dcn.entDb.ConnectionStringWithoutCredentials))
        {
            cnn.Open();
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand(sql, cnn);
            cmd.Parameters.AddRange(prms);
            cmd.ExecuteNonQuery();
            cnn.Close();
        }
    }

    private static System.Data.SqlClient.SqlParameter Prm(string name, string value)
    {
        // A missing query value is sent as an empty string rather than as a null parameter value.
        return new System.Data.SqlClient.SqlParameter(name, (object)value ?? "");
    }
    
    private void PRINTDATA()
    {
        if (Session["MSelectParty"] != null)
            Session["MSelectParty"].ToString().Replace("'", "");

        int _t = 1;
        // The query type is 11 when hdnC holds "745" and 1 otherwise.
        if (hdnC.Value == "745") { _t = 11; }

        int _no = 0;
        string _str = "(Not Linked)";
        // An rqon value of "Y" selects records with link status 1 and the heading "(Already
        // Linked)".
        if(q["rqon"] == "Y")
        {
            _no = 1;
            _str = "(Already Linked)";
        }

        DataSet _ds = dcn.FillDataset("Usp_PmAadhar", "@QType~@AadharLinkStatus", new object[] { _t, _no });

        string msg = "";
        if (_ds.Tables[0].Rows.Count > 0)
        {
            MasterReporting.clstaxprint x = new MasterReporting.clstaxprint();
            // The report is built from the clt.rtf template in the WordReport folder, and the
            // returned message is written out unchanged.
            msg = x.Print_AadharReport(Server.MapPath(".\\WordReport") + "\\clt.rtf", _str, _ds);
        }
        else
            msg = "E01 There is no record available to print";

        Response.Write(msg);
        Response.End();
    }
    private void FillGrid()
    {
        if(Session["MSelectParty"] != null)
        Session["MSelectParty"].ToString().Replace("'","");
        
        int _t = 1;
        if (hdnC.Value == "745") { _t = 11; }

        int _no=0;
        if(q["rqon"] == "Y")
        {
            _no = 1;
        }
        int _chk = 0;
        // The chk value must be present; "true" in any letter case sets the Tax parameter to 1.
        if (q["chk"].ToLower() == "true")
        {
            _chk = 1;
        }

        DataSet _ds = dcn.FillDataset("Usp_PmAadhar", "@QType~@AadharLinkStatus~@Tax~@cmsassid",new object[] { _t, _no, _chk, CalriMex.CoUserSettings.UserAssociationId});

        DataTable dt = _ds.Tables[0];
        // An empty boolean chk column is added to every row for the caller's use.
        dt.Columns.Add(new DataColumn { ColumnName = "chk", DataType = typeof(Boolean) });

        DataView dv = dt.DefaultView;

        // The view shares its table, so the column is removed from the data itself; ToTable then
        // copies the remaining columns, and Json.NET writes them as an array of row objects.
        dv.Table.Columns.Remove("AadharLinkStatus");
        DataTable dt2 = dv.ToTable();

        string _jVal = Newtonsoft.Json.JsonConvert.SerializeObject(dt2);

        Response.Clear();
        Response.Write(_jVal);
        Response.End();
    }
}
