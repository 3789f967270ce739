/*
 * Serves a small JSON endpoint chosen by the action query parameter. getNote fetches notes from
 * the remote note service through NOTEApis and stores a copy in the database. getNoteFromDB reads
 * the stored notes back, and delNoteFromDB passes posted JSON to the database for deletion. Every
 * action works on the party code held in session. Each branch finishes through WriteToEnd, which
 * ends the response; a request without an action renders the page normally.
 */
using System;
using System.Text;
using System.Web;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using System.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

    public partial class DepartmentalLetter_noteAPI_NOTEAPIcall : System.Web.UI.Page
    {
        NameValueCollection q;
        string sCodeNo;
        string json;

        protected void Page_Load(object sender, EventArgs e)
        {
            q = new NameValueCollection(Request.QueryString);

            if (q["action"] != null)
            {
               
                // A missing party code falls back to a fixed value, so the code below never reads
                // a null session entry.
                if (Session["DLPartyCode"] == null)
                    Session["DLPartyCode"] = "sampleparty";

                sCodeNo = Session["DLPartyCode"].ToString();

                if (q["action"].ToString() == "getNote")
                {
                    NOTEApis apiNoteWrite = new NOTEApis();
                    apiNoteWrite.sCodeNo = Session["DLPartyCode"].ToString();
                    // The argument is the base64 "cmsid$partycode" token, sent to the note service
                    // as its data parameter.
                    DataTable t = apiNoteWrite.getNote(getcmsidandcode());

                    // Only a non-empty list is saved. A copy is placed in a new DataSet, because a
                    // DataTable can belong to only one DataSet. GetXml then gives one XML string
                    // without line breaks for query type 0.
                    if (t != null && t.Rows.Count > 0)
                    {
                        DataSet ds =  new DataSet();
                        ds.Tables.Add(t.Copy());
                        string xml_Data = ds.GetXml().Replace("\r", "").Replace("\n", "");
                        dataConnSQL dSql1 = new dataConnSQL(0, 0);
                        // Parameter names are joined with '~' and followed by their values in the
                        // same order.
                        dSql1.ExecNonQry("usp_dpt_note", "@QryType~@PartyCode~@content_Data",
                        0,  sCodeNo, xml_Data);
                    }


                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Formatting = Formatting.None;
                    settings.NullValueHandling = NullValueHandling.Include;
                    // Newtonsoft serializes the table as a JSON array of row objects. With no
                    // rows, status is nodata but data is still the empty array.
                    json = JsonConvert.SerializeObject(t, settings);
                    if (t.Rows.Count > 0)
                        json = "{ \"status\": \"success\", \"data\": " + json + " }";
                    else
                        json = "{ \"status\": \"nodata\", \"data\": " + json + " }";
                    WriteToEnd(json);
                }
                else if (q["action"].ToString() == "getNoteFromDB")
                {
                    dataConnSQL dSql = new dataConnSQL(0, 0);
                    // Query type 1 reads the notes stored for this party.
                    DataSet ds1 = dSql.FillDataset("usp_dpt_note", "@QryType~@PartyCode",
                        1, sCodeNo); // get Notes

                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Formatting = Formatting.None;
                    settings.NullValueHandling = NullValueHandling.Include;
                    if (ds1 != null && ds1.Tables.Count > 0 && ds1.Tables[0].Rows.Count > 0)
                    {
                        json = JsonConvert.SerializeObject(ds1.Tables[0], settings);
                        json = "{ \"status\": \"success\", \"data\": " + json + " }";
                    }
                    else
                        json = "{ \"status\": \"nodata\", \"data\": \"\" }";
                    WriteToEnd(json);
                }
                else if (q["action"].ToString() == "delNoteFromDB")
                {
                    string strNoteData = Request.Form.ToString();
                    strNoteData = HttpUtility.UrlDecode(strNoteData);
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.Formatting = Formatting.None;
                    settings.NullValueHandling = NullValueHandling.Ignore; 
                    // The body must be a JSON object whose properties are tables. For example,
                    // {"Table":[{"notetext":"x"}]} yields a DataSet with one table named Table,
                    // which is then sent as XML with query type 2.
                    DataSet t = JsonConvert.DeserializeObject<DataSet>(strNoteData);
                    string DelNote_Data = t.GetXml().Replace("\r", "").Replace("\n", "");
                    dataConnSQL dSql = new dataConnSQL(0, 0);
                    // A database error is reported as status failed with the exception message;
                    // line breaks are removed so the hand-built JSON stays on one line.
                    try
                    {
                        dSql.ExecNonQry("usp_dpt_note", "@QryType~@PartyCode~@content_Data",
                        2,  sCodeNo, DelNote_Data);
                        json = "{ \"status\": \"success\" }";
                    }
                    catch (Exception ex)
                    {
                        json = "{ \"status\": \"failed\", \"data\": \"" + ex.Message.ToString().Replace("\r", "").Replace("\n", "") + "\" }";
                    }
                    WriteToEnd(json);
                }
                
            }
        }
        public string getcmsidandcode()
        {
            return getcmsidandcode(false);
        }

        /// <summary>
        /// Joins CmsUserId and the party code with '$' and base64-encodes them using the default
        /// code page. For example, id 12 and party P01 give "12$P01", which becomes "MTIkUDAx".
        /// With isgetJson, the token is written and the response ends, so the return is not reached
        /// on that path.
        /// </summary>
        public string getcmsidandcode(bool isgetJson)
        {
            string cmsid = CalriMex.CMSSettings.CmsUserId;
            string data  = "";
            data = cmsid + "$" + sCodeNo;

            byte[] byteArray = System.Text.Encoding.Default.GetBytes(data);
            data = Convert.ToBase64String(byteArray);

            if (isgetJson)
            {
                json = "{ \"status\": \"success\", \"data\":\"" + data + "\" }";
                WriteToEnd(json);
            }
            return data;
        }
        /// <summary>
        /// Clears any buffered output so only Content is sent. Response.End then stops page
        /// processing by throwing ThreadAbortException, so no code after a call runs.
        /// </summary>
        private void WriteToEnd(string Content)
        {
            Response.Clear();
            Response.Write(Content);
            Response.End();
        }
    }
