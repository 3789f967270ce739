/*
 * Shows the Form 61 Part B rows of one entry in an editable grid and answers the grid's own calls
 * for the same page. Page_Load reads the request parameters, the EntryID and the party and year
 * from session; requests marked ajaxAction=Y go to processAjaxRequest, which picks update, delete
 * or insert above/below. Each of these calls usp_Frm_Form61 with its own query type, writes a
 * plain-text result or a "~false~" error and ends the response. On first normal load the rows are
 * read and initPage sets up the grid. GetComboSource and Load_EnumType build value/text tables
 * from enumerations in the form's XSD files.
 */
#region References

using CalriMex.CommFunctions;
using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Web;

#endregion

public partial class CompuForms_Forms_FORM61PartB : System.Web.UI.Page
{
    #region Intialization

    /// <summary>
    /// Read from EntryID with int.Parse, so a missing or non-numeric value throws; the grid sends
    /// it back on every call through FixedParameters.
    /// </summary>
    protected int entryId;
    protected string _partyCode;
    protected string _assYear;
    /// <summary>
    /// A copy of Request.Params, so values may come from the query string or from posted fields.
    /// </summary>
    NameValueCollection nvc;
    dataConnSQL dcn;

    private string actionType = string.Empty;
    private string colId = string.Empty;
    private string cellText = string.Empty;
    private string cellValue = string.Empty;
    private string dataType = string.Empty;

    private int rowIndex;
    private int colIndex;
    private int rowId;

    #endregion

    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        nvc = new NameValueCollection(Request.Params);
        entryId = int.Parse(nvc["EntryID"]);
        _partyCode = Session["FormsPartyCode"].ToString();
        _assYear = Session["FormsAssYear"].ToString();
        dcn = new dataConnSQL(99, 0);

