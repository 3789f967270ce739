/*
 * Writes the party list as compact XML for a client. The software name comes from the session,
 * first from a one-time show-all flag and then from the Software and ListForSw values, and a "sw"
 * query value overrides it. The stored procedure is called with that name, the group code, the
 * user and an outside-network flag. The first result table is renamed to r and its first five
 * columns to c, n, f, p and s, while their original names are kept in an h header element. The
 * rows are sorted by a column index stored in the session, serialised without whitespace, wrapped
 * in a rec root with the header first, and written as text/xml.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using System.Data;

public partial class Master_Forms_frmSelectPartyXML : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        CalriMex.CoUserSettings.seTtings userSetting = new CalriMex.CoUserSettings.seTtings();
        CalriMex.CoUserSettings user = new CalriMex.CoUserSettings();

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // The group filter stays "All" when the session has no group codes or holds an empty
        // value.
        string GroupCode = "All";
        if (!string.IsNullOrEmpty(Convert.ToString(Session["SelectPartyGroupCodes"])))
        {
            GroupCode = Session["SelectPartyGroupCodes"].ToString();
        }

        // A missing userid session value converts to 0.
        int UserId = Convert.ToInt32(Session["userid"]);
        userSetting = user.getUserSetting(UserId);

        string flashApp = System.Convert.ToString(Session["ShowAllParties_FLASH"]);
        string swTyp ;
        //if flashApp = 1 then we select party should show all parties from masterdatabase
        if (flashApp == "1")
        {
            swTyp ="MasterDatabase";
            // The flag is cleared after one use, so the next request falls back to the session's
            // Software value.
            Session.Remove("ShowAllParties_FLASH");
        }
        else
        {
            swTyp = Convert.ToString(Session["Software"]);
            // When Software is empty or equals Masterdatabase in any letter case, ListForSw
            // replaces it if it is set.
            if (swTyp.Equals("") || swTyp.ToUpper().Equals("Masterdatabase".ToUpper()))
                if (Session["ListForSw"] != null)
                    swTyp = Session["ListForSw"].ToString();
        }



        Database database = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

        string sw ;
        // A "sw" query value overrides whatever the session chose.
        if (Request.QueryString.Count > 0 && Request.QueryString["sw"] != null)
        {
            // Padding with three spaces before taking three characters stops short values from
            // throwing: "dl" becomes "DL " and matches that case, "taxation" becomes "TAX", and
            // "x" becomes "X  ", which goes to the default.
            sw = (Request.QueryString["sw"].ToUpper() + "   ").Substring(0, 3);
            switch ((sw))
            {
                case "TAX":
                    swTyp = "CompuTax";
                    break;
                case "TDS":
                    swTyp = "CompuTds";
                    break;
                case "SER":
                    swTyp = "CompuServe";
                    break;
                case "VAT":
                    swTyp = "CyleTec";
                    break;
                case "ROC":
                    swTyp = "CompuRoc";
                    break;
                case "FBT":
                    swTyp = "CompuFbt";
                    break;
                case "CMA":
                    swTyp = "CompuCma";
                    break;
                case "CHK":
                    swTyp = "CompuChk";
                    break;
                case "PAY":
                    swTyp = "CompuPay";
                    break;
                case "BAL":
                    swTyp = "QuareVex";
                    break;
                // AIR maps to the same software as TAX, and DL, OTH and any unknown code all fall
                // to Masterdatabase.
                case "AIR":
                    swTyp = "CompuTax";
                    break;
                case "XBR":
                    swTyp = "CompuXBRL";
                    break;
                case "DL ":
                    swTyp = "Masterdatabase";
                    break;
                case "OTH":
                    swTyp = "Masterdatabase";
                    break;
                default:
                    swTyp = "Masterdatabase";
                    break;

            }



        }
        DbCommand dbCommand = database.GetStoredProcCommand("Uspselectparty");
        database.AddInParameter(dbCommand, "@SoftwareName", DbType.String, swTyp);
        database.AddInParameter(dbCommand, "@GroupCode", DbType.String, GroupCode);
        database.AddInParameter(dbCommand, "@UserId", DbType.Int32, userSetting.UserId);
        database.AddInParameter(dbCommand, "@IsOnline", DbType.Boolean, CalriMex.CoSettings.IsOnline);
        database.AddInParameter(dbCommand, "@tmplapp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        int outSideFlg = 0;
        // The flag is 1 when the caller's remote address is not a private IP address, and 0
        // otherwise.
        if (!CalriMex.Licence.Licence.IsPrivateIP(CalriMex.UserPermission.RemoteAddress))
            outSideFlg = 1;
        database.AddInParameter(dbCommand, "@OutSide", DbType.Int32, outSideFlg);
        DataSet ds = database.ExecuteDataSet(dbCommand);
        // The second result set, which gets the name Table1, is dropped. Remove throws if no such
        // table exists, so the procedure must return at least two result sets.
        ds.Tables.Remove("Table1");

        //for new client format
        ds.Tables[0].TableName = "r";
        // The header keeps the original column names; for example, a first column named Code gives
        // <c>Code</c>. The first table needs at least five columns, or the indexing throws.
        string headers = "<h><c>{0}</c><n>{1}</n><f>{2}</f><p>{3}</p><s>{4}</s></h>";
        string headersDef = string.Format(
            headers,
            ds.Tables[0].Columns[0].ColumnName,
            ds.Tables[0].Columns[1].ColumnName,
            ds.Tables[0].Columns[2].ColumnName,
            ds.Tables[0].Columns[3].ColumnName,
            ds.Tables[0].Columns[4].ColumnName);



        // The renaming comes after the header is built, so the header holds the original names and
        // each row uses the short element names.
        ds.Tables[0].Columns[0].ColumnName = "c";
        ds.Tables[0].Columns[1].ColumnName = "n";
        ds.Tables[0].Columns[2].ColumnName = "f";
        ds.Tables[0].Columns[3].ColumnName = "p";
        ds.Tables[0].Columns[4].ColumnName = "s";

        // The sort index is loaded once per session from the user's default setup (SortIdx) and is
        // left unset if that setup has no rows.
        if (Session["SPSortOrder"] == null || System.DBNull.Value.Equals(Session["SPSortOrder"]))
        {
            dataConnSQL dataConnSQL = new dataConnSQL(sSoftwares.All);
            DataSet dsC = dataConnSQL.FillDataset("usp_Coo_DefaultSetup", "@UserId", new object[] { UserId });
            if (dsC != null && dsC.Tables.Count > 0 && dsC.Tables[0].Rows.Count > 0)
                Session["SPSortOrder"] = dsC.Tables[0].Rows[0]["SortIdx"].ToString();
        }
        // Any failure here leaves the table unsorted, such as an unset or non-numeric index making
        // int.Parse throw, or an index beyond the columns.
        try
        {
            DataView dv = new DataView(ds.Tables[0]);
            int colIdx = int.Parse(Convert.ToString(Session["SPSortOrder"]));
            // The index chooses a column by position, so 1 sorts by the column now named n.
            string colName = ds.Tables[0].Columns[colIdx].ColumnName + " ASC";
            // The table is replaced by a sorted copy, so the XML below holds the rows in sorted
            // order.
            ds.Tables.Remove(ds.Tables[0]);
            dv.Sort = colName;
            ds.Tables.Add(dv.ToTable());
        }
        catch { }

        // The XML is written without indentation, so no spaces or line breaks are added around elements.
        System.Xml.XmlWriterSettings xmlSettings = new System.Xml.XmlWriterSettings();
        xmlSettings.Indent = false;
        // With no declaration, the output begins directly with the root element that the
        // replacements below rewrite.
        xmlSettings.OmitXmlDeclaration = true;
        xmlSettings.NewLineHandling = System.Xml.NewLineHandling.None;
        System.IO.StringWriter xmlText = new System.IO.StringWriter();
        using (System.Xml.XmlWriter xmlWriter = System.Xml.XmlWriter.Create(xmlText, xmlSettings))
            ds.WriteXml(xmlWriter);

        // NewDataSet is the default DataSet name, so the root becomes rec, and the header is
        // inserted just after its opening tag.
        string result = xmlText.ToString().Replace("NewDataSet", "rec").Replace("<rec>", "<rec>" + headersDef);

        // With no rows WriteXml gives a bare empty element, so a root holding only the headers is
        // sent instead.
        if (result.Length < 10)
        {
            // For example, "<NewDataSet />" becomes "<rec />", which has 7 characters and no
            // "<rec>" tag to take the header, so the root is built by hand.
            result = "<rec>" + headersDef + "</rec>";
        }

        // Clearing first removes anything already buffered, so the response carries only the XML.
        Response.Clear();
        Response.ContentType = "text/xml";
        Response.Write(result);
        Response.Flush();
    }
}
