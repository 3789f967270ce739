/*
 * Receives a letter posted from the client and stores it either as a party letter or as a form
 * template, depending on the CLFORTEMP session flag. The post body carries the letter name and a
 * Base64 document, separated by "###". The id returned by the stored procedure is written back to
 * CLEditFormId so that the next save targets the same record.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class ClientLetters_FrmSaveByAjax : System.Web.UI.Page
{
    private string rtfText = "";
    private string TxtLetterName = "";
    private dataConnSQL dcn;
    int CatId;
    int FormId;
    int TempletId;
    int ItemId;
    int SoftId;
    private string conStr;

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        int iRow = 1;
        System.DateTime system_date = System.DateTime.Now;
        string ye = system_date.ToString();
        ye = Convert.ToDateTime(ye).ToString("dd-MMM-yyyy");
        rtfText = Request.Form.ToString();
        // UrlDecode turns '+' into a space, so the payload carries '+' as '#', which is restored
        // below before Base64 decoding. Example: "Memo###ab#d" gives the name "Memo" and the
        // payload "ab+d".
        rtfText = System.Web.HttpUtility.UrlDecode(rtfText);
        // If "###" is absent, IndexOf returns -1 and Substring throws.
        TxtLetterName = rtfText.Substring(0, rtfText.IndexOf("###"));
        rtfText = rtfText.Substring(rtfText.IndexOf("###") + 3);
        rtfText = rtfText.Replace('#', '+');
        Byte[] bytes = Convert.FromBase64String(rtfText);
        if (rtfText.Length > 0)
            if (Session["CLFORTEMP"].ToString() == "False")
            {

                string AssYear = Session["CLAssYear"].ToString();
                string UserId = Session["CLUserId"].ToString();
                string EditFormId = Session["CLEditFormId"].ToString();
                string PartyCode = Session["CLPartyCode"].ToString();
                string FormId = Session["CLFormId"].ToString();
                string SoftId = Session["CLSoftID"].ToString();
                DataSet DSPartyForm = dcn.FillDataset("usp_cl_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile", UserId, AssYear, PartyCode, ye, FormId, TxtLetterName, EditFormId, SoftId, bytes);
                Session["CLEditFormId"] = DSPartyForm.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                CatId = Convert.ToInt32(Session["CLCatId"].ToString());
                FormId = Convert.ToInt32(Session["CLFORMID"].ToString());
                TempletId = Convert.ToInt32(Session["CLEditFormId"].ToString());
                String str = Session["CLSoftID"].ToString();
                SoftId = Convert.ToInt16(str);
                // ItemId is never assigned, so 0 is sent; the edit id goes in as @FormID and the
                // form type as 0.
                DataSet ds = dcn.FillDataset("Usp_cl_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile", TxtLetterName, CatId, ItemId, TempletId, 0, str, bytes);
                Session["CLEditFormId"] = ds.Tables[0].Rows[0][0].ToString();
            }
        // iRow stays 1, so "1" is written whenever no step above throws.
        if (iRow > 0)
            Response.Write("1");
        else
            Response.Write("");
    }
}