        // A cell of the grid saved or its row deleted (the grid's own call, ajaxAction=Y), else the grid of the rows.
        if (nvc["ajaxAction"] == "Y")
            processAjaxRequest();
        else if (!IsPostBack)
            initPage(getForm61Data());
    }

    #endregion

    #region Ajax Request Handling

    private void processAjaxRequest()
    {
        // A missing or bad number leaves 0; a RowId of 0 makes delete and both inserts return
        // without writing any reply.
        int.TryParse(nvc["RowIndex"], out this.rowIndex);
        int.TryParse(nvc["ColIndex"], out this.colIndex);
        int.TryParse(nvc["RowId"], out this.rowId);

        // ActionType must be present; it is lower-cased so "Update" matches, and an unknown action
        // writes nothing.
        this.actionType = nvc["ActionType"].ToLower();
        this.colId = nvc["ColId"];
        this.cellText = nvc["CellText"];
        this.cellValue = nvc["CellValue"];
        this.dataType = nvc["DataType"];

        // "-1" means the cell has no separate value, so its text is stored; a cell sending value
        // "02" with text "Two" stores "02".
        if (cellValue != "-1")
            cellText = cellValue;

        switch (actionType)
        {
            case "insert":
                populateInsert();
                break;
            case "delete":
                populateDelete();
                break;
            case "update":
                populateUpdate();
                break;
        }
    }
    /// <summary>
    /// Query type 2 saves one cell and its scalar result is sent back as is.
    /// </summary>
    private void populateUpdate()
    {
        // qryType -> @partyCode -> @assYear -> @recId -> @rowId -> @colId -> @cellText
        object tmp = dcn.ExecSclrQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@rowId~@colId~@cellText", 2, _partyCode, _assYear, entryId, rowId, colId, cellText);
        string strRes = string.Empty;
        if (dcn.LastError != null)
            strRes = "~false~" + dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            strRes = Convert.ToString(tmp);
        Response.Clear();
        Response.Write(strRes);
        // Ending the response here keeps the page's markup out of the reply, so the grid receives
        // only this text.
        Response.End();
    }
    private void populateDelete()
    {
        if (rowId == 0)
            return;

        // Query type 3 removes the row; on success the reply is "deleted".
        dcn.ExecSclrQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@rowId", 3, _partyCode, _assYear, entryId, rowId);
        string strRes = string.Empty;
        if (dcn.LastError != null)
            strRes = "~false~" + dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            strRes = "deleted";
        Response.Clear();
        Response.Write(strRes);
        Response.End();
    }
    private void populateInsert()
    {
        // "above" and "below" select query types 4 and 5; any other value writes nothing.
        string insertCommand = nvc["InsertCommand"].ToLower();

        switch (insertCommand)
        {
            case "above":
                populateInsertAbove();
                break;
            case "below":
                populateInsertBelow();
                break;
        }
    }
    private void populateInsertAbove()
    {
        if (rowId == 0)
            return;
        object tmp = dcn.ExecSclrQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@rowId", 4, _partyCode, _assYear, entryId, rowId);
        string strRes = string.Empty;
        if (dcn.LastError != null)
            strRes = "~false~" + dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            strRes = Convert.ToString(tmp);
        Response.Clear();
        Response.Write(strRes);
        Response.End();
    }
    private void populateInsertBelow()
    {
        if (rowId == 0)
            return;
        object tmp = dcn.ExecSclrQry("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId~@rowId", 5, _partyCode, _assYear, entryId, rowId);
        string strRes = string.Empty;
        if (dcn.LastError != null)
            strRes = "~false~" + dcn.LastError.Replace("\r\n", "\\r\\n").Replace("'", "`");
        else
            strRes = Convert.ToString(tmp);
        Response.Clear();
        Response.Write(strRes);
        Response.End();
    }

    #endregion

    #region Helper Functions
    /// <summary>
    /// Retrieves the application form data.
    /// </summary>
    /// <returns>DataTable containing the application form's data.</returns>
    private DataTable getForm61Data()
    {
        // qryType -> @partyCode -> @assYear -> @recId
        DataSet ds = dcn.FillDataset("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId", 0, _partyCode, _assYear, entryId);
        // On error the message is shown in the label and null makes initPage leave the grid
        // unbound.
        if (dcn.LastError != null)
        {
            labelError.Text = dcn.LastError;
            return null;
        }
        // The rows are read from the second table of the result.
        return ds.Tables[1];
    }
    private void initPage(DataTable table)
    {
        if (table == null)
            return;
        // The rows' columns from the fifth on (RowId, PartyCode, AssYear and RecId first), each headed by its name.
        string heads = "";
        // Columns RowId, PartyCode, AssYear, RecId, Name, Amount give the heading "Name~Amount"
        // and NoofColumns 2.
        for (int i = 4; i < table.Columns.Count; i++)
            heads += (i > 4 ? "~" : "") + table.Columns[i].ColumnName;
        Grd.Top1RowHead = heads;
        Grd.NoofColumns = table.Columns.Count - 4;
        Grd.RowIdColumn = 1;
        Grd.StartFromColumn = 5;
        Grd.showContextMenu = true;
        Grd.CanInsertRow = true;
        Grd.ShowRowNumberHeading = true;
        Grd.pagePath = "FORM61PartB.aspx";
        // These parameters bring the grid's calls back to this page with ajaxAction=Y and the same
        // EntryID, which Page_Load routes to processAjaxRequest.
        Grd.FixedParameters = "ajaxAction=Y&EntryID=" + entryId;
        Grd.AppendBlankRows = 1;
        Grd.DataSource = table;
        Grd.DataBind();
    }
    /// <summary>
    /// Always returns five tables in a fixed order: Identification, StateCode, CountryCode,
    /// Transaction, TransactionMode. A missing file leaves an empty table with no columns in its
    /// place, so positions stay the same.
    /// </summary>
    private DataSet GetComboSource()
    {
        DataSet dsComboSrc = new DataSet();

        #region Identification Enum

        DataTable dtEnum_Identification = new DataTable();
        string filepath = Server.MapPath("../Schema/FORM61/EnumTypes.xsd");
        if (File.Exists(filepath))
            dtEnum_Identification = Load_EnumType(filepath, "//node()[@name='Identification_EnumType']");
        dsComboSrc.Tables.Add(dtEnum_Identification);
        #endregion

        #region State Code Enum

        DataTable dtEnum_StateCode = new DataTable();
        filepath = Server.MapPath("../Schema/FORM61/IsoTypes_v2.1.xsd");
        if (File.Exists(filepath))
            dtEnum_StateCode = Load_EnumType(filepath, "//node()[@name='StateCode_Type']");
        dsComboSrc.Tables.Add(dtEnum_StateCode);
        #endregion

        #region Country Code Enum

        DataTable dtEnum_CountryCode = new DataTable();
        filepath = Server.MapPath("../Schema/FORM61/IsoTypes_v2.1.xsd");
        if (File.Exists(filepath))
            dtEnum_CountryCode = Load_EnumType(filepath, "//node()[@name='CountryCode_Type']");
        dsComboSrc.Tables.Add(dtEnum_CountryCode);
        #endregion

        #region Transaction Enum

        DataTable dtEnum_Transaction = new DataTable();
        filepath = Server.MapPath("../Schema/FORM61/EnumTypes.xsd");
        if (File.Exists(filepath))
            dtEnum_Transaction = Load_EnumType(filepath, "//node()[@name='Transaction_EnumType']");
        dsComboSrc.Tables.Add(dtEnum_Transaction);
        #endregion

        #region TransactionMode Enum

        DataTable dtEnum_TransactionMode = new DataTable();
        filepath = Server.MapPath("../Schema/FORM61/EnumTypes.xsd");
        if (File.Exists(filepath))
            dtEnum_TransactionMode = Load_EnumType(filepath, "//node()[@name='TransactionMode_EnumType']");
        dsComboSrc.Tables.Add(dtEnum_TransactionMode);
        #endregion

        return dsComboSrc;
    }
    /// <summary>
    /// Takes the first node that matches the XPath and builds one Value/Text row per entry it
    /// holds. No match gives a table with both columns but no rows.
    /// </summary>
    private DataTable Load_EnumType(string path, string xpath)
    {
        DataTable dtTemp = new DataTable();

        dtTemp.Columns.AddRange(new DataColumn[] 
            {
                new DataColumn("Value", typeof(string)),
                new DataColumn("Text", typeof(string))
            });

        System.Xml.XmlDocument xmlEnumTypeDoc = new System.Xml.XmlDocument();
        // With no resolver, loading the file fetches no external resources.
        xmlEnumTypeDoc.XmlResolver = null;
        xmlEnumTypeDoc.Load(path);

        System.Xml.XmlNodeList nodeList = xmlEnumTypeDoc.SelectNodes(xpath);

        if (nodeList.Count > 0)
        {
            DataRow dr = null;
            // The node's last child is read as the list of entries, which passes over any earlier
            // children; every entry in it must carry a value attribute.
            int index = nodeList.Item(0).ChildNodes.Count;
            if (index > 0)
            {
                index -= 1;
                for (int i = 0; i < nodeList.Item(0).ChildNodes[index].ChildNodes.Count; i++)
                {
                    string val = nodeList.Item(0).ChildNodes[index].ChildNodes[i].Attributes["value"].Value;
                    string txt = nodeList.Item(0).ChildNodes[index].ChildNodes[i].InnerText;

                    dr = dtTemp.NewRow();
                    dr["Value"] = val;
                    dr["Text"] = txt;

                    dtTemp.Rows.Add(dr);
                }
            }
            // A blank row is put first whenever a node matched: entries A and B give rows "", A,
            // B.
            dr = dtTemp.NewRow();
            dr["Value"] = "";
            dr["Text"] = "";

            dtTemp.Rows.InsertAt(dr, 0);
        }

        return dtTemp;
    }

    #endregion
}
