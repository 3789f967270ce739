/*
 * Loads a receipt template document and shows it as HTML for editing, together with a fixed list
 * of merge field names. On every request Page_Load reads the form id and template id from the
 * session into hidden fields. On the first request it picks a new or a stored template.
 * getTempData then runs the uspBillFormat procedure and takes the document bytes. A new template
 * prefers a ReceiptTemplate file on disk, while a stored one uses the bDocFile column.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using Billing;
using System.IO;

public partial class Bill_FrmEditReceiptDocAx : System.Web.UI.Page
{


    dataConnSQL dcn;
    dataConnSQL dcm;
    int FormId, TempletId;
    int ItemId;
    
    billClsCL ClsCL = new billClsCL();
    /// <summary>
    /// Holds the document bytes from the last getTempData call.
    /// </summary>
    byte[] bt;
    /// <summary>
    /// Merge field names joined by "&lt;M&gt;" and passed to GetObjectHTMLNew together with the
    /// document bytes.
    /// </summary>
    string mergeFld = "Amount in WordGross<M>Amount in WordNet<M>Cheque Cash<M>" +
                     "Cheque Date<M>Cheque No<M>CODENO<M>Company Address<M>" +
                     "Company GSTIN<M>Company Name<M>Company Phone<M>Company Type<M>Drawn Bank<M>" +
                     "Drawn On<M>Email<M>firmname<M>PAN<M>" +
                     "Party Address<M>Party Name<M>Payment Mode<M>Receipt Date<M>" +
                     "Receipt No<M>Remark<M>Sign Desig<M>Sign Person<M>Tax Reg no";
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
       
        // Client script runs SaveDocument(1) first, and the server click goes ahead only if that
        // script does not return false.
        ButtonExit.Attributes.Add("onclick", "return SaveDocument(1);");
        Lblcap.Text = "Template Name";

        
        // Both session keys must be set, because calling ToString on a missing value throws before
        // any template loads.
        FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
        TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());

        HdnEditFormId.Value = TempletId.ToString();
        HdnFormId.Value = FormId.ToString();
        HdnIsDefault.Value = Convert.ToInt16(Session["isDefaultTemp"]).ToString();

       

        if (!IsPostBack)
        {

            Page.Title = "Save Templates";
            // A new template is shown only when there is no edit id and DLFORTEMP is true; every
            // other case loads a stored template.
            if (Convert.ToInt32(Session["DLEditFormId"].ToString()) == 0 && Convert.ToBoolean(Session["DLFORTEMP"]))
            {

                FillNewTemplets();
            }
            else
            {

                FillOldTemplets();
            }
            
            
            
        }

    }

    protected DataSet getTempData(bool isOld)
    {
        DataSet ds = new DataSet();
        int docid = Convert.ToInt32(HdnFormId.Value);
        if (!isOld)
        {
            // The new-template query sends the form id with the SELECTBYIDTMP type.
            ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocId~@formtype", "SELECTBYIDTMP", HdnFormId.Value, 1);
        }
        else
        {
            // A stored template is looked up by its edit id, or by the form id when the edit id is
            // 0.
            ds = dcn.FillDataset("uspBillFormat", "@QryType~@DocId~@formtype", "SELECTBYID", Convert.ToInt32(HdnEditFormId.Value) != 0 ? HdnEditFormId.Value : HdnFormId.Value, 1);
        }
        string extField = "";
        if (ds.Tables[0].Rows.Count > 0)
        {
            // When no rows come back, bt and the HTML area are left as they were, but the error
            // label is still cleared below.
            if (isOld)
                bt = (byte[])ds.Tables[0].Rows[0]["bDocFile"];
            else
                bt = return_formatbyte(ds.Tables[0].Rows[0], docid);
            divMain.InnerHtml = ClsCL.GetObjectHTMLNew(bt,extField,mergeFld);
            if (isOld)
            {
                // The stored template's name is copied into the session as well as into the text
                // box.
                TxtLetterName.Text = ds.Tables[0].Rows[0]["FormName"].ToString();
                Session["LetterName"] = TxtLetterName.Text;
            }
        }


        LblErr.Text = "";
        return ds;
    }
    private byte[] return_formatbyte(DataRow dr,int docid)
    {
        // The template file is found by form id, for example id 7 gives ReceiptTemplate7.doc under
        // ~/Bill/formats.
        string filepath = HttpContext.Current.Server.MapPath("~/Bill/formats/ReceiptTemplate" + docid + ".doc");
        byte[] bt = null;
        if (File.Exists(filepath))
            bt = File.ReadAllBytes(filepath);
        else
            bt = (byte[])dr["bDocFile"];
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

 
    
    /// <summary>
    /// The save runs in client script before this redirect back to the format list.
    /// </summary>
    protected void ButtonExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("ReceiptFormat.aspx");

    }
}
