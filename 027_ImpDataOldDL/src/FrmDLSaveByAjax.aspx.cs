/*
 * Saves a Word or Excel document posted by the browser as a departmental letter, either as a
 * party's letter or as a reusable template. Page_Load takes the raw form body, splits off a file
 * name, Base64-decodes the document and derives a text version of it through ClsCL. Session values
 * set by the calling pages choose the branch and give the user, year, party, category and IDs. The
 * party branch writes the file under a per-year, per-party folder and stores it through
 * usp_dpt_PartyForm. The template branch stores it through Usp_dpt_FormMaster and copies it to two
 * template folders; the reply text carries the outcome back to the caller.
 */
using System;
using System.IO;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using System.Web.SessionState;
public partial class DepartmentalLetter_FrmDLSaveByAjax : System.Web.UI.Page,IRequiresSessionState
{
    /// <summary>
    /// Starts as the whole decoded form body, and from the payload step on holds only the Base64
    /// text of the document.
    /// </summary>
    private string rtfText = "";
    String conStr;
    dataConnSQL dcn;
    int CatId;
    int FormId;
    int TempletId;
    int ItemId;
    int SoftId;
    string TxtLetterName = "";
    string dmsdocid = "";
    int isDefaultTemp;
    string str_Content = "";  
    /// <summary>
    /// Any exception goes to the catch block, so a body without "###" also ends there, because
    /// IndexOf returns -1 and Substring(0, -1) throws.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            dcn = new dataConnSQL(0, 0);
            int retval = 1;
            DateTime dt = System.DateTime.Now;
            string dodt = dt.ToString();
            dodt = Convert.ToDateTime(dodt).ToString("dd-MMM-yyyy");
            // The form collection is read as one URL-encoded string and decoded, so the payload
            // need not be a named field.
            rtfText = Request.Form.ToString();
            rtfText = HttpUtility.UrlDecode(rtfText);
            // A body such as "Letter1~~~x###<base64>" gives keys ["Letter1", "x"], and only
            // keys[0] is used as the letter name.
            string[] keys = rtfText.Substring(0, rtfText.IndexOf("###")).Split(new string[] { "~~~" }, StringSplitOptions.None);
            string fname = keys[0];
            string isNoteGet = "false";
            rtfText = rtfText.Substring(rtfText.IndexOf("###") + 3);
            // UrlDecode has already turned any literal '+' into a space, so the Base64 text is
            // expected to carry '+' as '#' and is restored here before decoding.
            rtfText = rtfText.Replace('#', '+');
            byte[] decodedBytes = Convert.FromBase64String(rtfText);
            CatId = Convert.ToInt16(Session["DLCatId"].ToString());
            // Category 6 takes the ocrexcel path and every other category takes ocrword; the
            // returned text is later stored as @content_Data.
            if (CatId == 6)
                str_Content = ClsCL.ocrexcel(decodedBytes);

            else
                str_Content = ClsCL.ocrword(decodedBytes);


            TxtLetterName = fname;

