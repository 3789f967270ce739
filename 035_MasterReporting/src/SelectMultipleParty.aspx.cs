/*
 * Serves a multi-select party picker and its data calls. Page_Load checks query-string switches in
 * turn: clr and rwaj run usp_Mst_SelectedParties for the rtype, QType OK and OKremark store the
 * posted code list in Session["MSelectParty"], and the GETLIST values build the list through
 * SetJSONData and SetJSONXml. Each of these replies ends the response; otherwise an .htm client
 * page takes over if it exists, or the page sets up its own buttons. SetJSONXml marks stored rows,
 * filters them and answers as JSON or XML. btnOk_Click saves the selection and redirects to the
 * calling form.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using CalriMex.Function;
using CalriMex.CommFunctions;
using static CalriMex.CoSettings;
using Newtonsoft.Json;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;

public partial class Master_Forms_NewFolder1_SelectMultipleParty : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// A copy of the query string, set at the start of Page_Load and read by the helper methods
    /// afterwards.
    /// </summary>
    private System.Collections.Specialized.NameValueCollection q;
    private dataConnSQL dcn;
    /// <summary>
    /// rtype and seldata keep their defaults of 0 and 1 unless the query string supplies them;
    /// seldata 1 applies no selection filter.
    /// </summary>
    private int rtype = 0;
    private int seldata = 1;
    int UserId;
    protected void Page_Load(object sender, EventArgs e)
    {
        q = new System.Collections.Specialized.NameValueCollection(Request.QueryString);
        dcn = new dataConnSQL();

        // Requires Session["UserId"] to be present, because ToString is called on it directly.
        UserId = Convert.ToInt32(Session["UserId"].ToString());
        if (Request.QueryString.Count > 0)
        {
            if (q["rtype"] != null)
                rtype = Convert.ToInt16(Request.QueryString["rtype"]);

            if (q["clr"] != null && q["clr"] == "1")
            {
                dcn.ExecNonQry("usp_Mst_SelectedParties", "@QType~@Rtype", 3, rtype);
            }

            if (q["rwaj"] != null)
            {
                string codeno = q["Codeno"];
                // These locals shadow the rtype field; the raw strings from the query go straight
                // to the procedure.
                string rtype = q["rtype"];
                string qtype = q["Qtype"];

                int i = dcn.ExecNonQry("usp_Mst_SelectedParties", "@QType~@Rtype~@Codeno", qtype, rtype, codeno);

                // A return value of 0 or 1 counts as success; any other value replies NOT~
                // followed by dcn.LastError.
                if (i == 1 || i == 0)
                {
                    Response.Clear();
                    Response.Write("YES");
                    Response.End();
                }
                else
                {
                    Response.Clear();
                    Response.Write("NOT~" + dcn.LastError);
                    Response.End();
                }
            }

            if (q["seldata"] != null)
                seldata = Convert.ToInt16(Request.QueryString["seldata"]);

            if (q["QType"] != null && q["QType"] == "OK")
            {
                string ClientIds;
                // The first posted form field carries the code list, and its first character is
                // dropped, so ",'A','B'" becomes "'A','B'".
                ClientIds = Request.Form[0];
                ClientIds = ClientIds.Substring(1);
                Session["MSelectParty"] = ClientIds;
                Response.Clear();
                Response.Write(ClientIds);
                Response.End();
            }
            
            
         

            if (q["QType"] != null && q["QType"] == "OKremark")
            {
                string ClientIds;
                ClientIds = Request.Form[0];
                ClientIds = ClientIds.Substring(1);
                Session["MSelectParty"] = ClientIds;
                

                System.Data.DataTable dt = new System.Data.DataTable("tbltmpcodeno");
                dt.Columns.Add("codeno");
                foreach (var item in ClientIds.Split(','))
                {
                    // Quotes are stripped from each code so the table holds bare values: "'A','B'"
                    // gives the rows A and B.
                    dt.Rows.Add(item.ToString().Replace("'",""));                       
                }
                
                DataSet dstable =  new DataSet();
                
                dstable.Tables.Add(dt);
                foreach (DataColumn column in dstable.Tables[0].Columns)
                    column.ColumnMapping = MappingType.Attribute;

                string sqltable = "1";
                string sfoww = "";
                if (Session["Software"] != null && !Convert.IsDBNull(Session["Software"]))
                    sfoww = Convert.ToString(Session["Software"]);
                if (sfoww.Trim().ToUpper() == "COMPUTAX")
                    sqltable = "1";
                else if (sfoww.Trim().ToUpper() == "COMPUTDS")
                    sqltable = "2";
                else if (sfoww.Trim().ToUpper() == "COMPUGST")
                    sqltable = "16";
                // sqltable ends up as Session["SoftwareId"], which must be present;
                // getsoftwareforRemarkNextYear accepts it as a comma list, with or without
                // parentheses.
                sqltable = Session["SoftwareId"].ToString();
                Database db = new Function().GetDatabaseConnection(0, 0);
                string connstr = new Function().GetDatabaseString(0, 0);
                

                string tblnm = "tbltmpcodeno";
                 // Drops the tempdb table if it exists, with errors ignored, and recreates it with
                 // one varchar(50) codeno column so the bulk copy below can fill it.
                 string qrypri= "BEGIN TRY\tEXEC ('DROP Table [tempdb].[dbo].["+tblnm+"]') END TRY BEGIN CATCH END CATCH " +
                  " CREATE TABLE [tempdb].[dbo].[" + tblnm + "]" +
                  "([codeno] [varchar](50) NULL)";
                DbCommand ab = db.GetSqlStringCommand(qrypri);
                 
                ab.CommandTimeout = Int32.MaxValue;

                db.ExecuteNonQuery(ab);
                                
                // SqlBulkCopy opens its own connection from the connection string and writes the
                // code rows into the tempdb table before the report procedure reads them.
                using (var bcp = new SqlBulkCopy(connstr))
                {
                    bcp.DestinationTableName = "tempdb.." + tblnm;
                    bcp.WriteToServer(dt);
                    bcp.Close();
                    // Shifts the assessment year forward: if AssYear begins with year N, assyr
                    // becomes "(N+1)-(N+2)". Only the first four characters are parsed, and they
                    // must fit in an Int16.
                    string assyr = q["AssYear"].ToString().Substring(0,4);
                    int fsrtYr = Convert.ToInt16( assyr) + 1;
                    int sndyr = fsrtYr + 1;
                    assyr = fsrtYr + "-" + sndyr.ToString();

                    DbCommand ac = db.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
                    db.AddInParameter(ac, "@rtptp", DbType.Int16, 18);
                    // The software condition embeds the unshifted AssYear, while @year receives
                    // the shifted year built above.
                    db.AddInParameter(ac, "@softstr", DbType.String, getsoftwareforRemarkNextYear(sqltable));
                    db.AddInParameter(ac, "@year", DbType.String, assyr);
                    ac.CommandTimeout = Int32.MaxValue;
                    db.ExecuteNonQuery(ac);
                }
                Response.Clear();
                Response.Write(ClientIds);
                Response.End();
            }

            if (q["QType"] != null)
            {
                if (q["QType"] == "GETLIST" || q["QType"] == "GETLISTJSONDATA" || q["QType"] == "GETLISTJSON")
                {
                    SetJSONData();
                    return;
                }
            }
        }

        bool isReturnRemark = false;
        if (Request.QueryString["FormName"] != null)
            if (Request.QueryString["FormName"].Contains("ReturnRemarkForm.aspx"))
                isReturnRemark = true;

        // The page's client pages (SelectMultipleParty.htm, SelectMultiplePartyReturnRemark.htm) take over where they are
        // installed; elsewhere the page's own form stands.
        string clientPage = isReturnRemark ? "SelectMultiplePartyReturnRemark.htm" : "SelectMultipleParty.htm";
        if (System.IO.File.Exists(Server.MapPath(clientPage)))
            Server.Transfer(clientPage);

        if (!string.IsNullOrEmpty(Request.QueryString["ExitForm"]))
        {
            // ExitForm turns Exit into navigation to that URL; rtype 225 then overrides this so
            // Exit closes the window instead.
            btnExit.OnClientClick = "window.location.href='" + ResolveClientUrl(Request.QueryString["ExitForm"]) + "'; return false;";
        }
        if (rtype == 225)
        {
            hdnType.Value = "2";
            btnExit.OnClientClick = "window.close(); return false;";
        }
        // The group-code button passes the hidden field's client id to grpCode and returns false
        // so no postback happens.
        BtnGroupCode.Attributes.Add("onclick", "grpCode('" + HdnGroupCode.ClientID + "'); return false;");
    }
    /// <summary>
    /// Builds a filter text from a list of software ids. Parentheses are removed, the ids are split
    /// on commas and joined with "or", and AssYear is appended with its quotes doubled. Example:
    /// "(1,2)" with AssYear X gives "( Softwareid = 1 or Softwareid = 2) and yr = 'X'".
    /// </summary>
    private string getsoftwareforRemarkNextYear(string swww)
    {
        string assYear = q["AssYear"].ToString();
        string softTag = "(";
        swww = swww.Replace("(", "").Replace(")", "");
        string[] sws = swww.Split(',');
        for (int i = 0; i < sws.Length; i++)
        {
            if (i == 0)
                softTag += " Softwareid = " + sws[i].ToString();
            else
                softTag += " or Softwareid = " + sws[i].ToString();
        }

        softTag += ") and yr = '" + assYear.Replace("'", "''") + "'";
        return softTag;
    }

    private void SetJSONData()
    {
        // Falls back to MasterDatabase when the session holds no software, and rtype 3 always uses
        // MasterDatabase.
        string softwarename = "MasterDatabase";
        if (Session["Software"] != null && !Convert.IsDBNull(Session["Software"]))
            softwarename = Convert.ToString(Session["Software"]);
        if (rtype == 3)
            softwarename = "MasterDatabase";

        // Group code, cols, sYear and nextyer each keep a fixed default when they are absent or
        // empty.
        string groupcode = "";
        if (Request.QueryString["HdnGroupCode"] != null && Request.QueryString["HdnGroupCode"] != "")
        {
            groupcode = Request.QueryString["HdnGroupCode"];
        }

        string cols = "";
        if (!string.IsNullOrEmpty(Request.QueryString["cols"]))
        {
            cols = Request.QueryString["cols"];
        }

        string syear = "2018-2029";
        if (Request.QueryString["sYear"] != null && Request.QueryString["sYear"] != "")
        {
            syear = Request.QueryString["sYear"];
        }

        string remarkflag = "0";
        if (Request.QueryString["nextyer"] != null && Request.QueryString["nextyer"] != "")
        {
            remarkflag = Request.QueryString["nextyer"];
        }
        DataSet ds;

        // nextyer "0", the default, lists parties through Uspselectparty; any other value lists
        // remark data through UspSelectPartyRemark, with the software name chosen from the
        // SoftwareId values 1, 2 or 16.
        if (remarkflag == "0")
        {
         ds = dcn.FillDataset("Uspselectparty", "@SoftwareName~@GroupCode~@NameType~@IsOnline~@UserId~@tmplapp~@forcolumns~@year~@remarkflag",
                                                 softwarename, groupcode, -1, CalriMex.CoSettings.IsOnline, UserId, CalriMex.CoSettings.IsTMPLApplicable, cols, syear, remarkflag);
        }
            else
        {
            if (Session["SoftwareId"].ToString() == "1")
                softwarename = "COMPUTAX";
                else if (Session["SoftwareId"].ToString() == "2")
                softwarename = "COMPUTDS";
                else if (Session["SoftwareId"].ToString() == "16")
                softwarename = "COMPUGST";
        ds = dcn.FillDataset("UspSelectPartyRemark", "@SoftwareName~@IsOnline~@UserId~@tmplapp~@year",
                                               softwarename,  CalriMex.CoSettings.IsOnline, UserId, CalriMex.CoSettings.IsTMPLApplicable, syear);
        }

        if (ds != null)
        {
            System.Data.DataView dvt = new System.Data.DataView();
            dvt.Table = ds.Tables[0];
            SetJSONXml(ds.Tables[0].DefaultView, remarkflag);
        }
    }

    /// <summary>
    /// Renames columns by position so later code can use CodeNo, Name and Father Name. The code
    /// sits in column 0 in the normal list and column 1 in the remark list. A refcodeno column
    /// shifts Name and Father Name one more place. Example: a normal list with refcodeno gives
    /// CodeNo at 0, Name at 2 and Father Name at 3.
    /// </summary>
    private void SetJSONXml(System.Data.DataView dv,string remarkflag)
    {
        int i = 0;
        if (remarkflag == "0")
        {
            dv.Table.Columns[i].ColumnName = "CodeNo";
            if (dv.Table.Columns.Contains("refcodeno"))
                i++;
            dv.Table.Columns[i + 1].ColumnName = "Name";
            dv.Table.Columns[i + 2].ColumnName = "Father Name";
        }
        else
        {
            i = 1;
            dv.Table.Columns[i].ColumnName = "CodeNo";
            if (dv.Table.Columns.Contains("refcodeno"))
                i++;
            dv.Table.Columns[i + 1].ColumnName = "Name";
            dv.Table.Columns[i + 2].ColumnName = "Father Name";
        }
        

        dv.Sort = "CodeNo,Name";
        if (dv.Table.Columns.Contains("refcodeno"))
            dv.Sort = "refcodeno,Name";

        // sortid is 1-based, so sortid 2 sorts by the second column, then by CodeNo and Name.
        if (q["sortid"] != null)
            dv.Sort = dv.Table.Columns[Convert.ToInt16(q["sortid"]) - 1].ColumnName + ",CodeNo,Name";

        string catch2 = "";
        // catch2 collects the codes already stored for this rtype as ",'A','B'". With a leading ''
        // added, it becomes the IN list "'','A','B'"; when nothing is stored it is just ''.
        DataSet ds = dcn.FillDataset("usp_Mst_SelectedParties", "@Rtype", rtype);
        if (ds != null && ds.Tables.Count>0)
        {
            for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                catch2 += ",'" + ds.Tables[0].Rows[i]["CodeNo"].ToString() + "'";
        }

        // Chk defaults to false and is set true for rows whose code is already stored;
        // AcceptChanges then clears the row states left by those edits.
        System.Data.DataColumn dc = new System.Data.DataColumn("Chk", typeof(System.Boolean));
        dc.DefaultValue = false;
        dv.Table.Columns.Add(dc);
        if (catch2 != "")
        {
            catch2 = "''" + catch2;
            System.Data.DataRow[] dr = dv.Table.Select("codeno in (" + catch2 + ")");

            for (int n = 0; n < dr.Length; n++)
            {
                dr[n]["chk"] = true;
            }
            dv.Table.AcceptChanges();
        }
        else
            catch2 = "''";

        // seldata 2 keeps only the stored codes, 3 keeps only the other codes, and any other value
        // keeps every row.
        if (seldata == 2)
            dv.RowFilter = "CodeNo in (" + catch2 + ")";
        else if (seldata == 3)
            dv.RowFilter = "CodeNo Not in (" + catch2 + ")";

        // For rtype 3, rows are further limited to the codes returned by
        // usp_Mst_ActiveDactiveParty for Session["AntiActSoft"]. A result that starts with a comma
        // gets a leading '' so the IN list is well formed. The condition is ANDed onto any seldata
        // filter.
        if (rtype == 3)
        {
            string catch1 = "", antiactiveswdet;
            antiactiveswdet = (string)Session["AntiActSoft"];
            ds = dcn.FillDataset("usp_Mst_ActiveDactiveParty", "@swd", antiactiveswdet);
            if (ds != null && ds.Tables.Count > 0)
            {
                catch1 = ds.Tables[0].Rows[0][0].ToString().Trim();
                if (catch1.StartsWith(","))
                    catch1 = "''" + catch1;
            }
            if (catch1 != "")
            {
                if (dv.RowFilter == "")
                    dv.RowFilter = "CodeNo in (" + catch1 + ")";
                else
                    dv.RowFilter = dv.RowFilter + " and CodeNo in (" + catch1 + ")";
            }
        }
        // GETLISTJSONDATA replies with the filtered rows under their long column names.
        if (q["QType"] == "GETLISTJSONDATA")
        {
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(dv.ToTable());
            Response.Clear();
            Response.Write(json);
            Response.End();
        }

        // The XML and Aadhaar replies rename columns to one-letter names, so the table must
        // contain PAN and Status columns. The "h" table carries one header row, and its sixth
        // column stays empty.
        DataSet dsx = new DataSet("rec");
        dv.Table.TableName = "r";
        dv.Table.Columns["CodeNo"].ColumnName = "c";
        dv.Table.Columns["Name"].ColumnName = "n";
        dv.Table.Columns["Father Name"].ColumnName = "f";
        dv.Table.Columns["PAN"].ColumnName = "p";
        dv.Table.Columns["Status"].ColumnName = "s";
        dv.Table.Columns["chk"].ColumnName = "h";
        dsx.Tables.Add(dv.ToTable());
        dsx.Tables.Add(new DataTable("h"));
        dsx.Tables["h"].Columns.Add("c");
        dsx.Tables["h"].Columns.Add("n");
        dsx.Tables["h"].Columns.Add("f");
        dsx.Tables["h"].Columns.Add("p");
        dsx.Tables["h"].Columns.Add("s");
        dsx.Tables["h"].Columns.Add("h");
        dsx.Tables["h"].Rows.Add("Code", "Name", "Father Name", "Pan", "Status");

        // Unless linked is ALL, rows are filtered by the codes whose aadharlinkstatus in pmcid is
        // 1. Linked keeps those codes and any other value keeps the rest. The remaining rows are
        // numbered from 1 in an added id column.
        if (q["QType"] == "GETLISTJSON" && q["DataFor"] == "AADHAAR")
        {
            string catch100 = "''";
            DataView dv1 = dsx.Tables["r"].DefaultView;
            if (q["linked"] != "ALL")
            {
                ds = dcn.FillDataset("select codeno from pmcid where aadharlinkstatus =1", System.Data.CommandType.Text);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        catch100 += ",'" + row["codeno"].ToString() + "'";
                    }
                }
                if (q["linked"] == "Linked")
                    dv1.RowFilter = "c in (" + catch100 + ")";
                else
                    dv1.RowFilter = "c not in (" + catch100 + ")";
            }
            System.Data.DataTable dt = dv1.ToTable();
            dt.Columns.Add("id", typeof(int));
            int j = 1;
            foreach (DataRow row in dt.Rows)
            {
                row["id"] = j;
                j++;
            }
            string json = Newtonsoft.Json.JsonConvert.SerializeObject(dt);
            Response.Clear();
            Response.Write(json);
            Response.End();
        }
        // All remaining requests, including GETLISTJSON without DataFor AADHAAR, get the DataSet
        // as XML with a processing instruction naming SelectMultipleParty_xslt.xml as its
        // stylesheet.
        string xml = "";
        xml = dsx.GetXml();

        Response.Clear();
        Response.ContentType = "text/xml";
        Response.Write("<?xml-stylesheet type=\"text/xsl\" href=\"SelectMultipleParty_xslt.xml\"?>");
        Response.Write(xml);
        Response.End();
    }
  

    /// <summary>
    /// Stores the hidden selection without its leading comma, then redirects to FormName. ExitForm
    /// is appended with &amp; when FormName already has a query string and with ? otherwise, so
    /// FormName must be present.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        if (hdnData.Value.StartsWith(","))
        {
            hdnData.Value = hdnData.Value.Substring(1);
        }


        Session["MSelectParty"] = hdnData.Value;

        string path = "";
        if (Request.QueryString["FormName"].Contains("?"))
        {
            path = Request.QueryString["FormName"] + "&ExitForm=" + Request.QueryString["ExitForm"];
        }
        else
        {
            path = Request.QueryString["FormName"] + "?ExitForm=" + Request.QueryString["ExitForm"];
        }

        Response.Redirect(path);
    }
}
