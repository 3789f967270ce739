/*
 * Loads a bill format document into an in-page editor. The form and template ids come from session
 * and are kept in hidden fields; they decide whether the stored format or a new template is
 * opened. The document bytes come from the database or from a template file on disk, and are
 * turned into HTML together with a list of merge field names that is rebuilt on every request.
 * Exit runs the client SaveDocument script before posting back to return to the format list.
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
using CalriMex.CommFunctions;
using Billing;
using System.IO;


public partial class Bill_FrmEditDocAx :System.Web.UI.Page
{
    #region Variable
    private dataConnSQL dcn;
    private dataConnSQL dcm;
    billClsCL ClsCL = new billClsCL();
    private int FormId = new int();
    private int  TempletId = new int();
    private int  ItemId = new int();
    private byte[] bt;
    string mergeFld = "";
    #endregion

    /// <summary>
    /// Builds mergeFld as the field names sorted as text and joined with "&lt;M&gt;".
    /// </summary>
    private void set_mergeFld()
    {
        mergeFld = "Amount in word~BankUPI~Bankname~Bankbranch~Bankacno~Bankacname~BankIFSC~Bankname2~Bankbranch2~Bankacno2~Bankacname2~BankIFSC2~BillDate~BILLNO~CGSTLBL~CGSTAMT~SGSTLBL~SGSTAMT~IGSTLBL~IGSTAMT~CODENO~CMPGSTIN~Company Address~Company Name~Company Phone~Company Type~CompDesig~EDCESS~firmName~Grand Total~HEDCESS~InputField1Caption~InputField2Caption~InputField1Value~InputField2Value~LUTNO~NOTE~NOTE2~OUTSTADINGBILL~PAN~Party Address~Party Email~PartyPanNo~PartyName~PGSTIN~PLACEOFSUPP~SERVICETAX~Signing_Person~SWCESS~KKCESS~Tax Reg no~TOTAL~MSMENO";
        int nRow = 0;
        int i = 0;
        // Adds item grid fields "ITEM"+column+row for columns 1 to 9 and rows 1 to 5, which is 45
        // names; column 3, row 2 gives "ITEM32".
        for (nRow = 1; nRow <= 5; nRow++)
        {
            for (i = 1; i <= 9; i++)
            {
                mergeFld = mergeFld + "~ITEM" + i.ToString() + nRow.ToString();
            }
        }
        mergeFld = mergeFld + "~IT101~IT102~IT103~IT104~IT105";
        // Adds "IT"+column+"1"+row for columns 1 to 5 and rows 1 to 5; column 2, row 4 gives
        // "IT214".
        for (nRow = 1; nRow <= 5; nRow++)
        {
            for (i = 1; i <= 5; i++)
            {
                mergeFld = mergeFld + "~IT" + i.ToString() + "1" + nRow.ToString();
            }
        }
        string[] Flds = mergeFld.Split('~');
        DataTable tblMergeFld = new DataTable();
        tblMergeFld.Columns.Add("mitem");
        for (int n = 0; n < Flds.Length; n++)
        {
            DataRow drn = tblMergeFld.NewRow();
            drn["mitem"] = Flds[n].ToString();
            tblMergeFld.Rows.Add(drn);
            tblMergeFld.AcceptChanges();
        }
        // The empty filter keeps every row, and "mitem" sorts them as strings, not by number.
        DataRow[] drc = tblMergeFld.Select("", "mitem");
        mergeFld = "";
        for (int r = 0; r < drc.Length; r++)
        {
            mergeFld = mergeFld + "<M>" + drc[r][0].ToString();
        }
        // Drops the leading "<M>": fields "A" and "B" give "<M>A<M>B", which becomes "A<M>B".
        mergeFld = mergeFld.Substring(3);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Rebuilt on every request because mergeFld is an instance field and is not kept between
        // postbacks.
        set_mergeFld();
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // The click returns the result of the client SaveDocument(1), so a false result stops the
        // postback to ButtonExit_Click.
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        Lblcap.Text = "Template Name";
        // DLFORMID and DLEditFormId must already be in session, since ToString is called on them;
        // the hidden fields carry the ids to the browser.
        FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
        TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
        HdnEditFormId.Value = TempletId.ToString();
        HdnFormId.Value = FormId.ToString();
        HdnIsDefault.Value = Convert.ToInt16(Session["isDefaultTemp"]).ToString();
        if (!IsPostBack)
        {
            Page.Title = "Save Templates";
            // A new template is opened only when no template is being edited and DLFORTEMP is
            // true; every other case loads the stored format.
            if (Convert.ToInt32(Session["DLEditFormId"].ToString()) == 0)
            {
                if (Convert.ToBoolean(Session["DLFORTEMP"]))
                {
                    FillNewTemplets();
                    return;
                }
            }
            FillOldTemplets();
        }
    }
    protected DataSet getTempData(bool isOld)
    {
        DataSet dsT = new DataSet();
        int curid = Convert.ToInt32(HdnFormId.Value);
        if (!isOld)
        {
            // Both queries pass the form id as @DocId; only the query type differs.
            dsT = dcn.FillDataset("uspBillFormat", "@QryType~@DocId", "SELECTBYIDTMP", HdnFormId.Value);
        }
        else
        {
            dsT = dcn.FillDataset("uspBillFormat", "@QryType~@DocId", "SELECTBYID", HdnFormId.Value);
        }
        string k = "";
        if (dsT.Tables[0].Rows.Count > 0)
        {
            // A stored format uses the row's bDocFile, while a new template prefers the file on
            // disk.
            if (isOld) 
                bt = (byte[])dsT.Tables[0].Rows[0]["bDocFile"];
            else
                bt = return_formatbyte(dsT.Tables[0].Rows[0], curid);
            this.divMain.InnerHtml = ClsCL.GetObjectHTMLNew(bt, k,mergeFld);
            if (isOld)
            {
                this.TxtLetterName.Text = dsT.Tables[0].Rows[0]["FormName"].ToString();
                // The template name is kept in session as well as shown in the text box.
                Session["LetterName"]= this.TxtLetterName.Text;
            }
        }
        LblErr.Text = "";
        return dsT;


    }
    private byte[] return_formatbyte(DataRow dr, int docid)
    {
        byte[] data = null;
        // Form id 7 maps to "~/Bill/formats/Template7.doc"; if that file is absent, the row's
        // bDocFile bytes are used.
        string sFileName = Server.MapPath("~/Bill/formats/Template" + docid + ".doc");
        if (File.Exists(sFileName))
        {
            data = File.ReadAllBytes(sFileName);
        }
        else
        {
            data = (byte[])dr["bDocFile"];
        }
        return data;
    }
    
    private void FillNewTemplets()
    {
        getTempData(false);
    }
    private void FillOldTemplets()
    {
        DataSet ds= getTempData(true);
    }
    

    #region Existing Procedures
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("billFormat.aspx");
    }
    #endregion
}
