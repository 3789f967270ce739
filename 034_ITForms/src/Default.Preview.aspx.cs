/*
 * Renders one saved form for on-screen preview, PDF download or mailing, with every choice taken
 * from hidden fields posted with the page. Preview first copies the year, user, serial number and
 * party code into session. Names starting with "FORMAT" go to GetRtf or GetRtfMail. Other forms
 * get a database connection, and the software type in HdnSoft plus the table name in HdnTblName
 * pick the stored procedures or inline queries whose results are merged into one DataSet. That set
 * goes to a form-specific printer that writes into a single RTF object, which is then handed to
 * displayComputation, MailComputation or a PDF/stream helper. The TAX and TDS paths return right
 * after their output step, so they skip the FillGrid call that ends the other paths.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex;
using CommFunctions = CalriMex.CommFunctions;

using ITForms;
using RTFDoc;
using ITForms_deploy;
using ITFormToPDF_2;
using CalriMex.CommFunctions;
using System.IO;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using System.Net.NetworkInformation;


public partial class ITForms_Default : System.Web.UI.Page
{
    /// <summary>
    /// When mail is true, output goes to the mail helpers instead of the screen. CommandName
    /// matters only when it equals "PDF" exactly (case-sensitive), which switches the screen
    /// helpers to their PDF variant; any other value, including null, gives the default rendering.
    /// The form, year, user, serial number and table all come from hidden fields, so the posting
    /// page must fill them before this runs.
    /// </summary>
    private void Preview(bool mail, string CommandName)
    {
        // Only the fallback branch for an unrecognised TAX table assigns this, where it becomes
        // the name of a print page.
        string strRTF = "";
        // Runs before any branching, so the dropdown's position reaches session on every path,
        // including those that return early.
        Session["ItYearIndex"] = ddlAssYear.SelectedIndex;
        // One RTF builder per call, shared by whichever printer runs. The output helpers receive
        // this same object, so the printer must write into it before the output call.
        RTF objRTF = new RTF();
        // This test is case-sensitive. The layout path it selects never reads HdnSoft or
        // HdnTblName and never opens a connection in this method.
        if (HdnFormName.Value.StartsWith("FORMAT"))
        {
            // Keeps the first four characters of the hidden year, so "2024-25" gives "2024". A
            // shorter value falls back to the dropdown's value, which is stored uncut and may be
            // shorter than four characters.
            if (HdnAssYear.Value.Length >= 4)
                Session["ITAssYear"] = HdnAssYear.Value.Substring(0, 4);
            else
                Session["ITAssYear"] = ddlAssYear.SelectedValue;
            // These session keys are set before the GetRtf and GetRtfMail calls below, which
            // themselves receive only a number and a flag.
            Session["ITUserId"] = HdnUserId.Value;
            Session["EditSrNo"] = this.HdnSrNo.Value;
            Session["ItPartyCode"] = this.sCodeNo;
            // Substring(7) drops the six letters of "FORMAT" plus the one character after them, so
            // "FORMAT Form16" gives "Form16". A name of exactly seven characters gives an empty
            // string, and a bare "FORMAT" throws ArgumentOutOfRangeException.
            Session["itFormatName"] = HdnFormName.Value.Substring(7);
            // Mail always goes to GetRtfMail. Otherwise the two GetRtf calls differ only in the
            // true flag passed when CommandName is "PDF".
            if (!mail)
            {
                if (CommandName != "PDF")
                    this.GetRtf(0);
                else
                  this.GetRtf(0, true);
            }
            else
                this.GetRtfMail();
        }
        else
        {
            // The || short-circuits, so a non-blank serial number enters without being parsed. A
            // value such as "abc" therefore reaches the branches below, and only those that parse
            // it with Convert.ToInt64 or Convert.ToInt32 reject it.
            if (HdnSrNo.Value.Trim() != "" || Convert.ToInt32(this.HdnSrNo.Value) > 0)
            {
                string UserID = this.HdnUserId.Value;
                // Same year rule as the FORMAT path: the first four characters of the hidden year,
                // or the dropdown value when the hidden one is shorter.
                if (HdnAssYear.Value.Length >= 4)
                    Session["ITAssYear"] = HdnAssYear.Value.Substring(0, 4);
                else
                    Session["ITAssYear"] = ddlAssYear.SelectedValue;
                // These session values are written again because this path skips the FORMAT block.
                // Several branches below read ItPartyCode back from session rather than from
                // sCodeNo, so it must be stored before they run.
                Session["ITUserId"] = HdnUserId.Value;
                Session["EditSrNo"] = this.HdnSrNo.Value;
                Session["ItPartyCode"] = this.sCodeNo;

                // Parses the session year as Int32, so a non-numeric year throws FormatException
                // here, before any data is fetched.
                int iAssYear = Convert.ToInt32(Session["ITAssYear"]);
                if (HdnFormName.Value.StartsWith("FORMAT"))
                {
                    Session["itFormatName"] = HdnFormName.Value.Substring(7);
                    if (!mail)
                        if (CommandName != "PDF") this.GetRtf(0);
                        else
                            this.GetRtf(0, true);
                    else
                        this.GetRtfMail();
                }

                dataConnSQL dataConnection = new dataConnSQL();
                // The default connection is held in the dcn field, which the fetches below use.
                // The VAT tests that follow may replace it before any query runs.
                dcn = new dataConnSQL(0, 0);
                 // The AssYear field becomes the first four characters of the session year, e.g.
                 // "2024", and several branches send this string as @AssYear. A session year
                 // shorter than four characters, possible when the dropdown value was stored
                 // uncut, throws ArgumentOutOfRangeException.
                 AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
                // IndexOf(...) > 0 needs "VAT" to start after the first character. So "RVAT"
                // (index 1) enters this block, while a HdnSoft of exactly "VAT" (index 0) falls to
                // the else and keeps the default connection.
                if (this.HdnSoft.Value.ToString().IndexOf("VAT", 0) > 0)
                {
                    if (this.HdnSoft.Value.ToString() == "RVAT")
                    {
                        // Only RVAT with VatStateId "1" gets the connection built from the
                        // constant 61 and the numeric year, e.g. dataConnSQL(61, 2024). RVAT in
                        // any other state keeps the default set above, and other VAT-containing
                        // values get a fresh default in the else.
                        if (VatStateId == "1")
                            dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
                    }
                    else
                        dcn = new dataConnSQL(0, 0);
                }
                else
                {
                    new dataConnSQL(0, 0);
                    // Software types without "VAT" after the first character, including TAX and
                    // TDS, use the default connection.
                    dcn = new dataConnSQL(0, 0);
                }

                // Exact, case-sensitive match on "TAX". This block ends in a return, so FillGrid
                // at the end of the method is not called for TAX forms.
                if (this.HdnSoft.Value.ToString() == "TAX")
                {
                    // Posted table names are lowered and trimmed before comparison, so
                    // "TBL_ITF_F49AMASTER " still matches. The name sent to the procedure is the
                    // literal written in each branch, with its own casing, not the posted value.
                    if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49amaster"))
                    {
                        dst = new DataSet();
                        // usp_itf_GetFormData takes its parameter names as one '~'-separated
                        // string, matched by position to the values that follow: table name, user
                        // id, serial number and party code. The empty DataSet created on the line
                        // above is simply replaced by this result.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49AMaster", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // The printer is built over the fetched set, and PrintRTF fills objRTF.
                        // The output call that follows takes that same object.
                        Cls_ITForm_Form49A objInBoxA = new Cls_ITForm_Form49A(dst);
                        objInBoxA.PrintRTF(objRTF);

                        // This output step recurs across the branches that print into objRTF. For
                        // the screen it calls displayComputation, adding true only when
                        // CommandName is exactly "PDF"; for mail it calls MailComputation.
                        // Printing must be complete before this point because objRTF is passed as
                        // it stands.
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49a_new"))
                    {
                        // The new Form 49A printer returns a MemoryStream. Its output goes to
                        // ShowPDF49 under the file name "49a.pdf" or, for mail, to
                        // MailComputation2 with the stream's underlying byte buffer. CommandName
                        // plays no part in this branch.
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_f49a_new", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        clsForm49ANewInBox objForm49ANew = new clsForm49ANewInBox(dst);
                        MemoryStream ms = objForm49ANew.PrintRTF(objRTF);
                        if (!mail)
                            ShowPDF49(ms, "49a.pdf");
                        else
                            MailComputation2(ms.GetBuffer());
                        // The stream is closed only after ShowPDF49 or MailComputation2 has
                        // returned, so both read it while it is still open. An exception in either
                        // call leaves this Close unexecuted.
                        ms.Close();
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_F49A_New_annexA".ToLower()))
                    {
                        // ToLower on the mixed-case literal lets it match the lowered posted name.
                        // Annexures A, B and C all follow one pattern: fetch, PrintRTF_New into
                        // objRTF, then displayPdfNew or MailPdfNew.
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49A_New_annexA", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        clsForm49ANewAnnesA objANnesA = new clsForm49ANewAnnesA(dst);
                        objANnesA.PrintRTF_New(objRTF);

                        if (!mail)
                        {
                            // Annexure output goes through displayPdfNew and ignores CommandName,
                            // unlike the displayComputation branches.
                            displayPdfNew(objRTF);
                        }
                        else
                            MailPdfNew(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_F49A_New_annexB".ToLower()))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49A_New_annexB", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Annexure B's printer is built over its own table, sent to the procedure
                        // with the literal's mixed casing.
                        clsForm49ANewAnnesB objANnesB = new clsForm49ANewAnnesB(dst);
                        objANnesB.PrintRTF_New(objRTF);

                        if (!mail)
                        {
                            displayPdfNew(objRTF);
                        }
                        else
                            MailPdfNew(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_F49A_New_annexC".ToLower()))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49A_New_annexC", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Annexure C uses the same flow with its own table and printer class.
                        clsForm49ANewAnnesC objANnesC = new clsForm49ANewAnnesC(dst);
                        objANnesC.PrintRTF_New(objRTF);

                        if (!mail)
                        {
                            displayPdfNew(objRTF);
                        }
                        else
                            MailPdfNew(objRTF);
                    }

                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49aa"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_f49AA", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Form 49AA follows the stream pattern of the new Form 49A and is shown as
                        // "49aa.pdf", or mailed from the stream's buffer.
                        MemoryStream ms = new clsForm49AAInBox(dst).PrintRTF(objRTF);
                        if (!mail)
                            ShowPDF49(ms, "49aa.pdf");
                        else
                            MailComputation2(ms.GetBuffer());
                        ms.Close();
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49amodify_new"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_f49amodify_new", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // The modified new Form 49A also yields a stream, shown as "49modify.pdf".
                        // As in the other stream branches, the stream is closed after output.
                        MemoryStream ms = new clsForm49AModifyNewInBox(dst).PrintRTF(objRTF);
                        if (!mail)
                            ShowPDF49(ms, "49modify.pdf");
                        else
                            MailComputation2(ms.GetBuffer());
                        ms.Close();
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form30"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form30", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Deductor details are looked up with the party code read back from
                        // session. That key was set from sCodeNo earlier in this call, so both
                        // hold the same value here.
                        DataSet dsDeduct = dcn.FillDataset("DeductorDetail", "@DeductorCode", System.Web.HttpContext.Current.Session["ItPartyCode"].ToString());
                        // DataSet.Merge matches tables by TableName. Renaming the deductor table
                        // to "Master" makes it arrive as a separate table instead of merging its
                        // rows into a same-named table already in dst.
                        dsDeduct.Tables[0].TableName = "Master";
                        dst.Merge(dsDeduct);
                        // ClsForm30 prints through PrintForm30 rather than PrintRTF, working over
                        // the merged set of form rows plus Master.
                        new ClsForm30(dst).PrintForm30(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f36amaster"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F36AMaster", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Form 36A is printed from the single fetched table, with nothing merged
                        // into it.
                        ClsForm36A ObjAA = new ClsForm36A(dst);
                        ObjAA.PrintRTF(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form36"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form36", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // The old Form 36 likewise prints from one fetched table.
                        ClsForm36 ObjAA = new ClsForm36(dst);
                        ObjAA.PrintRTF(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_Form36_New".ToLower()))
                    {
                        dst = new DataSet();
                        // This call adds three parameters. @wherecondi carries the SQL fragment "
                        // and FromNo='36New'" (leading space included), @FormNo carries "36New",
                        // and @AssYear carries the four-character year from the field.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear", "tbl_itf_Form36_New", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, " and FromNo='36New'", "36New", AssYear);

                        // Two points, grvP10 and grvP12, are read from one detail table through
                        // the same procedure with action SelectByPointWithTable. Each result is
                        // renamed to its point name before merging, so the two stay separate
                        // tables.
                        DataSet dsP3 = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint~@Action~@tblName", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "grvP10", "SelectByPointWithTable", "tbl_itf_Form36_NewDetail");
                        dsP3.Tables[0].TableName = "grvP10";
                        dst.Merge(dsP3);

                        DataSet dsP5 = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint~@Action~@tblName", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "grvP12", "SelectByPointWithTable", "tbl_itf_Form36_NewDetail");
                        dsP5.Tables[0].TableName = "grvP12";
                        dst.Merge(dsP5);

                        // The printer receives the master table plus the grvP10 and grvP12 tables
                        // merged above.
                        ClsForm36New objNew = new ClsForm36New(dst);
                        objNew.PrintRTF(objRTF);

                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_Form68".ToLower()))
                    {
                        dst = new DataSet();
                        // Form 68 uses the same extended parameter list with its own FromNo
                        // fragment and form number "68". Only one detail table, grvP12 from
                        // tbl_itf_Form68_Detail, is merged into it.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear", "tbl_itf_Form68", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, " and FromNo='68'", "68", AssYear);

                        DataSet dsP5 = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint~@Action~@tblName", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "grvP12", "SelectByPointWithTable", "tbl_itf_Form68_Detail");
                        dsP5.Tables[0].TableName = "grvP12";
                        dst.Merge(dsP5);

                        ClsForm68 objNew = new ClsForm68(dst);
                        objNew.PrintRTF(objRTF);

                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form35"))
                    {
                        dst = new DataSet();
                        // Both Form 35 layouts read this same master table, and the layout is
                        // chosen afterwards from HdnFormName.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form35", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // HdnFormName is lowered but not trimmed. "Form 35 Old" matches, "Form 35
                        // Old " with a trailing space does not, and every other name takes the
                        // newer layout.
                        if (this.HdnFormName.Value.ToString().ToLower() == "form 35 old")
                        {
                            ClsForm35 objInBoxA = new ClsForm35(dst);
                            objInBoxA.PrintRTF(objRTF);

                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else
                        {
                            // The first name, middle name, last name and status are read from this
                            // row with no null check, so FillDeductorFromArray (called with 7 and
                            // the user id) must return a row.
                            DataRow dr = dcn.FillDeductorFromArray(this.sCodeNo, 7, this.HdnUserId.Value);
                            string UserFname = dr["FirstName"].ToString();
                            string UserMname = dr["MiddleName"].ToString();
                            string UserLname = dr["LastName"].ToString();
                            string UserSatus = dr["Status"].ToString();

                            // dr is reused for the client's address row, which is passed whole to
                            // PrintRTFnew. The name parts and status therefore have to be copied
                            // out before this reassignment.
                            dr = new CalriMex.Pridedor().GetClientDetailAddressDro(this.sCodeNo);
                            // The newer layout also needs the annexure rows. They are fetched
                            // separately and handed to the two-argument ClsForm35 constructor.
                            DataSet dsAnnesure = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form35Annesure", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                            ClsForm35 objInBoxA = new ClsForm35(dst, dsAnnesure);
                            objInBoxA.PrintRTFnew(objRTF, UserFname, UserMname, UserLname, UserSatus, dr);

                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form10amaster"))
                    {
                        dst = new DataSet();
                        // An exact lowercase "form 10a" uses the plain parameter list plus
                        // @AssYear. Any other form name for this table adds the FromNo='10ANew'
                        // filter and @FormNo "10ANew".
                        if (this.HdnFormName.Value.ToString().ToLower() == "form 10a")
                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@AssYear", "tbl_itf_Form10AMaster", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, AssYear);
                        else
                        {
                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi~@FormNo~@AssYear", "tbl_itf_Form10AMaster", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "and FromNo='10ANew'", "10ANew", AssYear);
                        }

                        // The rows are requested as grvP3_New and grvP5_New but renamed grvP3 and
                        // grvP5, and both the old and new 10A printers receive these renamed
                        // tables. Action SelectAllByPoint is sent without a table name, unlike the
                        // Form 36 and Form 68 detail calls.
                        DataSet dsP3 = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint~@Action", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "grvP3_New", "SelectAllByPoint");
                        dsP3.Tables[0].TableName = "grvP3";
                        dst.Merge(dsP3);
                        DataSet dsP5 = dcn.FillDataset("usp_itf_GetForm10ADetailData", "@UserId~@SrNo~@PartyCode~@sPoint~@Action", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "grvP5_New", "SelectAllByPoint");
                        dsP5.Tables[0].TableName = "grvP5";
                        dst.Merge(dsP5);
                        // The printer choice repeats the form-name test used for the fetch, so the
                        // fetched data and the printed layout always match.
                        if (this.HdnFormName.Value.ToString().ToLower() == "form 10a")
                            new ClsForm10A(dst).PrintRTF(objRTF);
                        else
                            new ClsForm10Anew(dst).PrintRTF(objRTF);
                        if (!mail)
                        {

                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_forma"))
                    {
                        dst = new DataSet();
                        // The table name is sent with a capital T, while the comparison above used
                        // the lowered form.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "Tbl_itf_FormA", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // Partner rows come from inline SQL. The party code gets each single quote
                        // doubled so it stays inside its string literal, and a null code becomes
                        // empty through the "" + concatenation. The serial number is parsed as
                        // Int64 first, so a non-numeric HdnSrNo throws FormatException before the
                        // query is sent. The query joins name and address parts with spaces.
                        DataSet ds = dcn.FillDataset("Select title,Fathername,(FirstName +' '+ MiddleName +' '+ LastName) as FullName ,Age,(Flat +' '+ Building +' '+ Road +' '+ Area +' '+ City +' '+  State +' '+ Pin) as address  from Tbl_itf_FormAPartner where  PartyCode='" + ("" + this.sCodeNo).Replace("'", "''") + "' and SrNo=" + Convert.ToInt64(this.HdnSrNo.Value) + "", CommandType.Text);
                        // The partner table is renamed detailA so Merge adds it as its own table
                        // beside the form rows.
                        ds.Tables[0].TableName = "detailA";
                        dst.Merge(ds);
                        new ClsFormA(dst).PrintRTF(objRTF);

                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form29b"))
                    {
                       
                        // Form 29B handles its own fetch, printing and output inside print29B,
                        // which receives CommandName and mail directly. The objRTF created above
                        // is not passed to it.
                        print29B(CommandName, mail);
                    }

                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form29c"))
                    {
                        dst = new DataSet();
                        // Builds an in-memory, one-row party-info table of address, PAN, nature,
                        // name and years.
                        DataTable dt = new DataTable("tblPinfo");
                        string Addressid = "";
                        string Type = "";
                        string Addr = "";
                        string City = "";
                        string pan = "";
                        string Nature = "";
                        string userName = "";
                        string year = "";
                        string ass = "";

                        // DeductorDetail supplies PAN (paccno) and nature. Both stay empty when it
                        // returns no table or no row.
                        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                        DataRow dr = null;
                        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        {
                            dr = dst.Tables[0].Rows[0];
                            pan = dr["paccno"].ToString();
                            Nature = dr["nature"].ToString();

                        }

                        // userName joins Prefix and Name with one space. Convert.ToString turns
                        // DBNull into an empty string, so a missing prefix leaves a leading space.
                        dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);

                        dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);

                        // The address row may be null, in which case the address id, type, full
                        // address and city all stay empty.
                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        if (dr != null)
                        {
                            Addressid = dr["AddressId"].ToString();
                            Type = dr["Addresstyp"].ToString();
                            Addr = Convert.ToString(dr["FullAddress"]);
                            City = Convert.ToString(dr["City"]); 
                        }
                        // This local int AssYear hides the field of the same name inside the
                        // block. It parses the whole hidden year, not its first four characters,
                        // so HdnAssYear must hold only digits within Int16 range. For "2023" it
                        // gives ass "2023" and year "2023 - 2024".
                        int AssYear = Convert.ToInt16(this.HdnAssYear.Value);
                        ass = AssYear.ToString();
                        AssYear = AssYear + 1;
                        year = this.HdnAssYear.Value + " - " + AssYear;
                        // Columns are added without a type, so they hold strings. The row values
                        // below are positional and must follow this column order.
                        dt.Columns.Add("AddrId");
                        dt.Columns.Add("AddrType");
                        dt.Columns.Add("UserAddr");
                        dt.Columns.Add("UserCity");
                        dt.Columns.Add("UserPan");
                        dt.Columns.Add("UserNature");
                        dt.Columns.Add("UserName");
                        dt.Columns.Add("AssYear");
                        dt.Columns.Add("FY");
                        dt.Rows.Add(Addressid, Type, Addr, City, pan, Nature, userName, ass, year);

                        // The form, its rows, its UDIN and the party's details, as the form's own print reads them (Form 29B's preview likewise).
                        dst = new ClsDataSource().getData29C(this.HdnSrNo.Value, this.HdnUserId.Value, this.sCodeNo, this.HdnAssYear.Value);


                        new ClsForm29C(dst).PrintRTF(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form13"))
                    {
                        // Form 13 builds the same party-info table as Form 29C, with an extra
                        // UserStatus column.
                        dst = new DataSet();
                        DataTable dt = new DataTable("tblPinfo");
                        string Addressid = "";
                        string Type = "";
                        string Addr = "";
                        string City = "";
                        string pan = "";
                        string Nature = "";
                        string userName = "";
                        string year = "";
                        string ass = "";
                        string status = "";
                        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                        DataRow dr = null;
                        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        {
                            dr = dst.Tables[0].Rows[0];
                            pan = dr["paccno"].ToString();
                            Nature = dr["nature"].ToString();

                        }

                        dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);

                        dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);

                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        if (dr != null)
                        {
                            Addressid = dr["AddressId"].ToString();
                            Type = dr["Addresstyp"].ToString();
                            Addr = Convert.ToString(dr["FullAddress"]);
                            City = Convert.ToString(dr["City"]);
                        }

                        // Status comes from another FillDeductorFromArray call, guarded by a null
                        // check unlike the userName read above. Without a row, status stays empty.
                        dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        if (dr != null)
                            status = Convert.ToString(dr["Status"]);

                        // Same year derivation as Form 29C: "2023" gives AssYear "2023" and FY
                        // "2023 - 2024".
                        int AssYear = Convert.ToInt16(this.HdnAssYear.Value);
                        ass = AssYear.ToString();
                        AssYear = AssYear + 1;
                        year = this.HdnAssYear.Value + " - " + AssYear;
                        dt.Columns.Add("AddrId");
                        dt.Columns.Add("AddrType");
                        dt.Columns.Add("UserAddr");
                        dt.Columns.Add("UserCity");
                        dt.Columns.Add("UserPan");
                        dt.Columns.Add("UserNature");
                        dt.Columns.Add("UserName");
                        dt.Columns.Add("AssYear");
                        dt.Columns.Add("FY");
                        dt.Columns.Add("UserStatus");
                        dt.Rows.Add(Addressid, Type, Addr, City, pan, Nature, userName, ass, year, status);


                        // dst is replaced by the form rows only now, after the DeductorDetail
                        // lookup that used the same variable.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_form13", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                        // Transaction rows are selected by serial number and party code, using the
                        // same quote doubling and Int64 parse as the Form A query.
                        DataSet ds = dcn.FillDataset("Select * from tbl_itf_Form13_Transaction where   SrNo=" + Convert.ToInt64(this.HdnSrNo.Value) + "  and PartyCode='" + ("" + this.sCodeNo).Replace("'", "''") + "'", CommandType.Text);

                        // The transaction table is merged in by name, and then the in-memory
                        // tblPinfo table is added. Tables.Add throws DuplicateNameException if dst
                        // already holds a table named tblPinfo, and dt can belong to only one
                        // DataSet.
                        dst.Merge(ds);
                        dst.Tables.Add(dt);
                        new ClsForm13(dst).PrintRTF(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49amodify"))
                    {
                        dst = new DataSet();
                        // The original Form 49A modification is printed like Form 30: form rows
                        // plus a Master table from DeductorDetail, printed through
                        // PrintForm49Modify.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_f49amodify", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        DataSet dsDeduct = dcn.FillDataset("DeductorDetail", "@DeductorCode", System.Web.HttpContext.Current.Session["ItPartyCode"].ToString());
                        dsDeduct.Tables[0].TableName = "Master";
                        dst.Merge(dsDeduct);
                        new ClsF49ModifyInBox(dst).PrintForm49Modify(objRTF);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_Form27BA".ToLower()))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form27BA", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // The deposit and annexure rows send @wherecondi as an empty string, so
                        // the five-parameter form of the procedure call is used.
                        DataSet dsDeposit = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", "tbl_itf_Form27ba_deposit", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "");
                        DataSet dsAnnex = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", "tbl_itf_Form27ba_annex", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "");
                        // The deductor row, address text and TAN are passed to PrintRTF separately
                        // from the three DataSets the printer is built on.
                        DataRow drDeductor = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        DataRow drAddress = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        string addr = "";
                        string tan = "";
                        if (drAddress != null)
                            addr = Convert.ToString(drAddress["FullAddress"]);
                        // Only the reader's first record is read. With no record, tan stays empty.
                        IDataReader drClient = new CalriMex.Pridedor().GetClientDetail("Name", sCodeNo, 0, true);
                        if (drClient.Read())
                            tan = drClient["tan"].ToString().Trim();
                        new ClsForm27BA(dst, dsDeposit, dsAnnex).PrintRTF(objRTF, drDeductor, addr, tan);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_Form4".ToLower()))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form4", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        DataSet dsDeposit = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode~@wherecondi", "tbl_itf_Form4_deposit", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo, "");
                        // PAN comes from the deductor row's Pan column. Unlike Forms 3 and 12BB,
                        // DeductorDetail is not consulted.
                        DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        string addr = "";
                        string userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                        string pan = Convert.ToString(dr["Pan"]);
                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        if (dr != null)
                            addr = Convert.ToString(dr["FullAddress"]);
                        new ClsForm4(dst, dsDeposit).PrintRTF(objRTF, userName, addr, pan);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form60"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_form60", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // FillDeductorData supplies the personal details. The name, father's name,
                        // status and raw dob are copied out before dr is reused for the address
                        // row.
                        DataRow dr = dcn.FillDeductorData(sCodeNo);
                        string firstName = dr["FirstName"].ToString();
                        string midName = dr["MidName"].ToString();
                        string lastName = dr["LastName"].ToString();
                        string status = dr["Pstatus"].ToString();
                        string dob = dr["dob"].ToString();
                        string fatherFirstName = dr["ffrname"].ToString();
                        string fatherMidName = dr["fmdname"].ToString();
                        string fatherLastName = dr["fltname"].ToString();
                        // A non-blank dob is parsed with the current culture and rewritten as
                        // dd/MM/yyyy, so a stored 1980-03-15 becomes "15/03/1980". A blank dob
                        // stays blank, and an unparseable one throws FormatException.
                        if (dr["dob"].ToString().Trim() != "")
                            dob = Convert.ToDateTime(dr["dob"].ToString()).ToString("dd/MM/yyyy");
                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        DataSet dsAnnesure = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form60Annesure", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        new ClsForm60(dst, dsAnnesure).PrintRTF(objRTF, firstName, midName, lastName, fatherFirstName, fatherMidName, fatherLastName, dob, status, dr);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form1"))
                    {
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_form1", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        // The residence and office address ids come from the first form row, so a
                        // form with no rows throws here. GetAddressDetailByCode then turns each id
                        // into address text, with 0 as its middle argument.
                        string addrIdR = Convert.ToString(dst.Tables[0].Rows[0]["addridR"]);
                        string addrIdO = Convert.ToString(dst.Tables[0].Rows[0]["addridO"]);
                        DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        string officeAddr = GetAddressDetailByCode(sCodeNo, 0, addrIdO);
                        string residenceAddr = GetAddressDetailByCode(sCodeNo, 0, addrIdR);
                        string resStatus = "";
                        string pan = "";
                        // Residential status (rstatu) and PAN (paccno) come from the reader's
                        // first record, trimmed. Without a record, both stay empty.
                        IDataReader drClient = new CalriMex.Pridedor().GetClientDetail("Name", sCodeNo, 0, true);
                        if (drClient.Read())
                        {
                            resStatus = drClient["rstatu"].ToString().Trim();
                            pan = drClient["paccno"].ToString().Trim();
                        }
                        new ClsForm1(dst).PrintRTF(objRTF, dr, officeAddr, residenceAddr, resStatus, pan);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form2"))
                    {
                        // Here the deductor row is fetched before the form rows, and only fname is
                        // taken from the client reader.
                        DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        dst = new DataSet();
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_form2", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        string fName = "";
                        IDataReader drClient = new CalriMex.Pridedor().GetClientDetail("Name", sCodeNo, 0, true);
                        if (drClient.Read())
                            fName = drClient["fname"].ToString().Trim();
                        new ClsForm2(dst).PrintRTF(objRTF, dr, fName);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form3"))
                    {
                        dst = new DataSet();
                        string userName = "";
                        string addr = "";
                        string pan = "";

                        // pan is first set from the deductor row, then overwritten by
                        // DeductorDetail's paccno when that lookup returns a row, so
                        // DeductorDetail wins when both exist.
                        DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                        pan = Convert.ToString(dr["Pan"]);

                        // dst holds DeductorDetail for now and is replaced by the Form 3 rows in
                        // the later fetch. The PAN must be read before that happens.
                        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        {
                            dr = dst.Tables[0].Rows[0];
                            pan = dr["paccno"].ToString();
                        }

                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        if (dr != null)
                            addr = Convert.ToString(dr["FullAddress"]);

                        // The form rows, annexure and claim details stay three separate DataSets,
                        // passed together to ClsForm3 without any renaming or merging.
                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form3", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        DataSet dsAnnex = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form3_Annex", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        DataSet dsClaim = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form3_Detailsofclaim", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                        new ClsForm3(dst, dsAnnex, dsClaim).PrintRTF(objRTF, userName, addr, pan);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_Form1_1".ToLower()))
                    {
                        string userName = "";
                        string addr = "";
                        string pan = "";
                        string ward = "";
                        string finYear = "";

                        DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                        userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                        pan = Convert.ToString(dr["Pan"]);

                        // The ward text joins ward, wdno and range with single spaces, so "W", "4"
                        // and "R2" give "W 4 R2". PAN again prefers DeductorDetail's paccno.
                        dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        {
                            dr = dst.Tables[0].Rows[0];
                            pan = dr["paccno"].ToString();
                            ward = dr["ward"].ToString() + " " + dr["wdno"].ToString() + " " + dr["range"].ToString();
                        }

                        dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                        if (dr != null)
                            addr = Convert.ToString(dr["FullAddress"]);

                        // finYear is derived from the session year: 2024 gives "2023-24". The
                        // second part is not zero-padded, so 2009 gives "2008-9". The session
                        // value must parse as Int16.
                        int iYear = Convert.ToInt16(Session["ITAssYear"].ToString());
                        finYear = Convert.ToString(iYear - 1) + "-" + Convert.ToString(iYear - 2000);

                        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form1_1", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                        DataSet dsAnnexure = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form1_1_annexure", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                        new ClsForm1_1(dst, dsAnnexure).PrintRTF(objRTF, userName, addr, pan, ward, finYear);
                        if (!mail)
                        {
                            if (CommandName != "PDF")
                                displayComputation(objRTF);
                            else
                                displayComputation(objRTF, true);
                        }
                        else
                            MailComputation(objRTF);
                    }
                    else
                    {
                        // For an unrecognised TAX table no data is fetched. The form name goes
                        // through removeSpace, gets "Print.aspx" appended, and is stored in
                        // HdnStrRTF.
                        strRTF = removeSpace(HdnFormName.Value);
                        strRTF += "Print.aspx";
                        HdnStrRTF.Value = strRTF;
                        // The script is registered with this.ClientID as its key, so a second
                        // registration with the same type and key in one response is ignored. The
                        // script sets HdnStrRTF's client-side value to an empty string.
                        string script = "function Preview_ASP(); document.getElementById('" + HdnStrRTF.ClientID + "').value = '';";
                        ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, script, true);
                    }
                    // Every TAX branch, including the fallback, ends here, before FillGrid.
                    return;
                }
                else
                {
                    // Exact, case-sensitive match on "TDS". This block also returns before
                    // FillGrid.
                    if (this.HdnSoft.Value.ToString() == "TDS")
                    {
                        if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49bmaster"))
                        {
                            dst = new DataSet();
                            // Form 49B and its modification use the Form 30 pattern: form rows
                            // plus a Master table taken from DeductorDetail via the session party
                            // code.
                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49BMaster", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                            DataSet dsDeduct = dcn.FillDataset("DeductorDetail", "@DeductorCode", System.Web.HttpContext.Current.Session["ItPartyCode"].ToString());
                            dsDeduct.Tables[0].TableName = "Master";
                            dst.Merge(dsDeduct);
                            new ClsF49BInBox(dst).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_f49bmodify"))
                        {
                            dst = new DataSet();
                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_F49BModify", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);
                            DataSet dsDeduct = dcn.FillDataset("DeductorDetail", "@DeductorCode", System.Web.HttpContext.Current.Session["ItPartyCode"].ToString());
                            dsDeduct.Tables[0].TableName = "Master";
                            dst.Merge(dsDeduct);
                            new ClsF49BModifyInBox(dst).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form13new") || this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form13latest"))
                        {
                            // Form 13 new and Form 13 latest share this branch. Their party-info
                            // table adds UserStatus and UserTan columns to the Form 29C layout.
                            dst = new DataSet();
                            DataTable dt = new DataTable("tblPinfo");
                            string Addressid = "";
                            string Type = "";
                            string Addr = "";
                            string City = "";
                            string pan = "";
                            string Nature = "";
                            string userName = "";
                            string year = "";
                            string ass = "";
                            string status = "";
                            string tan = "";

                            dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                            DataRow dr = null;
                            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                            {
                                dr = dst.Tables[0].Rows[0];
                                pan = dr["paccno"].ToString();
                                Nature = dr["nature"].ToString();
                                // The TAN is read from DeductorDetail's Tan column and stays empty
                                // when that lookup returns no row.
                                tan = dr[ "Tan"].ToString();

                            }

                            dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                            userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                            dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                            dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                            if (dr != null)
                            {
                                Addressid = dr["AddressId"].ToString();
                                Type = dr["Addresstyp"].ToString();
                                Addr = Convert.ToString(dr["FullAddress"]);
                                City = Convert.ToString(dr["City"]);
                            }

                            // Status is read as in Form 13, with a null check, and stays empty
                            // without a row.
                            dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                            if (dr != null)
                                status = Convert.ToString(dr["Status"]);

                            // Same year derivation as Forms 29C and 13, from the whole hidden year
                            // value.
                            int AssYear = Convert.ToInt16(this.HdnAssYear.Value);
                            ass = AssYear.ToString();
                            AssYear = AssYear + 1;
                            year = this.HdnAssYear.Value + " - " + AssYear;
                            dt.Columns.Add("AddrId");
                            dt.Columns.Add("AddrType");
                            dt.Columns.Add("UserAddr");
                            dt.Columns.Add("UserCity");
                            dt.Columns.Add("UserPan");
                            dt.Columns.Add("UserNature");
                            dt.Columns.Add("UserName");
                            dt.Columns.Add("AssYear");
                            dt.Columns.Add("FY");
                            dt.Columns.Add("UserStatus");
                            dt.Columns.Add("UserTan");
                            dt.Rows.Add(Addressid, Type, Addr, City, pan, Nature, userName, ass, year, status, tan);
                            

                            // Unlike the TAX branches, the posted HdnTblName is sent as is,
                            // without lowering or trimming, so its exact text reaches the
                            // procedure.
                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", this.HdnTblName.Value.ToString(), this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                            DataSet ds = new DataSet();

                            // The transaction table follows the variant: Form13New_Transaction for
                            // tbl_itf_form13new and Form13Latest_Transaction otherwise. Both use
                            // the quote doubling and Int64 parse seen in Form A.
                            if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form13new"))
                                ds = dcn.FillDataset("Select * from tbl_itf_Form13New_Transaction where   SrNo=" + Convert.ToInt64(this.HdnSrNo.Value) + "  and PartyCode='" + ("" + this.sCodeNo).Replace("'", "''") + "'", CommandType.Text);
                            else
                                ds = dcn.FillDataset("Select * from tbl_itf_Form13Latest_Transaction where   SrNo=" + Convert.ToInt64(this.HdnSrNo.Value) + "  and PartyCode='" + ("" + this.sCodeNo).Replace("'", "''") + "'", CommandType.Text);

                            dst.Merge(ds);
                            dst.Tables.Add(dt);
                            // Both variants print through ClsForm13New. The latest variant passes
                            // true as a second argument.
                            if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form13new"))
                                new ClsForm13New(dst).PrintRTF(objRTF);
                            else
                                new ClsForm13New(dst).PrintRTF(objRTF, true);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value.ToLower().Trim().Equals("tbl_itf_form12bb"))
                        {
                            dst = new DataSet();
                            string userName = "";
                            string addr = "";
                            string pan = "";

                            // The name, PAN and address are gathered as in Form 3, with
                            // DeductorDetail's paccno overriding Pan. The Form 12BB rows and the
                            // deduction rows in ch6 are then passed to the printer.
                            DataRow dr = dcn.FillDeductorFromArray(sCodeNo, 7, this.HdnUserId.Value);
                            userName = Convert.ToString(dr["Prefix"]) + " " + Convert.ToString(dr["Name"]);
                            pan = Convert.ToString(dr["Pan"]);

                            dst = dcn.FillDataset("DeductorDetail", "@DeductorCode", sCodeNo);
                            if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                            {
                                dr = dst.Tables[0].Rows[0];
                                pan = dr["paccno"].ToString();

                            }

                            dr = new CalriMex.Pridedor().GetClientDetailAddressDro(sCodeNo);
                            if (dr != null)
                                addr = Convert.ToString(dr["FullAddress"]);

                            dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form12BB", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                            DataSet ch6 = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "tbl_itf_Form12BB_Deduction", this.HdnUserId.Value, this.HdnSrNo.Value, this.sCodeNo);

                            new ClsForm12bb(dst, ch6).PrintRTF(objRTF, userName, addr, pan);

                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        // A TDS table name that matches none of the branches above prints nothing
                        // and still returns here.
                        return;
                    }
                    else
                    {
                        // For software types other than TAX and TDS, GetPInfo runs once before any
                        // table test, whichever table is then chosen.
                        GetPInfo();

                        DataSet ds = new DataSet();
                        // These tests compare HdnTblName exactly, without ToLower or Trim, unlike
                        // the TAX branches.
                        if (this.HdnTblName.Value == "tbl_mpvat_Form1")
                        {
                            // The MP VAT Form 1 and Form 3 procedures take query type 1, the party
                            // code as client id, the first four characters of AssYear and the
                            // serial number.
                            ds = dcn.FillDataset("usp_mpvat_Form1", "@qryType~@ClientId~@AssYear~@Srno", 1, sCodeNo, AssYear.Substring(0, 4), this.HdnSrNo.Value);
                            new ITForms.Cls_MPvat_Form1(ds).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_mpvat_Form3")
                        {

                            ds = dcn.FillDataset("usp_mpvat_Form3", "@qryType~@ClientId~@AssYear~@Srno", 1, sCodeNo, AssYear.Substring(0, 4), this.HdnSrNo.Value);
                            new ITForms.mp_vat_form3(ds).printRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);


                        }
                        else if (this.HdnTblName.Value == "tbl_mpvat_Form6")
                        {
                            // ITFORMS_MPVAT_Form6.PrintData assembles the Form 6 data using the
                            // connection held in dcn.
                            ds = ITFORMS_MPVAT_Form6.PrintData(dcn, sCodeNo, AssYear.Substring(0, 4), this.HdnSrNo.Value);
                            new ITForms.Cls_MPVAT_6(ds).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_mpvat_MastCSTA")
                        {
                            // The MP VAT CSTA preview class is built from only the table name and
                            // the serial number, and prints straight into objRTF.
                            new MPVAT.ITForms_MPVAT_Preview(this.HdnTblName.Value, this.HdnSrNo.Value).PrintRTF(objRTF);

                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt4")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt5")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt5_New")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt6_New")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt7_New")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt6")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormSt7")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormASTR1")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_FormASTR2")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_srv_TaxCode")
                        {
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                        }
                        else if (this.HdnTblName.Value == "tbl_upvat_AppRegistration")
                        {
                            #region Form VII

                            // Form VII gathers its main record and many related lists. Each
                            // ExecuteSP call gives the parameter names joined by '~', followed by
                            // one DbType and value pair per name.
                            string Id = HdnSrNo.Value;

                            // AssYear is converted and sent as Int32 for the main record but as a
                            // String for most related lists. Convert.ToInt32 on the field throws
                            // if it is not numeric.
                            ds = (DataSet)((new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, this.sCodeNo, DbType.Int32, Convert.ToInt32(this.AssYear), DbType.String, Id));
                            // Each result's first table is renamed before merging so the tables
                            // stay separate. Every procedure must return at least one table, or
                            // Tables[0] throws.
                            ds.Tables[0].TableName = "Main";
                            DataSet ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_PrinciplePlaceBuss", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "PPB";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "BankDetail";
                            ds.Merge(ds1);

                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_immovableProperties", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "Property";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_NationalityProprietor", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "PropDetail";
                            ds.Merge(ds1);


                            // The outstanding-dues procedure takes @ClientId instead of @CodeNo,
                            // with an Int32 query type of 1.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_UPVAT_form07_outstanding_Detail", "@ClientId~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.Int32, 1, DbType.String, Id));
                            ds1.Tables[0].TableName = "OustDue";
                            ds.Merge(ds1);
                            // Annexures A and B pass the session status as Int32, under @Status
                            // for A and @iStatus for B. A missing session entry converts to 0,
                            // because Convert.ToInt32 returns 0 for null.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form7_Annexure_A", "@CodeNo~@AssYear~@QryType~@SrNo~@Status", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.Int32, 1, DbType.String, Id, DbType.Int32, Convert.ToInt32(Session["status"])));
                            ds1.Tables[0].TableName = "AnnexA";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Form7_Annexure_B", "@CodeNo~@AssYear~@QryType~@SrNo~@iStatus", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.Int32, 1, DbType.String, Id, DbType.Int32, Convert.ToInt32(Session["status"])));
                            ds1.Tables[0].TableName = "AnnexB";
                            ds.Merge(ds1);

                            // Annexures C1 to C9 use identical parameters and differ only in the
                            // procedure name and in the table names AnnexC1 to AnnexC9.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC1";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C2", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC2";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C3", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC3";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C4", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC4";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C5", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC5";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C6", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC6";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C7", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC7";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C8", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC8";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C9", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexC9";
                            ds.Merge(ds1);

                            // Annexure E sends the AssYear field string under DbType.Int32 without
                            // converting it here.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_E", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, this.sCodeNo, DbType.Int32, this.AssYear, DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexE";
                            ds.Merge(ds1);

                            // Setup is fetched by user id, not by party, with query type Select1.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", DbType.String, "Select1", DbType.String, this.HdnUserId.Value));
                            ds1.Tables[0].TableName = "Setup";
                            ds.Merge(ds1);

                            // Commodity rows come from the registration procedure with query type
                            // SelectReportCommo, and no year is sent.
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@SrNo", DbType.String, "SelectReportCommo", DbType.String, this.sCodeNo, DbType.String, Id));
                            ds1.Tables[0].TableName = "Commodity";
                            ds.Merge(ds1);



                            // Form_VII receives the merged set (Main, PPB, BankDetail, Property,
                            // PropDetail, OustDue, AnnexA, AnnexB, AnnexC1 to AnnexC9, AnnexE,
                            // Setup, Commodity) plus the party code and the numeric year.
                            new Form_VII(ds, this.sCodeNo, Convert.ToInt32(this.AssYear)).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                            #endregion
                        }
                        else if (this.HdnTblName.Value == "tbl_upvat_AppRegistration_7A")
                        {
                            #region Form 7A    
                            string Id = HdnSrNo.Value;
                            // Form 7A needs a smaller set: Main, BankDetail and Setup, fetched
                            // with the same parameter conventions as Form VII.
                            ds = (DataSet)((new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_AppRegistration_7A", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, this.sCodeNo, DbType.Int32, Convert.ToInt32(this.AssYear), DbType.String, Id));
                            ds.Tables[0].TableName = "Main";
                            DataSet ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "BankDetail";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", DbType.String, "Select1", DbType.String, this.HdnUserId.Value));
                            ds1.Tables[0].TableName = "Setup";
                            ds.Merge(ds1);

                            new Form_VIIA(ds, this.sCodeNo, Convert.ToInt32(this.AssYear)).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                            #endregion
                        }
                        else if (this.HdnTblName.Value == "tbl_upvat_FormVIIG")
                        {
                            #region Form VIIG  
                            string Id = HdnSrNo.Value;

                            // Form VIIG names its main table MainTable and its bank table Bank,
                            // where Forms VII and 7A use Main and BankDetail.
                            ds = (DataSet)((new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG", "@QryType~@CodeNo~@AssYear~@SrNo", DbType.String, "SELECT", DbType.String, this.sCodeNo, DbType.Int32, this.AssYear, DbType.String, Id));
                            ds.Tables[0].TableName = "MainTable";
                            DataSet ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_BankDetail", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "Bank";
                            ds.Merge(ds1);
                            // Annexure A here sends its query type as Int32 1, while annexure B
                            // sends the string "Select".
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_A", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.Int32, 1, DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexA";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVIIG_Annexure_B", "@CodeNo~@AssYear~@QryType~@SrNo", DbType.String, this.sCodeNo, DbType.String, this.AssYear, DbType.String, "Select", DbType.String, Id));
                            ds1.Tables[0].TableName = "AnnexB";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "Usp_Upvat_Setup", "@QryType~@UserId", DbType.String, "Select1", DbType.String, this.HdnUserId.Value));
                            ds1.Tables[0].TableName = "Setup";
                            ds.Merge(ds1);
                            // FormViiG is given the merged set and the party code but no year, and
                            // prints through printRTF.
                            new FormViiG(ds, this.sCodeNo).printRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);
                            #endregion
                        }
                        //UpVat   CSTA
                        else if (this.HdnTblName.Value == "tbl_upvat_MastCSTA")
                        {
                            #region Form CSTA  
                            string Id = HdnSrNo.Value;

                            // The CSTA main fetch uses an Int16 query type of 2 and an Int16 year,
                            // while business places and signatories use query type 11 and no year.
                            // Id is parsed as Int32, so a non-numeric serial throws here.
                            ds = (DataSet)((new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_MastCSTA", "@QryType~@CLIENTID~@AssYear~@SrNo", DbType.Int16, 2, DbType.String, this.sCodeNo, DbType.Int16, Convert.ToInt16(this.AssYear), DbType.Int32, Convert.ToInt32(Id)));
                            ds.Tables[0].TableName = "Main";
                            DataSet ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_MastCSTADetail", "@QryType~@CLIENTID~@SrNO", DbType.Int16, 11, DbType.String, this.sCodeNo, DbType.Int32, Convert.ToInt32(Id)));
                            ds1.Tables[0].TableName = "CSTA_BusinessPlace";
                            ds.Merge(ds1);
                            ds1 = (DataSet)(new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_MastCSTA_Signatory", "@QryType~@CLIENTID~@SrNO", DbType.Int16, 11, DbType.String, this.sCodeNo, DbType.Int32, Convert.ToInt32(Id)));
                            ds1.Tables[0].TableName = "CSTA_Signatory";
                            ds.Merge(ds1);


                            // Form_CSTA prints from the three merged tables: Main,
                            // CSTA_BusinessPlace and CSTA_Signatory.
                            new ITForms_UPVAT.Form_CSTA(ds).PrintRTF(objRTF);
                            if (!mail)
                            {
                                if (CommandName != "PDF")
                                    displayComputation(objRTF);
                                else
                                    displayComputation(objRTF, true);
                            }
                            else
                                MailComputation(objRTF);

                            #endregion

                        }

                        // This is a separate if, not part of the else-if chain above, so it is
                        // tested after whichever table branch ran. Casting Session["SoftNo"]
                        // unboxes it, so the session must hold an sSoftwares value, and a missing
                        // entry throws.
                        if ((sSoftwares)this.Session["SoftNo"] == sSoftwares.VAT && VatStateId == "1")
                        {
                            // AssYear is re-derived from the session year, keeping its first four
                            // characters as before.
                            AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
                            // For tbl_rvt_MastCSTA with a year of 2014 or later, nothing is
                            // printed and only a message is shown. For 2013, for example, the RVAT
                            // preview below prints it.
                            if (this.HdnTblName.Value.ToString() == "tbl_rvt_MastCSTA" && Convert.ToInt16(AssYear) >= 2014)
                            {
                                String sMessage = "";
                                sMessage = "Check Vat01 print out for CST details.";
                                // The alert is registered on this.Page under the key
                                // JsStatus_Login. Neither displayComputation nor MailComputation
                                // is called on this path.
                                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JsStatus_Login", "alert(\"" + sMessage + "\");", true);

                            }
                            else
                            {
                                // Every other table on this path, and CSTA before 2014, is printed
                                // by ITForms_RVAT_Preview from the table name and serial number.
                                new ITForms_RVAT_Preview(this.HdnTblName.Value, this.HdnSrNo.Value).PrintRTF(objRTF);

                                if (!mail)
                                {
                                    if (CommandName != "PDF")
                                        displayComputation(objRTF);
                                    else
                                        displayComputation(objRTF, true);
                                }
                                else
                                    MailComputation(objRTF);
                            }
                        }

                    }
                }

            }
            // Reached by the FORMAT path, by the other-software path, and when the serial-number
            // test fails. The TAX and TDS paths have already returned by this point.
            FillGrid();
        }

    }
}