            // An empty payload decodes to an empty array and skips both save branches, but the
            // success reply is still written.
            if (rtfText.Length > 0)
            {
                // DLFORTEMP set to "False" saves a letter for a party; any other value saves a
                // template.
                if (Session["DLFORTEMP"].ToString() == "False")
                {
                  
                    string AssYear = Session["DLAssYear"].ToString();
                    string UserId = Session["DLUserId"].ToString();
                    // These locals shadow the int fields of the same names, so this branch sends
                    // the session strings unchanged to the procedure.
                    string TempletId = Session["DLEditFormId"].ToString();
                    string PartyCode = Session["DLPartyCode"].ToString();
                    string FormId = Session["DLFormId"].ToString();
                    string SoftId = Session["DLSoftId"].ToString();
                    CatId = Convert.ToInt16(Session["DLCatId"].ToString());

                    //Adding Page View Log
                    if (Convert.ToInt32(TempletId) <= 0)
                        UserPermission.AddCodeAccessLog((int)LPage.DPDLEditor, 0, PartyCode); 

                    bool isNoteGetSt = false;
                    string WardName = "";
                    string sRange = "";
                    string sWdNo = "";

                    // For category 1 with software 1, ward details come from the tax database of
                    // the current financial year.
                    if (CatId == 1 && Session["DLSoftId"].ToString() == "1")
                    {
                        DateTime puDate = DateTime.Today;
                        int yr = puDate.Year;
                        string yrs = yr.ToString();
                        int y = (Convert.ToInt32(yrs));

                        // January to March belong to the year begun the previous April, so in
                        // February 2024 y becomes 2023, and y is never below 2007.
                        if (DateTime.Today.Month >= 1)
                        {
                            if (DateTime.Today.Month <= 3)
                            {
                                y = y - 1;
                            }

                            if (y < 2007)
                            {
                                y = 2007;
                            }
                        }
                        if (DBConnect.IsDBAvailable((int)CalriMex.CommFunctions.sSoftwares.Tax, y))
                        {
                            dataConnSQL dcnSales = new dataConnSQL((int)CalriMex.CommFunctions.sSoftwares.Tax, y);
                            // Single quotes in the party code are doubled because it is joined
                            // into the SQL text.
                            DataSet ds = dcnSales.FillDataset("Select * from tblpm where clientid='" + PartyCode.Replace("'", "''") + "' ", CommandType.Text);
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                WardName = ds.Tables[0].Rows[0]["WARD"].ToString();
                                sRange = ds.Tables[0].Rows[0]["RANGE"].ToString();
                                sWdNo = ds.Tables[0].Rows[0]["WDNO"].ToString();
                            }
                        }
                    }

                    // Without this session value isDefaultTemp keeps its field default of 0.
                    if (Session["isDefaultTemp"] != null && Session["isDefaultTemp"].ToString().Length > 0)
                        isDefaultTemp = Convert.ToInt32(Session["isDefaultTemp"].ToString());

                    String docname = "";
                    String AssYearSt = AssYear.ToString();
                    String PartyCodeSt = PartyCode.ToString().Replace(".", "").Trim();

                    //Checking Dms Doc File Name
                    DataSet dsdoc = new DataSet();
                    // QryType 7 returns the stored file name for this letter; slashes become
                    // hyphens so the name cannot open subfolders, and with no row docname stays
                    // "".
                    dsdoc = dcn.FillDataset("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@DocId~@CategoryID~@QryType~@DocName", new object[] { UserId, AssYear, PartyCode, TempletId, CatId, 7, TxtLetterName });
                    if (dsdoc.Tables[0].Rows.Count > 0)
                        docname = dsdoc.Tables[0].Rows[0][0].ToString().Replace("/", "-").Replace("\\", "-");
                    bool isMoveDmsFile = false;
                    isMoveDmsFile = ClsCL.isMoveDmsFileExist();
                    decimal DmsFileSize = 0;

                    // The tree is PData\DepartMentalLetter\{year}\{party code without dots}, each
                    // level created if absent.
                    if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt)))
                        System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt));

                    if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt + "\\" + PartyCodeSt)))
                        System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt + "\\" + PartyCodeSt));

                    // Any earlier copy is removed first so the new bytes replace it.
                    if (System.IO.File.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt + "\\" + PartyCodeSt + "\\" + docname)))
                        System.IO.File.Delete(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt + "\\" + PartyCodeSt + "\\" + docname));

                    System.IO.File.WriteAllBytes(Server.MapPath("~\\PData\\DepartMentalLetter\\" + AssYearSt + "\\" + PartyCodeSt) + "\\" + docname, decodedBytes);

                    // A throwaway copy is written beside the site root only to read its length for
                    // @Doc_Size, then deleted.
                    System.IO.File.WriteAllBytes(Server.MapPath(docname), decodedBytes);
                    FileInfo finfo = new FileInfo(Server.MapPath(docname));
                    DmsFileSize = finfo.Length;
                    finfo.Delete();
                    DataSet ds1 = dcn.FillDataset("usp_dpt_PartyForm", "@UserId~@AssYear~@PartyCode~@CreationDate~@FormID~@DocName~@DocId~@SoftId~@bDocFile~@CategoryID~@WardName~@Range~@WardNo~@isDefault~@content_Data~@ContentFilePath~@isMoveDms~@Doc_Size~@chkisNoteGet", new Object[] { UserId, AssYear, PartyCode, dodt, FormId, TxtLetterName, TempletId, SoftId, decodedBytes, CatId, WardName, sRange, sWdNo, isDefaultTemp, str_Content, docname, isMoveDmsFile, DmsFileSize, isNoteGet });
                    // Row 0 gives the saved record's ID in column 0, kept in session so later
                    // saves reuse it, and a document ID in column 1 that is sent back to the
                    // browser.
                    Session["DLEditFormId"] = ds1.Tables[0].Rows[0][0].ToString();
                    dmsdocid = ds1.Tables[0].Rows[0][1].ToString();

                }
                else
                {
                    CatId = Convert.ToInt16(Session["DLCatId"].ToString());
                    FormId = Convert.ToInt32(Session["DLFORMID"].ToString());
                    TempletId = Convert.ToInt32(Session["DLEditFormId"].ToString());
                    string SoftIdString = Session["DLSoftId"].ToString();
                    SoftId = Convert.ToInt16(SoftIdString);
                    // The template ID goes as @FormID; ItemId is never assigned on this page, so
                    // it is sent as 0.
                    DataSet ds = dcn.FillDataset("Usp_dpt_FormMaster", "@FormName~@CategoryID~@ItemID~@FormID~@FormType~@SoftId~@bDocFile~@content_Data", new Object[] { TxtLetterName, CatId, ItemId, TempletId, 0, SoftIdString, decodedBytes, str_Content });
                    Session["DLEditFormId"] = ds.Tables[0].Rows[0][0].ToString();

                    ds = new DataSet();
                    // QryType 10 looks up the file name under the ID just returned, cleaned of
                    // slashes in the same way as the party branch.
                    ds = dcn.FillDataset("usp_dpt_PartyForm", "@DocId~@CategoryID~@QryType~@DocName", new Object[] { Session["DLEditFormId"].ToString(), CatId, 10, TxtLetterName });
                    string docname1 = "";
                    if (ds.Tables[0].Rows.Count > 0)
                        docname1 = ds.Tables[0].Rows[0][0].ToString().Replace("/", "-").Replace("\\", "-");



                    if (!System.IO.Directory.Exists(Server.MapPath("~\\PData\\DepartMentalLetter\\" + "template")))
                        System.IO.Directory.CreateDirectory(Server.MapPath("~\\PData\\DepartMentalLetter\\" + "template"));

                    // The template is written twice, under PData\DepartMentalLetter\template and
                    // under DepartmentalLetter\Formats, replacing any file of the same name.
                    System.IO.File.WriteAllBytes(Server.MapPath("~\\PData\\DepartMentalLetter\\" + "template") + "\\" + docname1, decodedBytes);

                   if (!System.IO.Directory.Exists(Server.MapPath("~\\DepartmentalLetter\\" + "Formats")))
                        System.IO.Directory.CreateDirectory(Server.MapPath("~\\DepartmentalLetter\\" + "Formats"));

                    System.IO.File.WriteAllBytes(Server.MapPath("~\\DepartmentalLetter\\" + "Formats") + "\\" + docname1, decodedBytes);
                }
            }

            // retval is set to 1 and not changed, so the reply is "sucess~" plus dmsdocid, which
            // stays empty after a template save.
            if (retval <= 0)
                Response.Write("");
            else
                Response.Write("sucess" + "~" + dmsdocid);
        }
        catch (Exception ex)
        {
            // With no letter ID in session the user is sent to the switchboard; otherwise the
            // error text is returned as the reply.
            if (Session["DLEditFormId"] == null)
                Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
            else
                Response.Write(ex.Message);
        }
    }
}
