/*
 * Fills one of three PDF application templates (renewal, class 2, class 3) and stores the result
 * under the DSCForms folder. Page_Load turns query-string requests into stored-procedure calls
 * that save grid or form rows. When formType is present, it copies the decoded values into fields
 * and calls setPdfToWrite. That method picks the template and output path, opens a
 * PdfReader/PdfStamper pair and hands control to one of three page writers. It then closes the
 * files and returns a link, sends a download, or leaves the file for preview. The writers share
 * the stamper, the current page content, FontSize and the row in drr, and draw every value through
 * WriteText and WriteTick at fixed page coordinates.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using iTextSharp.text.pdf;
using System.IO;
using ImportExportLibrary;
using System.Collections.Specialized;
using iTextSharp.text;
using co_grid;
using CalriMex.CommFunctions;

/// <summary>
/// Each request gets its own page instance, so the fields below carry state only from Page_Load or
/// Button1_Click through setPdfToWrite to the writers of that one request.
/// </summary>
public class Master_dsc_PrintDSCRenewalForm : System.Web.UI.Page
{

    /************************************************************************
    * 
    *  Purpose : To get certificate class/type & user requested..
    * 
    *  Header of Function 
    *  File Name - PrintDSCRenewalForm.aspx.cs
    *  Class Name - Master_dsc_PrintDSCRenewalForm
    *  Functions - Page_Load , Dec , setPdfToWrite , WriteText , WriteTick , Button1_Click , cDate
    * 
    *  Date : 08-April-2017
    ***********************************************************************/

    protected RadioButtonList RadioButtonList1;
    protected RadioButtonList RadioButtonList3;
    protected Button Button1;
    /// <summary>
    /// Frame element whose src Button1_Click points at the generated preview file.
    /// </summary>
    protected HtmlGenericControl ifm;
    protected HtmlForm form1;

    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    /// <summary>
    /// A value starting with "ENC_" or "B64" has that prefix removed and the rest Base64-decoded as
    /// ASCII; for example "B64SGk=" becomes "Hi". Values without either prefix come back unchanged.
    /// Null or empty gives "", so later Trim, StartsWith and length checks on decoded values do not
    /// meet null.
    /// </summary>
    private string Dec(string sTr)
    {
        // Get data from query string is ENC_
        if (String.IsNullOrEmpty(sTr))
        {
            return "";
        }
        if (sTr.StartsWith("ENC_"))
        {
            sTr = sTr.Substring(4);
        }
        else if (sTr.StartsWith("B64"))
        {
            sTr = sTr.Substring(3);
        }
        else
        {
            return sTr;
        }

        // If the remainder is not valid Base64, the exception is swallowed and the prefix-stripped
        // text is returned as it is.
        try
        {
            sTr = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(sTr));
        }
        catch (Exception) { }
        return sTr;
    }

    /// <summary>
    /// Dispatches on marker keys in the query string. forsave, forgridsave and forformsave each
    /// write to the database, and the first two end the response there. forformsave and any request
    /// carrying formType go on to build a PDF. A request with no query string, such as a button
    /// postback, does nothing here except set q.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // This is a writable copy because Request.QueryString is read-only and later steps add
        // RowId and the edited grid column. The copy stays shared with setPdfToWrite and the
        // writers.
        q = new NameValueCollection(Request.QueryString);

        if (Request.QueryString.Count > 0)
        {
            //-- Save extend validity of DSC List -------------
            if (q["forsave"] != null)
            {
                
                CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                // Qtype 1 passes only the decoded ProName and Place; each parameter value follows
                // in the same order as the tilde-separated names.
                dScon.ExecNonQry("usp_co_dscExpiryList", "@Qtype~@ProposerName~@Place",
                                             1, Dec(q["ProName"]), Dec(q["Place"]));

                // Response.End stops the request here, so nothing after this branch runs for a
                // forsave call, including the PDF step; the body is just "OK1".
                Response.Clear();
                Response.Write("OK1");
                Response.End();
            }
            //--  Save data grid in table   -------------------------------------
            else if (q["forgridsave"] != null)
            {
                // A grid edit sends the changed column's name in ColId. For the "Select" column
                // nothing is stored and only the RowId is echoed back.
                if (q["ColId"] != "Select")
                {
                    // For the sign-type column the stored value (CellValue) is kept rather than
                    // the shown text; every other column stores its displayed text. If ColId
                    // already names a query key, Add appends, and q[ColId] then returns both
                    // values joined by a comma.
                    if (q["ColId"] == "dscSignType")
                    {
                        q.Add(q["ColId"], q["CellValue"]);
                    }
                    else
                    {
                        q.Add(q["ColId"], q["CellText"]);
                    }

                    // Sign type text becomes a code. Decoded text beginning with "only" (any case)
                    // becomes "1", text beginning with "sign" becomes "2", and anything else, such
                    // as a value that is already "1", passes on as decoded.
                    string djnst = Dec(q["dscSignType"]);
                    if (Dec(q["dscSignType"]).ToLower().StartsWith("only"))
                    {
                        djnst = "1";
                    }
                    else if (Dec(q["dscSignType"]).ToLower().StartsWith("sign"))
                    {
                        djnst = "2";
                    }

                    CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                    // Qtype 101 updates the row named by RowId with every editable column at once,
                    // one value per tilde-separated parameter name in the same order.
                    dScon.ExecNonQry("usp_co_dscExpiryList", "@Qtype~@OrgName~@Department~@Email~@Mobile~@DSCType~@Period~@RowId~@dscSignType",
                                             101, Dec(q["OrgName"]), Dec(q["Department"]),
                                             Dec(q["Email"]), Dec(q["Mobile"]),
                                             Dec(q["DSCType"]), Dec(q["Period"]),
                                             Dec(q["RowId"]), djnst);
                }

                Response.Clear();
                // The response body is only the HTML-encoded RowId, and Response.End stops the
                // request again.
                Response.Write(HttpUtility.HtmlEncode(q["RowId"]));
                Response.End();
            }
            //--  Save data form grid in table   -------------------------------------
            else if (q["forformsave"] != null)
            {
                CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                // Qtype 103 runs as a scalar query, and its result is taken as the new row id.
                // Unlike the other two branches there is no Response.End, so control falls through
                // to the formType block below.
                string id = dScon.ExecSclrQry("usp_co_dscExpiryList", "@Qtype~@OrgName~@Department~@Email~@Mobile~@DSCType~@Period~@ClientId~@PfxPAN~@PfxName~@pfxCid~@dscSignType",
                                             103, Dec(q["Name_of_Organization"]),
                                             Dec(q["Department"]),
                                             Dec(q["Email"]), Dec(q["Telephone"]),
                                             Dec(q["Class_of_Certificate"]),
                                             Dec(q["Period_of_Renewal"]),
                                             Dec(q["sCodeNo"]),
                                             Dec(q["sPanNo"]),
                                             Dec(q["Applicant_Name"]), Dec(q["CIN"]),
                                             Dec(q["dscSignType"]));

                // Added so the build below can pass it back as RowId when recording the generated
                // file. If the query already carried a RowId, Add appends and q["RowId"] holds
                // both values comma-joined.
                q.Add("RowId", id);
            }



            //-----CoMMON CODE---------------------
            if (q["formType"] != null)
            {
                // For the renewal form (formType "1") the posted form fields are saved to the row
                // before drawing, using Qtype 101 like the grid branch but with the form's field
                // names.
                if (q["formType"] == "1")
                {
                    string djnst = Dec(q["dscSignType"]);
                    if (Dec(q["dscSignType"]).ToLower().StartsWith("only"))
                    {
                        djnst = "1";
                    }
                    else if (Dec(q["dscSignType"]).ToLower().StartsWith("sign"))
                    {
                        djnst = "2";
                    }
                    // The mapped code is written back into q. WriteRenewalInPDF reads dscSignType
                    // through Dec, which leaves a plain digit unchanged, so it sees "1" or "2" and
                    // picks the matching tick.
                    q["dscSignType"] = djnst;
                    CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                    dScon.ExecNonQry("usp_co_dscExpiryList", "@Qtype~@OrgName~@Department~@Email~@Mobile~@DSCType~@Period~@RowId~@dscSignType",
                                             101, Dec(q["Name_of_Organization"]),
                                             Dec(q["Department"]),
                                             Dec(q["Email"]), Dec(q["Telephone"]),
                                             Dec(q["Class_of_Certificate"]),
                                             Dec(q["Period_of_Renewal"]),
                                             Dec(q["RowId"]), djnst);
                }

                // Convert.ToInt32 turns a missing key into 0 and throws FormatException on
                // non-numeric text.
                formType = Convert.ToInt32(q["formType"]);
                fileMode = Convert.ToInt32(q["fileMode"]);

                sInputFile = Dec(q["sInputFile"]);
                // This is the caller's file name. If it is empty, setPdfToWrite builds one from
                // sCodeNo, sPanNo, the form code and Form_Date, which is why those are read before
                // the call.
                _sOutputFile = Dec(q["sOutputFile"]);

                sCodeNo = Dec(q["sCodeNo"]);
                sPanNo = Dec(q["sPanNo"]);
                Form_Date = Dec(q["Form_Date"]);

                setPdfToWrite();
            }
        }
    }

    private int formType = 1;                          //-- 1 for Renew Form,  2 for New DSC Cls2 Form,  3 for New DSC Cls3 Form
    /// <summary>
    /// Bare file name without a folder; it is what gets stored as GeneratedFile and shown as link
    /// text. _sOutputFile and sOutputFile hold the app-relative and physical paths.
    /// </summary>
    private string sOutputFileName = "";

    /// <summary>
    /// Needs formType, fileMode, q and the naming fields set first. It resolves template and
    /// destination, stamps the pages through the writer for formType, then finishes by fileMode.
    /// Mode 1 records the file and returns an HTML link, mode 2 records it and sends it as an
    /// attachment, and mode 3 only closes the files. Any other formType leaves sFormName and sPath
    /// empty and draws nothing.
    /// </summary>
    private void setPdfToWrite()
    {
        string sFormName = "";
        string sPath = "";

        if (formType == 1)
        {
            // The template path set here replaces any sInputFile taken from the query. It is
            // relative and is mapped to a physical path further down.
            sInputFile = @"Format\for_renewal.pdf";
            sFormName = "RN";
            sPath = "DSCForms/RenewalFiles";
        }
        else if (formType == 2)
        {
            sInputFile = @"Format\new_Class2.pdf";
            sFormName = "C2";
            sPath = "DSCForms/NewFiles";

            // With a registration id, the saved row supplies the output name, code, PAN and date,
            // overriding the query values. The row also stays in drr for WriteNewClass2. If the
            // lookup returns no row, drr stays null and the writer draws its built-in literal
            // values instead.
            if (q["regid"] != null)
            {
                //-- get info from db  ---------------------------
                CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                DataSet dsper = dScon.FillDataset("usp_co_dsc_reg_class2", "@Qtype~@regid",
                                             1, q["regid"]);
                if (dsper != null && dsper.Tables.Count > 0 && dsper.Tables[0].Rows.Count > 0)
                {
                    drr = dsper.Tables[0].Rows[0];
                    _sOutputFile = drr["GeneratedFile"].ToString();
                    sCodeNo = Dec(drr["CodeNo"].ToString());
                    sPanNo = Dec(drr["PanNo"].ToString());
                    // Form_Date becomes dd-MMM-yyyy text, or "" when the stored value is not a
                    // date past cDate's cutoff.
                    Form_Date = cDate(drr["Date"].ToString());
                }
            }
        }
        else if (formType == 3)
        {
            sInputFile = @"Format\new_Class3.pdf";
            sFormName = "C3";
            sPath = "DSCForms/NewFiles";

            if (q["regid"] != null)
            {
                //-- get info from db  ---------------------------
                CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
                // Same lookup as for class 2, but against the class 3 procedure; drr then feeds
                // WriteNewClass3.
                DataSet dsper = dScon.FillDataset("usp_co_dsc_reg_class3", "@Qtype~@regid",
                                             1, q["regid"]);
                if (dsper != null && dsper.Tables.Count > 0 && dsper.Tables[0].Rows.Count > 0)
                {
                    drr = dsper.Tables[0].Rows[0];
                    _sOutputFile = drr["GeneratedFile"].ToString();
                    sCodeNo = Dec(drr["CodeNo"].ToString());
                    sPanNo = Dec(drr["PanNo"].ToString());
                    Form_Date = cDate(drr["Date"].ToString());
                }
            }
        }

        // All three folders are created up front, whatever the form type, so the FileStream below
        // does not meet a missing directory under DSCForms.
        if (!Directory.Exists(Server.MapPath("~/DSCForms")))
        {
            Directory.CreateDirectory(Server.MapPath("~/DSCForms"));
        }
        if (!Directory.Exists(Server.MapPath("~/DSCForms/RenewalFiles")))
        {
            Directory.CreateDirectory(Server.MapPath("~/DSCForms/RenewalFiles"));
        }
        if (!Directory.Exists(Server.MapPath("~/DSCForms/NewFiles")))
        {
            Directory.CreateDirectory(Server.MapPath("~/DSCForms/NewFiles"));
        }



        //---------- Make '<CodeNo>_<Pan no>_<Form>_<Date>_<Guid no>' when no file name is given ---
        if (((fileMode == 1) || (fileMode == 3) || fileMode == 2) && String.IsNullOrEmpty(_sOutputFile.Trim()))
        {
            sOutputFileName = sCodeNo + "_" +
                              sPanNo + "_" + sFormName + "_" +
                              Form_Date + "_" + Guid.NewGuid().ToString().Replace("-", "").Substring(2, 3) + ".pdf";

            _sOutputFile = "~/" + sPath + "/" + sOutputFileName;
        }
        else
        {
            sOutputFileName = _sOutputFile;
            _sOutputFile = "~/" + sPath + "/" + sOutputFileName;
        }

        sInputFile = Server.MapPath(sInputFile);

        // ".pdf" is appended only when missing, so "form1" and "form1.pdf" give the same file. The
        // check is case-sensitive, so "form1.PDF" becomes "form1.PDF.pdf".
        if (!_sOutputFile.EndsWith(".pdf"))
        {
            _sOutputFile = _sOutputFile + ".pdf";
        }

        sOutputFile = Server.MapPath(_sOutputFile);

        // The mapped path must resolve inside the form's folder. A supplied name that climbs out
        // of it is refused with HTTP 400 before the template or output file is opened.
        if (!IsInsideFolder(sOutputFile, Server.MapPath("~/" + sPath)))
        {
            throw new HttpException(400, "Invalid output file name.");
        }

        // the input pdf file
        pdfFile = new PdfReader(sInputFile);

        // the output pdf file
        if (fileMode == 1 || fileMode == 3)
        {
            // FileMode.Create replaces an existing file of the same name, so regenerating with a
            // stored GeneratedFile overwrites the earlier PDF.
            pdfToWrite = new FileStream(sOutputFile, FileMode.Create);
        }
        else if (fileMode == 2)
        {
            pdfToWrite = new FileStream(sOutputFile, FileMode.Create);
        }

        // PdfStamper, which will create
        pdfStmp = new PdfStamper(pdfFile, pdfToWrite);

        // read the dimensions of the first page
        pageSize = pdfFile.GetPageSizeWithRotation(1);

        // The writers draw on pdfStmp through pdfPageContent. If one throws, for example on a
        // column missing from drr, the output stream and the reader are closed before the
        // exception is rethrown.
        try
        {
            if (formType == 1)
            {
                WriteRenewalInPDF();
            }
            else if (formType == 2)
            {
                WriteNewClass2();
            }
            else if (formType == 3)
            {
                WriteNewClass3();
            }
        }
        catch
        {
            if (pdfToWrite != null)
            {
                pdfToWrite.Close();
            }
            pdfFile.Close();
            throw;
        }

        //--  Open FormRenw.pdf in another window
        if (fileMode == 1)
        {
            // The stamper is closed first, which writes the filled pages out, and only then is the
            // stream closed.
            pdfStmp.Close();
            pdfToWrite.Close();

            CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            // Qtype 102 records the bare file name, not its folder, as GeneratedFile for the row
            // in RowId.
            dScon.ExecNonQry("usp_co_dscExpiryList", "@QType~@RowId~@GeneratedFile",
                                             102, q["RowId"], sOutputFileName);

            Response.Clear();

            String sPath1 = this.Page.ResolveUrl(_sOutputFile);
            // Both the URL and the file name are HTML-encoded because they are placed inside
            // markup; the anchor opens the file in a new window.
            Response.Write("<a href='" + HttpUtility.HtmlEncode(sPath1) + "' target='_blank'>" + HttpUtility.HtmlEncode(sOutputFileName) + "</a>");
            Response.End();

            return;
        }
        //--  Preview file
        else if (fileMode == 3)
        {
            // Preview only closes the files and returns to the caller; Button1_Click then points
            // the frame at _sOutputFile.
            pdfStmp.Close();
            pdfToWrite.Close();
        }
        //--  print and print pdf in new window
        else if (fileMode == 2)
        {
            // The stamper is closed so the file is complete before Response.WriteFile reads it
            // back. The database call below picks the procedure and key from formType, with Qtype
            // 103 on the registration procedures.
            pdfStmp.Close();

            CalriMex.CommFunctions.dataConnSQL dScon = new CalriMex.CommFunctions.dataConnSQL(99, 0);

            if (formType == 1)
            {
                dScon.ExecNonQry("usp_co_dscExpiryList", "@QType~@RowId~@GeneratedFile",
                                             102, q["RowId"], sOutputFileName);
            }
            else if (formType == 2)
            {
                dScon.ExecNonQry("usp_co_dsc_reg_class2", "@QType~@RegId~@GeneratedFile",
                                             103, q["RegId"], sOutputFileName);
            }
            else if (formType == 3)
            {
                dScon.ExecNonQry("usp_co_dsc_reg_class3", "@QType~@RegId~@GeneratedFile",
                                             103, q["RegId"], sOutputFileName);
            }

            String sPath1 = this.Page.ResolveUrl(_sOutputFile);

            Response.Clear();
            // The attachment filename is the resolved URL of the file, not the bare name. Flush
            // then End sends the bytes and stops the request.
            Response.AddHeader("Content-Disposition", "attachment; filename=\"" + sPath1 + "\"");
            Response.WriteFile(sOutputFile);
            Response.Flush();
            Response.End();
        }
    }

    /// <summary>
    /// Compares full paths, ignoring case. The folder first gets exactly one trailing separator, so
    /// for a folder ending in NewFiles, NewFiles\a.pdf passes but NewFilesOld\a.pdf does not. A
    /// name with ..\ segments is judged only after GetFullPath has collapsed them.
    /// </summary>
    private static bool IsInsideFolder(string sFile, string sFolder)
    {
        string sBase = Path.GetFullPath(sFolder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(sFile).StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Point size shared by WriteText and WriteTick. The writers set it to 9 before drawing, and a
    /// value of 0 or below makes both keep the content's current font.
    /// </summary>
    float FontSize = 40;
    /// <summary>
    /// Stamps four pages of the class 3 template. Values come from drr when a regid was given and
    /// its row was found, upper-cased except for the lower-cased email. Otherwise the built-in
    /// literal values in the else branch are drawn. Each page's drawing sits between BeginText and
    /// EndText on that page's over-content, which ShowTextAligned requires.
    /// </summary>
    private void WriteNewClass3()
    {
        string valid = "";
        string sType = "";
        string L_name = "";
        string Fname = "";
        string FullName = "";

        string OffAdd1 = "";
        string City = "";
        string Pin = "";
        string State = "";
        string Department = "";
        string Phone = "";
        string Mobile1 = "";

        string Dob = "";
        string Email = "";

        string UIN_No = "";
        string UIN_Type = "";

        string Date = "";
        string Place = "";
        string ProposerName = "";

        string ComName = "";
        string ComPan = "";

        string DocType1 = "";
        string DocType3 = "";
        string DocType4 = "";
        string DocType5 = "";

        string AsName = "";
        string AsDesig = "";
        string AsOrgName = "";

        if ((q["regid"] != null) && (drr != null))
        {
            valid = drr["validity"].ToString().ToUpper();
            sType = drr["dscSignType"].ToString().ToUpper();
            L_name = drr["surname"].ToString().ToUpper();
            Fname = drr["firstname"].ToString().ToUpper();

            OffAdd1 = drr["offadd1"].ToString().ToUpper();
            City = drr["city"].ToString().ToUpper();
            Pin = drr["pin"].ToString().ToUpper();
            State = drr["state"].ToString().ToUpper();
            Department = drr["department"].ToString().ToUpper();
            Phone = drr["phone"].ToString().ToUpper();
            Mobile1 = drr["mobile"].ToString().ToUpper();

            // cDate turns the stored dates into dd-MMM-yyyy, so Dob and Date are "" when the
            // column is empty or not a date past the cutoff.
            Dob = cDate(drr["dob"]);
            Email = drr["email"].ToString().ToLower();

            UIN_No = drr["identitydetailnumber"].ToString().ToUpper();
            UIN_Type = drr["identitydetailtype"].ToString().ToUpper();

            Date = cDate(drr["date"]);
            Place = drr["place"].ToString().ToUpper();
            ProposerName = drr["proposername"].ToString().ToUpper();

            ComName = drr["comname"].ToString().ToUpper();
            ComPan = drr["compan"].ToString().ToUpper();

            DocType1 = drr["doctype1"].ToString().ToUpper();
            DocType3 = drr["doctype3"].ToString().ToUpper();
            DocType4 = drr["doctype4"].ToString().ToUpper();
            DocType5 = drr["doctype5"].ToString().ToUpper();

            AsName = drr["asName"].ToString().ToUpper();
            AsDesig = drr["asDesig"].ToString().ToUpper();
            AsOrgName = drr["asOrgName"].ToString().ToUpper();
        }
        else
        {
            valid = "1";
            sType = "1";
            L_name = "surname";
            Fname = "firstname";

            OffAdd1 = "offadd1 offadd1 offadd1 offadd1 offadd1 offadd1 offadd1 offadd1";
            City = "city";
            Pin = "pin";
            State = "state";
            Department = "department";
            Phone = "phone";
            Mobile1 = "mobile";

            Dob = "01-May-2013";
            Email = "email";

            UIN_No = "identitydetailnumber";
            UIN_Type = "1";

            Date = "01-May-2013";
            Place = "place";
            ProposerName = "proposername";

            ComName = "comname";
            ComPan = "ABCDE1234F";

            DocType1 = "2";
            DocType3 = "true";
            DocType4 = "true";
            DocType5 = "true";

            AsName = "asName";
            AsDesig = "asDesig";
            AsOrgName = "asOrgName";
        }

        //---- PAGE 1  ---------------------------------

        FontSize = 9;
        pdfPageContent = pdfStmp.GetOverContent(1);
        pdfPageContent.BeginText();

        // A validity of "1" ticks the first option box and any other value the second. The sign
        // type is handled the same way on the same row.
        if (valid == "1")
        {
            WriteTick(125, 690);
        }
        else
        {
            WriteTick(175, 690);
        }

        if (sType == "1")
        {
            WriteTick(300, 690);
        }
        else
        {
            WriteTick(382, 690);
        }

        FullName = Fname + " " + L_name;
        WriteText(L_name, 50, 635);
        WriteText(Fname, 175, 635);
        WriteText(Email, 50, 598);
        // Date of birth goes into eight boxes about 18 points apart. The eight characters of its
        // ddMMyyyy text are drawn one per box: the day digits at x 318 and 335, the month at 353
        // and 371, and the year from 389 to 443. The cDate check skips the boxes when Dob is not a
        // date, so Convert.ToDateTime is reached only for parsable text.
        if (cDate(Dob) != "")
        {
            char[] tDobD = Convert.ToDateTime(Dob).ToString("ddMMyyyy").ToCharArray();

            WriteText(tDobD[0].ToString(), 318, 598);
            WriteText(tDobD[1].ToString(), 335, 598);
            WriteText(tDobD[2].ToString(), 353, 598);
            WriteText(tDobD[3].ToString(), 371, 598);
            WriteText(tDobD[4].ToString(), 389, 598);
            WriteText(tDobD[5].ToString(), 407, 598);
            WriteText(tDobD[6].ToString(), 425, 598);
            WriteText(tDobD[7].ToString(), 443, 598);
        }

        // Only addresses longer than 110 characters are shortened. They are cut to the text before
        // the last space within the first 70 characters, or to exactly 70 if there is none. The
        // rest is dropped, as only one address line is drawn. Example: a 120-character address
        // whose last early space is at index 64 keeps its first 64 characters.
        if (OffAdd1.Length > 110)
        {
            int iOffCut = OffAdd1.Substring(0, 70).LastIndexOf(' ');
            if (iOffCut < 0)
            {
                iOffCut = 70;
            }
            OffAdd1 = OffAdd1.Substring(0, iOffCut).Trim();
        }
        WriteText(ComName, 175, 565);
        WriteText(OffAdd1, 175, 540);
        WriteText(City, 175, 500);
        WriteText(State, 445, 500);
        WriteText(Pin, 175, 478);
        WriteText(Phone, 355, 478);
        WriteText(Mobile1, 465, 478);
        WriteText(UIN_No, 175, 452);

        // Identity type "1" to "6" selects one of six boxes on the same row; any other value
        // leaves the tick at x 125.
        int fX = 125;
        if (UIN_Type == "1")
        {
            fX = 47;
        }
        else if (UIN_Type == "2")
        {
            fX = 92;
        }
        else if (UIN_Type == "3")
        {
            fX = 155;
        }
        else if (UIN_Type == "4")
        {
            fX = 212;
        }
        else if (UIN_Type == "5")
        {
            fX = 267;
        }
        else if (UIN_Type == "6")
        {
            fX = 320;
        }

        WriteTick(fX, 430);

        // company PAN, at most 18 characters
        char[] sPanArr = ComPan.ToCharArray();
        fX = 172;
        int iPanLen = sPanArr.Length;
        if (iPanLen > 18)
        {
            iPanLen = 18;
        }
        for (int iChr = 0; iChr < iPanLen; iChr++)
        {
            WriteText(sPanArr[iChr].ToString(), fX, 387);
            fX += 20;
        }

        WriteText(Department, 460, 387);

        WriteText(Date, 90, 215);
        WriteText(Place, 90, 195);
        pdfPageContent.EndText();

        //---- PAGE 2  ---------------------------------

        pdfPageContent = pdfStmp.GetOverContent(2);
        pdfPageContent.BeginText();

        // The first document type picks a column, and codes "5" to "7" use the lower of two rows
        // (y 575 instead of 610). Codes "2" and "5" share a column, as do "3" and "6", and "1" and
        // "7".
        int fY = 610;

        if (DocType1 == "4")
        {
            fX = 60;
        }
        else if ((DocType1 == "2") || (DocType1 == "5"))
        {
            fX = 183;
        }
        else if ((DocType1 == "3") || (DocType1 == "6"))
        {
            fX = 335;
        }
        else if ((DocType1 == "1") || (DocType1 == "7"))
        {
            fX = 470;
        }

        if ((DocType1 == "5") || (DocType1 == "6") || (DocType1 == "7"))
        {
            fY = 575;
        }

        WriteTick(fX, fY);

        // These three flags must be boolean text such as "True" or "False". Convert.ToBoolean
        // throws on anything else, which ends the build through the catch in setPdfToWrite.
        if (Convert.ToBoolean(DocType3))
        {
            WriteTick(60, 515);
        }
        if (Convert.ToBoolean(DocType5))
        {
            WriteTick(297, 515);
        }
        if (Convert.ToBoolean(DocType4))
        {
            WriteTick(455, 515);
        }

        pdfPageContent.EndText();

        //---- PAGE 3  ---------------------------------

        pdfPageContent = pdfStmp.GetOverContent(3);
        pdfPageContent.BeginText();

        WriteText(FullName, 110, 428);
        WriteText(AsOrgName, 260, 398);

        WriteText(AsName, 290, 280);
        WriteText(AsDesig, 290, 255);
        WriteText(AsOrgName, 290, 230);

        WriteText(Date, 115, 155);
        WriteText(Place, 470, 155);
        pdfPageContent.EndText();

        //---- PAGE 4  ---------------------------------

        pdfPageContent = pdfStmp.GetOverContent(4);
        pdfPageContent.BeginText();

        // Page 4 prints Form_Date in its upper block and Date in its lower one; with a loaded row,
        // both come from the row's date column through cDate.
        FontSize = 9;

        WriteText(FullName, 110, 748);

        WriteText(Form_Date, 125, 625);
        WriteText(Place, 125, 605);

        WriteText(ProposerName, 110, 540);

        WriteText(FullName, 260, 520);

        WriteText(Date, 180, 378);
        WriteText(Place, 180, 350);
        pdfPageContent.EndText();
    }
    private string sPanNo = "";
    private string sCodeNo = "";
    private string Form_Date = "";
    /// <summary>
    /// Returns the value as dd-MMM-yyyy text, or "" when it is empty, cannot be parsed, or is not
    /// later than the fixed cutoff. A DBNull column gives "" because its ToString is empty, but ob
    /// itself must not be null. Parsing uses the server's current culture; for example "1999-03-15"
    /// becomes "15-Mar-1999".
    /// </summary>
    private string cDate(object ob)
    {
        // converts date in proper format from string
        if (String.IsNullOrEmpty(ob.ToString()))
        {
            return "";
        }
        if (ob.ToString() == "")
        {
            return "";
        }

        try
        {
            if (Convert.ToDateTime(ob.ToString()) > Convert.ToDateTime("01-Jan-1905"))
            {
                return Convert.ToDateTime(ob.ToString()).ToString("dd-MMM-yyyy");
            }
        }
        catch (Exception) { }
        return "";
    }

    /// <summary>
    /// Stamps three pages of the class 2 template in the same way as WriteNewClass3, from drr or
    /// from the built-in literal values. This form has a two-line address, nationality and passport
    /// fields, separate identity-proof and address-proof ticks, and payment details. It also sets
    /// Form_Date from the row, and page 3 prints it.
    /// </summary>
    private void WriteNewClass2()
    {
        string Intitals = "";
        string L_name = "";
        string Fname = "";

        string Add1 = "";
        string Add2 = "";
        string City = "";
        string Pin = "";
        string State = "";
        string Country = "";
        string STD = "";
        string Phone = "";
        string Mobile1 = "";

        string Dob = "";
        string Email = "";

        string UIN_No = "";
        string UIN_Type = "";
        string UIN_Proof = "";
        string Address_Proof = "";

        string Nationality = "";
        string PassportNo = "";
        string VisaDetails = "";

        string Date = "";
        string Place = "";
        string ProposerName = "";

        string valid = "";
        string sType = "";

        string ChkNo = "";
        string ChkDate = "";
        string ChkAmount = "";
        string ChkBank = "";
        string ChkFavouring = "";

        if ((q["regid"] != null) && (drr != null))
        {
            Intitals = drr["initial"].ToString().ToUpper();
            L_name = drr["surname"].ToString().ToUpper();
            Fname = drr["firstname"].ToString().ToUpper();

            Add1 = drr["add1"].ToString().ToUpper();
            Add2 = drr["add2"].ToString().ToUpper();
            City = drr["city"].ToString().ToUpper();
            Pin = drr["pin"].ToString().ToUpper();
            State = drr["state"].ToString().ToUpper();
            Country = drr["country"].ToString().ToUpper();
            STD = drr["contactstd"].ToString().ToUpper();
            Phone = drr["phone"].ToString().ToUpper();
            Mobile1 = drr["mobile"].ToString().ToUpper();

            Dob = drr["dob"].ToString().ToUpper();
            Email = drr["email"].ToString().ToLower();

            UIN_No = drr["identitydetailnumber"].ToString().ToUpper();
            UIN_Type = drr["identitydetailtype"].ToString().ToUpper();
            UIN_Proof = drr["identityproof"].ToString().ToUpper();
            Address_Proof = drr["addressproof"].ToString().ToUpper();

            Nationality = drr["nationality"].ToString().ToUpper();
            PassportNo = drr["passportno"].ToString().ToUpper();
            VisaDetails = drr["visadetails"].ToString().ToUpper();

            Date = cDate(drr["date"]);
            Place = drr["place"].ToString().ToUpper();
            ProposerName = drr["proposername"].ToString().ToUpper();

            valid = drr["validity"].ToString().ToUpper();
            sType = drr["dscSignType"].ToString().ToUpper();

            ChkNo = drr["chequeno"].ToString().ToUpper();
            ChkDate = cDate(drr["chqdate"]);
            ChkAmount = drr["chqamount"].ToString().ToUpper();
            ChkBank = drr["chqbank"].ToString().ToUpper();
            ChkFavouring = drr["chqfavour"].ToString().ToUpper();

            Form_Date = cDate(drr["date"]);
        }
        else
        {
            Intitals = "Mr.";
            L_name = "Doe";
            Fname = "John";

            Add1 = "12, C/o Sample Person, Near Sample Temple, Opp Sample Apartment, Sample Nagar, Sample Lines";
            Add2 = "Sample Nagar, Sample Lines";
            City = "Jaipur";
            Pin = "Rajasthan";
            State = "302001";
            STD = "0141";
            Phone = "5550100";
            Mobile1 = "9000000000";

            Dob = "20-Dec-1980";
            Email = "applicant@mail.example";

            UIN_No = "12345678901";
            UIN_Type = "1";
            UIN_Proof = "2";
            Address_Proof = "3";

            Nationality = "Indian";
            PassportNo = "X0000000";
            VisaDetails = "10/2014";

            Date = "09-Apr-2013";
            Place = "Jaipur";
            ProposerName = "Sample Associates";

            valid = "1";
            sType = "1";

            ChkNo = "225566";
            ChkDate = "01-Oct-2013";
            ChkAmount = "55000";
            ChkBank = "HDFC";
        }

        //---- PAGE 1  ---------------------------------

        FontSize = 9;
        pdfPageContent = pdfStmp.GetOverContent(1);
        pdfPageContent.BeginText();

        if (valid == "1")
        {
            WriteTick(122, 690);
        }
        else
        {
            WriteTick(174, 690);
        }

        if (sType == "1")
        {
            WriteTick(300, 690);
        }
        else
        {
            WriteTick(380, 690);
        }


        // The stored second address line is discarded, and Add1 is wrapped instead, split at the
        // last space within its first 70 characters (or at 70 if there is none). Example: a
        // 90-character Add1 whose last early space is at index 62 gives a 62-character first line.
        // The second line is the trimmed remaining 27 characters and is not shortened further.
        Add2 = "";
        if (Add1.Length > 70)
        {
            int iCut = Add1.Substring(0, 70).LastIndexOf(' ');
            if (iCut < 0)
            {
                iCut = 70;
            }
            Add2 = Add1.Substring(iCut).Trim();
            Add1 = Add1.Substring(0, iCut).Trim();
        }
        WriteText(L_name, 50, 635);
        WriteText(Fname, 175, 635);
        WriteText(Email, 50, 598);
        if (cDate(Dob) != "")
        {
            char[] tDobD = Convert.ToDateTime(Dob).ToString("ddMMyyyy").ToCharArray();

            WriteText(tDobD[0].ToString(), 318, 598);
            WriteText(tDobD[1].ToString(), 335, 598);
            WriteText(tDobD[2].ToString(), 353, 598);
            WriteText(tDobD[3].ToString(), 371, 598);
            WriteText(tDobD[4].ToString(), 389, 598);
            WriteText(tDobD[5].ToString(), 407, 598);
            WriteText(tDobD[6].ToString(), 425, 598);
            WriteText(tDobD[7].ToString(), 443, 598);
        }
        WriteText(Add1, 165, 565);
        WriteText(Add2, 165, 540);
        WriteText(City, 165, 515);
        WriteText(State, 445, 515);
        WriteText(Pin, 165, 490);
        // STD code and phone number are joined with no separator into one string.
        WriteText(STD + Phone, 345, 490);
        WriteText(Mobile1, 465, 490);
        WriteText(UIN_No, 165, 465);

        int fX = 125;
        if (UIN_Type == "1")
        {
            fX = 47;
        }
        else if (UIN_Type == "2")
        {
            fX = 92;
        }
        else if (UIN_Type == "3")
        {
            fX = 155;
        }
        else if (UIN_Type == "4")
        {
            fX = 212;
        }
        else if (UIN_Type == "5")
        {
            fX = 267;
        }
        else if (UIN_Type == "6")
        {
            fX = 320;
        }

        WriteTick(fX, 445);

        WriteText(Nationality, 375, 352);

        WriteText(PassportNo, 375, 330);

        WriteText(VisaDetails, 110, 330);

        WriteText(Date, 95, 203);
        WriteText(Place, 95, 180);
        pdfPageContent.EndText();

        //---- PAGE 2  ---------------------------------

        pdfPageContent = pdfStmp.GetOverContent(2);
        pdfPageContent.BeginText();

        fX = 130;
        int fY = 610;

        // Identity proof "1" to "5" ticks one of five columns on the upper row. Code "6" ticks the
        // second column on the lower row (y 575), and any other value ticks at x 130, y 610.
        if (UIN_Proof == "1")
        {
            fX = 60;
        }
        else if (UIN_Proof == "2")
        {
            fX = 148;
        }
        else if (UIN_Proof == "3")
        {
            fX = 248;
        }
        else if (UIN_Proof == "4")
        {
            fX = 355;
        }
        else if (UIN_Proof == "5")
        {
            fX = 470;
        }
        else if (UIN_Proof == "6")
        {
            fX = 148;
            fY = 575;
        }

        WriteTick(fX, fY);


        fX = 130;
        fY = 495;

        // Address proof codes map to a grid. The columns are "1"/"5" first, "2"/"6"/"9" second,
        // "3"/"7" third and "4"/"8"/"10" fourth. The row is y 495 for 1–4, 455 for 5–8 and 415 for
        // 9–10; for example, "7" ticks x 270, y 455. Any other value ticks x 130, y 495.
        if ((Address_Proof == "1") || (Address_Proof == "5"))
        {
            fX = 60;
        }
        else if ((Address_Proof == "2") || (Address_Proof == "6") || (Address_Proof == "9"))
        {
            fX = 170;
        }
        else if ((Address_Proof == "3") || (Address_Proof == "7"))
        {
            fX = 270;
        }
        else if ((Address_Proof == "4") || (Address_Proof == "8") || (Address_Proof == "10"))
        {
            fX = 375;
        }

        if ((Address_Proof == "5") || (Address_Proof == "6") || (Address_Proof == "7") || (Address_Proof == "8"))
        {
            fY = 455;
        }
        else if ((Address_Proof == "9") || (Address_Proof == "10"))
        {
            fY = 415;
        }

        WriteTick(fX, fY);
        // Page 2
        WriteText(ChkDate, 75, 345); // Date on
        WriteText(ChkBank, 195, 345); // Bank
        WriteText(ChkNo, 385, 345);  // DD Cheuq No
        WriteText(ChkAmount, 510, 345);  // DD Amount

        pdfPageContent.EndText();

        //---- PAGE 3  ---------------------------------

        pdfPageContent = pdfStmp.GetOverContent(3);
        pdfPageContent.BeginText();

        // The name is printed as initials, first name and surname joined by spaces, for example
        // "Mr. First Last".
        WriteText(Intitals + " " + Fname + " " + L_name, 110, 748); // Name

        WriteText(Form_Date, 125, 625);
        WriteText(Place, 125, 605);

        WriteText(ProposerName, 110, 540);

        WriteText(Intitals + " " + Fname + " " + L_name, 260, 520);

        WriteText(Form_Date, 180, 378);
        WriteText(Place, 180, 350);
        pdfPageContent.EndText();
    }

    /// <summary>
    /// Stamps two pages of the renewal template from decoded query values. With no query string at
    /// all, as on a button postback, it uses its built-in literal values. The local sPanNo hides
    /// the field of the same name, so the PAN printed here comes from the query's sPanNo or the
    /// literal.
    /// </summary>
    private void WriteRenewalInPDF()
    {
        // Bind form with data-------------------------
        string Name, CIN, pName, LocClass, Expiry, Dsc_Type, Email, Mob, cName, cDepartment, Place, sPanNo;

        // Any query string selects the decoded values, and keys that are missing decode to "".
        if (Request.QueryString.Count > 0)
        {
            Name = Dec(q["Applicant_Name"]);
            CIN = Dec(q["CIN"]);
            pName = Dec(q["Name_of_Organization"]);
            LocClass = Dec(q["Class_of_Certificate"]).Trim();
            Expiry = Dec(q["Period_of_Renewal"]);
            Dsc_Type = Dec(q["dscSignType"]);
            Email = Dec(q["Email"]);
            Mob = Dec(q["Telephone"]);
            cName = Dec(q["Proposer_Name"]);
            cDepartment = Dec(q["Department"]);
            Place = Dec(q["Place"]);
            sPanNo = Dec(q["sPanNo"]);
        }
        else
        {
            Name = "John Michael Doe";
            CIN = "225522";
            pName = "SAMPLEORG";
            LocClass = "(n) Exim for DGFT";
            Expiry = "2";
            Dsc_Type = "1";
            Email = "applicant@mail.example";
            Mob = "5550100";
            cName = "SA";
            cDepartment = "Accounts";
            Place = "Jaipur";
            sPanNo = "ABCDE1234F";
        }

        //-----------Applicants name
        string ANameFName = "";
        string ANameInts = "";
        ANameInts = Name;
        if (Name.Contains(" "))
        {
            ANameFName = Name.Substring(Name.LastIndexOf(' ')).Trim();

            ANameInts = Name.Substring(0, Name.LastIndexOf(' '));
        }

        int tickX = 0;
        int tickY = 0;

        //--- Add Page 1  Contents ---------------------------
        pdfPageContent = pdfStmp.GetOverContent(1);
        pdfPageContent.BeginText();

        FontSize = 9;
        WriteText(Name, 45, 630);

        WriteText(CIN, 320, 614);

        // Period "1" or "2" and sign type "1" or "2" pick tick positions on one row at y 565. The
        // sign type arrives here already mapped to a digit by Page_Load.
        if (Expiry == "1")
        {
            tickX = 125;
            tickY = 565;
        }
        else if (Expiry == "2")
        {
            tickX = 175;
            tickY = 565;
        }
        WriteTick(tickX, tickY);

        if (Dsc_Type == "1")
        {
            tickX = 300;
            tickY = 565;
        }
        else if (Dsc_Type == "2")
        {
            tickX = 380;
            tickY = 565;
        }
        WriteTick(tickX, tickY);

        // When the surname has 1 to 40 characters, surname, first and middle name go into three
        // boxes. For "First Middle Last", "Last" goes at x 170, "First" at 310 and "Middle" at
        // 435, and any further words stay with the middle name. Otherwise the whole name goes in
        // the first box.
        if (ANameFName.Length <= 40 && ANameFName.Length > 0)
        {
            WriteText(ANameFName, 170, 510);
            if (ANameInts.Contains(" "))
            {
                WriteText(ANameInts.Substring(0, ANameInts.IndexOf(" ")), 310, 510);

                WriteText(ANameInts.Substring(ANameInts.IndexOf(" ") + 1), 435, 510);
            }
            else
            {
                WriteText(ANameInts, 310, 510);
            }
        }
        else
        {
            WriteText(Name, 170, 510);
        }


        WriteText(pName, 170, 485);

        // The certificate class text, trimmed after Dec above, must match one of these labels
        // exactly, including case, to get its tick on the row at y 435.
        switch (LocClass)
        {
            case "IIa": tickX = 50; tickY = 435; break;

            case "IIIa": tickX = 135; tickY = 435; break;

            case "IIb": tickX = 215; tickY = 435; break;

            case "IIIb": tickX = 305; tickY = 435; break;

            case "(n) Exim for DGFT": tickX = 395; tickY = 435; break;

            case "IIIc": tickX = 470; tickY = 435; break;
        }
        WriteTick(tickX, tickY);

        // The PAN is boxed character by character only when it is exactly 10 characters long, 21
        // points apart from x 170, so it spans x 170 to 359. Any other length prints nothing.
        if (sPanNo.Length == 10)
        {
            int fXPos = 170;
            char[] sArr = sPanNo.ToCharArray();
            foreach (char sChr in sArr)
            {
                WriteText(sChr.ToString(), fXPos, 400);
                fXPos += 21;
            }
        }

        WriteText(Mob, 460, 400);

        WriteText(Email, 170, 360);

        WriteText(cDepartment, 490, 360);

        WriteText(Form_Date, 75, 315);

        pdfPageContent.EndText();

        //--- Add Page 2  Contents ---------------------------
        pdfPageContent = pdfStmp.GetOverContent(2);
        pdfPageContent.BeginText();

        FontSize = 9;

        WriteText(Name, 110, 748);

        WriteText(Form_Date, 125, 625);
        WriteText(Place, 125, 605);

        WriteText(cName, 110, 540);

        WriteText(Name, 260, 520);

        WriteText(Form_Date, 180, 378);
        WriteText(Place, 180, 350);
        pdfPageContent.EndText();
    }

    public void WriteText(string TextToWrite, float Xpos, float Ypos)
    {
        WriteText(TextToWrite, Xpos, Ypos, FontSize);
    }

    /// <summary>
    /// Draws left-aligned text starting at (Xpos, Ypos) in PDF points from the page's bottom-left
    /// corner, and must run between BeginText and EndText on the current pdfPageContent. A
    /// Times-Bold base font is created on each call and applied only when the size is above 0. The
    /// parameter FontSize hides the field; the three-argument overload passes the field in.
    /// </summary>
    public void WriteText(string TextToWrite, float Xpos, float Ypos, float FontSize)
    {
        iTextSharp.text.pdf.PdfContentByte pdfPageContent = this.pdfPageContent;

        if (FontSize > 0)
        {
            iTextSharp.text.pdf.BaseFont TimesBold = iTextSharp.text.pdf.BaseFont.CreateFont("Times-Bold", System.Text.Encoding.ASCII.EncodingName, false);
            pdfPageContent.SetFontAndSize(TimesBold, FontSize);
        }

        pdfPageContent.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT, TextToWrite, Xpos, Ypos, 0);
    }

    /// <summary>
    /// Draws the character "4" in the ZapfDingbats font at (Xpos, Ypos) as the tick mark. It is
    /// sized by the shared FontSize field and follows the same BeginText/EndText rule as WriteText.
    /// </summary>
    public void WriteTick(float Xpos, float Ypos)
    {
        string cSign = "4";

        iTextSharp.text.pdf.PdfContentByte pdfPageContent = this.pdfPageContent;

        if (FontSize > 0)
        {
            iTextSharp.text.pdf.BaseFont Quickly = iTextSharp.text.pdf.BaseFont.CreateFont("ZapfDingbats", System.Text.Encoding.ASCII.EncodingName, false);
            pdfPageContent.SetFontAndSize(Quickly, FontSize);
        }

        pdfPageContent.ShowTextAligned(iTextSharp.text.pdf.PdfContentByte.ALIGN_LEFT, cSign, Xpos, Ypos, 0);
    }

    private iTextSharp.text.pdf.PdfReader pdfFile;
    /// <summary>
    /// Stamper that writes the filled copy of pdfFile to pdfToWrite; each writer gets page
    /// over-content from it.
    /// </summary>
    private iTextSharp.text.pdf.PdfStamper pdfStmp;
    private iTextSharp.text.Rectangle pageSize;
    /// <summary>
    /// Over-content of the page being drawn, replaced page by page by the writers and read by
    /// WriteText and WriteTick.
    /// </summary>
    private iTextSharp.text.pdf.PdfContentByte pdfPageContent;
    private System.IO.Stream pdfToWrite;

    private string sInputFile;
    /// <summary>
    /// sInputFile ends as the physical template path. _sOutputFile holds the app-relative ~/ path
    /// used for URLs, and sOutputFile the mapped physical path used for the file itself.
    /// </summary>
    private string sOutputFile;
    private string _sOutputFile;
    /// <summary>
    /// 1 returns a link, 2 sends a download, 3 only closes the files; set from the query, or forced
    /// to 3 by Button1_Click.
    /// </summary>
    private int fileMode;
    private NameValueCollection q;  //query string

    /// <summary>
    /// Builds a preview of the chosen form type with a fixed code, PAN and date. The fileMode read
    /// from RadioButtonList3 is immediately replaced by 3, so the file is only closed and then
    /// shown in the frame. The supplied name is code plus PAN, which setPdfToWrite places in the
    /// form's folder. With no query string, the writers draw their built-in literal values.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        formType = Convert.ToInt16(RadioButtonList1.SelectedItem.Value);
        fileMode = Convert.ToInt16(RadioButtonList3.SelectedItem.Value);
        fileMode = 3;

        sCodeNo = "ST091";
        sPanNo = "ABCDE1234F";
        Form_Date = "09-Apr-2013";
        _sOutputFile = sCodeNo + sPanNo + ".pdf";


        setPdfToWrite();
        // _sOutputFile now holds the ~/ path set by setPdfToWrite, and ResolveClientUrl turns it
        // into a URL the browser can load.
        ifm.Attributes.Add("src", this.Page.ResolveClientUrl(_sOutputFile));
    }
    /// <summary>
    /// Row loaded by setPdfToWrite for form types 2 and 3 and read by WriteNewClass2 and
    /// WriteNewClass3. It is null when no regid was given or no row came back.
    /// </summary>
    private DataRow drr;
}
