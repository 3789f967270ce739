/*
 * Loads one debit/credit document template into an embedded editor. Page_Load reads the form id,
 * edit id and default flag from the session keys set by the format list page and copies them into
 * hidden fields for client script. It then decides between a new template and a saved document.
 * getTempData fetches the row through uspBillFormat, picks the document bytes from disk or the
 * database, and renders them into divMain with the merge field list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using System.Web.Profile;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.OleDb;
using System.Data.Common;
using Billing;
using NativeExcel;
using CalriMex.Function;

public partial class Bill_FrmEditDCDocAx : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CommFunctions.dataConnSQL dcm;
    private int FormId;
    private int TempletId;
    private int ItemId;
    private byte[] bt;
    private billClsCL ClsCL = new billClsCL();
    /// <summary>
    /// Merge field names joined by "&lt;M&gt;", passed to GetObjectHTMLNew so the editor can offer
    /// them for insertion.
    /// </summary>
    private string mergeFld = "Amount in word<M>Bankname<M>Bankbranch<M>Bankacno<M>Bankacname<M>BankIFSC<M>DCDate<M>DCNO<M>CGSTLBL<M>CGSTAMT<M>SGSTLBL<M>SGSTAMT<M>IGSTLBL<M>IGSTAMT<M>CODENO<M>CMPGSTIN<M>Company Address<M>Company Name<M>Company Phone<M>Company Type<M>CompDesig<M>EDCESS<M>firmName<M>Grand Total<M>HEDCESS<M>InputField1Caption<M>InputField2Caption<M>InputField1Value<M>InputField2Value<M>NOTE<M>NOTE2<M>PAN<M>Party Address<M>Party Email<M>PartyPanNo<M>PartyName<M>PGSTIN<M>PLACEOFSUPP<M>REF<M>SERVICETAX<M>Signing_Person<M>SWCESS<M>KKCESS<M>Tax Reg no<M>TOTAL";

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        dcm = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        Lblcap.Text = "Template Name";
        
        // Requires DLFORMID and DLEditFormId in the session; if either is missing, the ToString
        // call throws.
        FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
        TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
        HdnEditFormId.Value = TempletId.ToString();
        HdnFormId.Value = FormId.ToString();
        // Convert.ToInt16 turns a missing isDefaultTemp into 0.
        HdnIsDefault.Value = Convert.ToInt16(Session["isDefaultTemp"]).ToString();
        if (!IsPostBack)
        {
            Page.Title = "Save Templates";
            // Matches the list page's Add action, which sets edit id 0 and DLFORTEMP true;
            // anything else loads the saved document.
            if (Convert.ToInt32(Session["DLEditFormId"].ToString()) == 0 && Convert.ToBoolean(Session["DLFORTEMP"]))
            {
                FillNewTemplets();
            }
            else
                FillOldTemplets();
        }
    }

    protected DataSet getTempData(bool isOld)
    {
        DataSet ds = new DataSet();
        // Shadows the FormId field and reads the id back from the hidden field.
        int FormId = Convert.ToInt32(HdnFormId.Value);
        if (!isOld)
            ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocId", "SELECTBYIDTMP", HdnFormId.Value);
        else
            ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocId", "SELECTBYID", HdnFormId.Value);

        // No merge values are supplied, only the field names.
        string mergeStr = "";
        // When no row comes back, divMain and the name box stay unchanged.
        if (ds.Tables[0].Rows.Count > 0)
        {
            // A saved document uses its stored bytes; a new one goes through return_formatbyte so
            // a file on disk can take priority.
            if (isOld)
                bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            else
                bt = return_formatbyte(ds.Tables[0].Rows[0], FormId);
            divMain.InnerHtml = ClsCL.GetObjectHTMLNew(bt, mergeStr, mergeFld);
            if (isOld)
            {
                TxtLetterName.Text = ds.Tables[0].Rows[0]["FormName"].ToString();
                Session["LetterName"] = TxtLetterName.Text;
            }
        }
        LblErr.Text = "";
        return ds;
    }

    /// <summary>
    /// For docid 5 this looks for ~/Bill/formats/TemplateDRCR5.doc; if that file exists it wins
    /// over the bDocFile column.
    /// </summary>
    private byte[] return_formatbyte(DataRow dr, int docid)
    {
        byte[] bt = null;
        string fl = Server.MapPath("~/Bill/formats/TemplateDRCR" + docid + ".doc");
        if (System.IO.File.Exists(fl)) bt = System.IO.File.ReadAllBytes(fl);
        else bt = (byte[])dr["bDocFile"];
        return bt;
    }
    private void FillNewTemplets()
    {
        getTempData(false);
    }
    private void FillOldTemplets()
    {
        getTempData(true);
    }

    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        // Returns to the format list page.
        Response.Redirect("DrCrFormat.aspx");
    }
}
