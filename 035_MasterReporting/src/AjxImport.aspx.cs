/*
 * Imports client master records from files exported by other software, one request per file, with
 * the SoftID query value choosing the importer. Page_Load reads the query string into fields. Each
 * import method then picks one party row and either creates a client through the ClientCreation
 * save calls or updates a code matched by PAN or TAN. It then saves the address and, depending on
 * the source, deductees, bank accounts or tax data. Parsed tables and accumulated errors are kept
 * in Session (and one GST table in Cache) so the caller can send file after file and then poll.
 * "ImportStatus" drains the session's error table, while "status" reads progress held in static
 * ImportCommonTDS fields that every request in the application shares.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;

public partial class Master_ImportMasters_ImportOthers_AjxImport : System.Web.UI.Page
{
    /// <summary>
    /// Holds the request's query string once Page_Load assigns it; every import method reads its
    /// inputs from here, so Page_Load must set it before calling any of them.
    /// </summary>
    NameValueCollection nC = new NameValueCollection();
    string LogFilePath;
    /// <summary>
    /// These controls are created in code and never added to the page; they only carry query-string
    /// values between methods. A new page object serves each request, so their values last for one
    /// request only.
    /// </summary>
    CheckBox ChkTrans = new CheckBox();
    CheckBox ChkUpdatePmNam = new CheckBox();
    CalriMex.CommFunctions.dataConnSQL dcn;
    ImportSoftwareData.ImportCommonTDS CmnTDS = new ImportSoftwareData.ImportCommonTDS();
    ImportSoftwareData.ImportViralTDS impViralTDS = new ImportSoftwareData.ImportViralTDS("");
    string sFolderPath;
    /// <summary>
    /// Error rows with SrNo and Particular columns, added in Page_Load. SetErrorTable swaps in the
    /// copy stored in Session, so errors accumulate across requests until an ImportStatus poll
    /// removes them.
    /// </summary>
    DataTable TblError = new DataTable();
    /// <summary>
    /// Set only when the database check fails; a non-empty value makes Page_Load skip its "OK"
    /// reply, so the "ERROR~message~url" text already written is what the caller receives.
    /// </summary>
    string ErrorOnPage2Show;
    ImportSoftwareData.ImportTaxXMLData itxml;
    string sFileName = "";
    ImportSoftwareData.ImportMDA_TDS impMDA_TDSData;
    Label lbfName = new Label();
    CheckBox chk = new CheckBox();
    TextBox txtCode = new TextBox();
    int DrpDwnLst;
    DataTable dt = new DataTable();
    /// <summary>
    /// The source row being imported. SetErrorTable adds its FileFullName to the error text only
    /// when it is set, so it stays null until an importer picks a row.
    /// </summary>
    DataRow drr;
    string txtFrName, txtMiddleName, txtSrName, txtgender, txtdob;

    string txtName, txtPrefix, txtPAN, txtTan, txtBluiding, txtHouseNo, txtStreet, txtArea, txtCity, txtBranch;
    string txtPinCode, txtPhone, txtEmail, txtSTD, txtSignPer, txtSignFath;
    string sgName, fsgName, sgDesig;
    /// <summary>
    /// Code of an existing client to update. Empty means a new client is created under the
    /// requested code; a non-empty value sends each importer down its update branch.
    /// </summary>
    HiddenField HdnCode4Pan = new HiddenField();
    string BankAccNo, MicrCode, BnkAccTyp, IFSCCode, AadhaarCardFlg, AadhaarCardNo, PassportNo, CINissuedByMCA, BankName;
    string Status, QType, CodeNo;
    DateTime Dtdob;
    string MobileNo = "";
    /// <summary>
    /// "1" matches an existing client by PAN and "2" by TAN; these file-based lookups run only when
    /// the UpdatePmNam flag is on.
    /// </summary>
    string rdBtnTanPan;
    TextBox txt_Code1 = new TextBox();
    /// <summary>
    /// State code passed to SaveClientAddress; Int32.TryParse leaves it at 0 when the source text
    /// is not a number.
    /// </summary>
    int StCode;
    CalriMex.ClientCreation.ClientCreation Clr = new CalriMex.ClientCreation.ClientCreation();
    string FilingPlace, RespBluiding, RespHouseNo, RespStreet, RespArea, RespCity, RespState, RespPinCode;
    string RespMobileNo, RespEmail, RespSTDCode, RespPhoneNo, DeductorType, RespPanNo, RespDOB;
    string ClientCode = "";
    string TanNo;
    bool ECSReq = false;
    string D_Address = "";
    int D_Pin, D_Status;
 
    protected void Page_Load(object sender, EventArgs e)
    {
        nC = Request.QueryString;
        // The log path is also written into a static ImportCommonTDS field shared by every
        // request, so the most recent request to set it decides where that class logs.
        LogFilePath = MapPath("SoftImport.txt");
        ImportSoftwareData.ImportCommonTDS.LogFilePath = LogFilePath;
        
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        sFolderPath = nC["folderpath"];
        // Convert.ToBoolean accepts "true" or "false" in any case and returns false for a missing
        // parameter; any other text throws FormatException before the switch runs.
        ChkTrans.Checked = System.Convert.ToBoolean(nC["Trans"]);
        ChkUpdatePmNam.Checked = System.Convert.ToBoolean(nC["UpdatePmNam"]);
        // The columns must exist before SetErrorTable adds a row to this table.
        TblError.Columns.Add("SrNo");
        TblError.Columns.Add("Particular");

        // Each request does one step. The caller sends an import request per file and then polls
        // with "ImportStatus" or "status"; an unrecognised SoftID writes nothing.
        switch (nC["SoftID"])
        {
            case "xml":
                // Any exception from ImportXML, including tax-import errors it rethrows, is logged
                // to MpPath.txt and becomes an error row in Session instead of failing the
                // request.
                try
                {
                    ImportXML();
                }
                catch (Exception ex)
                {
                    ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), ex.Message);
                    ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), ex.StackTrace);
                    SetErrorTable(ex);
                }
                // SetErrorTable does not set ErrorOnPage2Show, so a caught exception still ends in
                // "OK"; the error reaches the caller on the next ImportStatus poll. Response.Clear
                // drops any output buffered earlier in this request.
                if (string.IsNullOrEmpty(ErrorOnPage2Show))
                {
                    Response.Clear();
                    Response.Write("OK");
                }
                break;

            case "ImportStatus":
                // Answers "DONE" when this session has no recorded errors. Otherwise the table is
                // sent once as JSON and removed, so a second poll answers "DONE".
                if (Session["TblError"] == null)
                {
                    Response.Write("DONE");
                }
                else
                {
                    TblError = (DataTable)Session["TblError"];

                    if (TblError.Rows.Count == 0)
                    {
                        Response.Write("DONE");
                    }
                    else
                    {

                        TblError.TableName = "TblError";
                        Newtonsoft.Json.JsonSerializerSettings setting = new Newtonsoft.Json.JsonSerializerSettings();
                        setting.Formatting = Newtonsoft.Json.Formatting.None;
                        setting.NullValueHandling = Newtonsoft.Json.NullValueHandling.Include;
                        // Newtonsoft's DataTable converter writes the rows as an array of objects
                        // keyed by column name, e.g. [{"SrNo":"1","Particular":"..."}]; the
                        // untyped columns hold SrNo as text.
                        String JsonResult = Newtonsoft.Json.JsonConvert.SerializeObject(TblError, setting);

                        Session.Remove("TblError");
                        Response.Write(JsonResult);
                    }
                }
                break;

            case "ViralTDS":
                // This call has no try/catch, so an exception from it propagates out of Page_Load
                // rather than becoming an error row.
                ImportViralTDS();
                if (string.IsNullOrEmpty(ErrorOnPage2Show))
                {
                    Response.Clear();
                    Response.Write("OK");
                }
                break;

            case "DewasGST":

                // Both GST branches always answer "OK", after recording any exception as an error
                // row.
                try
                {
                    ImportDewasGST();
                }
                catch (Exception ex)
                {
                    SetErrorTable(ex);
                }

                Response.Clear();
                Response.Write("OK");
                break;
            case "SagGeniusGST":
                try
                {
                    ImportSagGeniusGST();
                }
                catch (Exception ex)
                {
                    SetErrorTable(ex);
                }
                Response.Clear();
                Response.Write("OK");
                break;

            // Both SoftID values share one importer, which checks SoftID itself to pick its
            // constructor; "OK" is written whenever the call returns.
            case "MDATDS":
            case "MDA_TDS_SQL":
                ImportMDATDSData();
                Response.Clear();
                Response.Write("OK");
                break;
            
            case "status":
                string _jSonStatus = "";

                // While the static _jSonResult is empty the reply is a processing message carrying
                // _currentStatus. Once a result is present it is returned and both statics are
                // reset, so only the first poll after that sees it.
                if (string.IsNullOrEmpty(ImportSoftwareData.ImportCommonTDS._jSonResult))
                {
                    _jSonStatus =
                            "{\"status\":\"processing\",\"msg\":\"" + ImportSoftwareData.ImportCommonTDS._currentStatus + "\"}";
                }
                else
                {
                    _jSonStatus = ImportSoftwareData.ImportCommonTDS._jSonResult;
                    ImportSoftwareData.ImportCommonTDS._currentStatus = "";
                    ImportSoftwareData.ImportCommonTDS._jSonResult = "";
                }

                Response.Clear();
                Response.Write(_jSonStatus);
                break;
        }
    }

    /// <summary>
    /// Appends one row describing ExP to the session's error table. SrNo is the current row count
    /// plus one, so with two rows stored the new one gets 3. The text names the sFileName query
    /// value with @~@ turned back into &amp;. It adds drr's FileFullName when a row has been
    /// picked, then the exception message. The table is stored back in Session for ImportStatus to
    /// report.
    /// </summary>
    private void SetErrorTable(Exception ExP)
    {

        if (Session["TblError"] != null)
        {
            TblError = (DataTable)Session["TblError"];
        }

        DataRow TblRow = TblError.NewRow();
        TblRow["SrNo"] = (TblError.Rows.Count + 1);
        TblRow["Particular"] = "Error in Importing File:" + System.Environment.NewLine + "Name:" + nC["sFileName"].Replace("@~@", "&") + System.Environment.NewLine +
            ((drr == null) ? "" : "File:" + drr["FileFullName"].ToString() + System.Environment.NewLine) + "Error:" + ExP.Message;

        TblError.Rows.Add(TblRow);
        Session["TblError"] = TblError;

    }

    /// <summary>
    /// Imports one party from a TDS data folder, then its deductees. Nothing happens unless the chk
    /// flag is true. It returns silently, with no error row, when the party PAN fails isValidPAN or
    /// when the requested code already exists.
    /// </summary>
    private void ImportViralTDS()
    {
        rdBtnTanPan = nC["rdBtnTanPan"];
        impViralTDS = new ImportSoftwareData.ImportViralTDS(nC["folderpath"]);
        ImportSoftwareData.ImportCommonTDS.LogFilePath = LogFilePath;

        string ftp = "";
        chk.Checked = System.Convert.ToBoolean(nC["chk"]);
        if (chk.Checked)
        {
            txtCode.Text = nC["txtCode"];
            DrpDwnLst = System.Convert.ToInt32(nC["Status"]);
            lbfName.Text = nC["sFileName"].Replace("@~@", "&");
            sFileName = lbfName.Text;
            // Only the first row of the party table is used; an empty table makes Rows[0] throw.
            dt = impViralTDS.GetPartyData(sFileName);
            drr = dt.Rows[0];
            HdnCode4Pan.Value = nC["Code4Pan"];
            txt_Code1.Text = nC["txt_Code1"];
            // When no Code4Pan was sent, txt_Code1 supplies the code to update; both empty means a
            // new client.
            if (HdnCode4Pan.Value == "")
            {
                HdnCode4Pan.Value = txt_Code1.Text;
            }
            if (!isValidPAN(drr["pan"].ToString()))
            {
                return;
            }
            // The Status query value goes through CmnTDS.getStatus; a blank result falls back to
            // "01", which takes the individual save branch below.
            Status = CmnTDS.getStatus(DrpDwnLst);
            CodeNo = txtCode.Text;

            if (IsClientExist(CodeNo))
            {
                return;
            }
            QType = "Insert";

            if (Status.Trim() == "")
            {
                Status = "01";
            }
            MobileNo = "";
            ECSReq = false;
            // The company name fills both txtName and txtFrName, so individual and non-individual
            // saves get the same text; gender defaults to "M" and no date of birth is sent.
            txtName = drr["coname"].ToString().Trim();
            txtFrName = drr["coname"].ToString().Trim();
            txtMiddleName = "";
            txtSrName = "";
            txtdob = "";
            txtgender = "M";
            sgName = drr["resperson"].ToString().Trim();
            fsgName = drr["ressonof"].ToString().Trim();
            sgDesig = drr["resdesignation"].ToString().Trim();
            MobileNo = drr["resmobile"].ToString();
            txtPrefix = "";
            txtPAN = drr["pan"].ToString().Trim();
            txtTan = drr["tan"].ToString().Trim();
            txtBluiding = drr["addrs1"].ToString().Trim();
            txtHouseNo = drr["addrs2"].ToString().Trim();
            txtStreet = drr["addrs3"].ToString().Trim();
            txtArea = drr["addrs4"].ToString().Trim();
            txtCity = drr["addrs5"].ToString().Trim();
            txtBranch = "";
            txtPinCode = drr["Pin"].ToString().Trim();
            Int32.TryParse(drr["state"].ToString().Trim(), out StCode);
            txtPhone = drr["teleNo"].ToString().Trim();
            txtEmail = drr["email"].ToString().Trim();
            txtSTD = drr["STDcode"].ToString().Trim();
            FilingPlace = drr["resplace"].ToString();
            RespBluiding = drr["resaddrs1"].ToString();
            RespHouseNo = drr["resaddrs2"].ToString();
            RespStreet = drr["resaddrs3"].ToString();
            RespArea = drr["resaddrs4"].ToString();
            RespCity = drr["resaddrs5"].ToString();
            RespState = drr["resstate"].ToString();
            RespPinCode = drr["respin"].ToString();
            RespMobileNo = drr["resMobile"].ToString();
            RespEmail = drr["resemail"].ToString();
            RespSTDCode = drr["resstdcode"].ToString();
            RespPhoneNo = drr["resteleno"].ToString();
            DeductorType = drr["DeductorType"].ToString();
            RespPanNo = drr["respan"].ToString();
            RespDOB = CmnTDS.GCkFldV(drr, "resdob");
            BankAccNo = "";
            MicrCode = "";
            BnkAccTyp = "";
            IFSCCode = "";
            AadhaarCardNo = "";
            AadhaarCardFlg = "";
            PassportNo = "";
            ErrorOnPage2Show = "";
            BankName = "";

            // When the database check fails, the error text is written and the method returns;
            // Page_Load then sees ErrorOnPage2Show set and skips "OK".
            if (!CalriMex.DBConnect.IsDBAvailable(1, 2016))
            {
                ErrorOnPage2Show = "Database Not Exist, Run Servicepack to update Database";
                Response.Write("ERROR~" + ErrorOnPage2Show + "~../../Forms/utilityform.aspx");
                return;
            }

            if (ErrorOnPage2Show == "")
            {
                //!!! Check option of Pan match and Update Permanent Name  !!!
                if (ChkUpdatePmNam.Checked)
                {
                    // The PAN and TAN lookups run only when no code was supplied, each gated by
                    // the rdBtnTanPan choice.
                    if (HdnCode4Pan.Value == "" && txtPAN.Trim() != "" && rdBtnTanPan == "1")
                    {
                        HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(txtPAN);
                    }

                    if (HdnCode4Pan.Value == "" && txtTan.Trim() != "" && rdBtnTanPan == "2")
                    {
                        HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(txtTan);   //!!! matching code from pan or TAN for file  !!!

                    }
                }

                if (HdnCode4Pan.Value == "")   // If Pan no exist in database and chk not checked insert new  Otherwise Update Name, Address etc of PAN exist
                {
                    // Aadhaar values are set on Clr before the save call that uses the same
                    // object.
                    Clr.AadharCardNo = AadhaarCardNo;
                    Clr.AadharAvailable = AadhaarCardFlg;

                    // The status code picks the save call. "01" is individual, 03/05/09/10/16 use
                    // the HUF call, and 07/08/11/12/13/14 the company call. Any other code makes
                    // no save call and leaves ftp empty for the address and additional-info calls
                    // that follow.
                    if (Status == "01")
                    {
                        string sg = "";

                        // When the signatory's name contains the first name, the father's name
                        // also goes into the argument passed as sg; otherwise it is blank. This
                        // Contains check is case-sensitive, unlike the one in the XML import.
                        if (sgName.Contains(txtFrName))
                        {
                            sg = fsgName;
                        }
                        ftp = Clr.SaveClientDetailsIndivdual(QType, CodeNo, 2, txtgender, Status.ToString().Trim(), "", txtdob, PassportNo, txtFrName, txtMiddleName, txtSrName, "", sg, "", "", "", "", "", "", "", "", "", txtPrefix, "", txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, "", "", "", "", "", "");
                    }
                    else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                    {
                        ftp = Clr.SaveClientDetailsHUF(QType, CodeNo, 2, Status.ToString().Trim(), "", txtdob, txtName, "", "", "", txtPrefix, txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, "");
                    }
                    else if (Status == "07" | Status == "08" | Status == "11" | Status == "12" | Status == "13" | Status == "14")
                    {
                        ftp = Clr.SaveClientDetailsCompany(QType, CodeNo, 2, Status.ToString().Trim(), "", txtdob, txtName.Trim(), "", "", txtPrefix, "", txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, "", "", "", "", "", "", 0, "", "", "", "");
                    }

                    // An empty Area is filled by moving the next field up, Street if it has text,
                    // else HouseNo, and the moved field is cleared. E.g. HouseNo "A", Street "B",
                    // Area "" gives Area "B" and Street "".
                    if (txtArea.Trim() == "")
                    {
                        if (txtStreet.Trim() != "")
                        {
                            txtArea = txtStreet;
                            txtStreet = "";
                        }
                        else
                        {
                            txtArea = txtHouseNo;
                            txtHouseNo = "";
                        }
                    }
                    Clr.SaveClientAddress(QType, ftp, 1, 2, txtBluiding, "", txtHouseNo, txtStreet, txtArea, "", txtCity, txtBranch, "", txtPinCode, StCode, txtPhone, "", MobileNo, "", txtEmail, "", "", txtSTD, "", "", "", "", "", "");
                    // Responsible-person details are stored against ftp, the code the save call
                    // returned.
                    CmnTDS.ImportAdditionalInfo(ftp,"","","", FilingPlace, sgName, fsgName, RespBluiding, RespHouseNo,
                        RespStreet, RespArea, RespCity, RespState, RespPinCode, RespEmail, RespSTDCode, RespPhoneNo, FilingPlace, sgDesig, RespState, RespPinCode,DeductorType,"","","","","","","","","",RespMobileNo);
                }
                else
                {
                    //!!! Update already existing code information
                    ftp = HdnCode4Pan.Value;
                    // Update branch: an Aadhaar flag of "Y" becomes "YES" and anything else "NO".
                    // UpdateParmanentInformation then writes the imported name, PAN, TAN and
                    // signatory over the matched client, tagged "TDS".
                    CmnTDS.AadharCardNo = AadhaarCardNo;
                    CmnTDS.AadharAvailable = (AadhaarCardFlg == "Y") ? "YES" : "NO";
                    CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, "", txtFrName, txtMiddleName, txtSrName, txtFrName,
                        "", "", fsgName, "", "", "", "", "", "", "", "", txtgender, txtdob, "", "",
                        PassportNo, txtPAN, txtTan, "", "", "", "", "", "", "", "", "", "", "", sgName,
                        fsgName, sgDesig, "", "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", "", "", "", "",
                        "", "", "", "", "", "", "", RespPanNo, "", RespDOB, "", "TDS");
                }

                //----------------Code for Importing Deductee Data Starts Here-------------------

                DataTable DtDeducteeMaster = impViralTDS.GetDeducteeData(sFileName);

                // Each deductee is added under forms 26Q, 27Q and 27EQ and also created as an
                // employee, all keyed by CodeNo, the requested code, even when an existing code
                // was updated. The address is Addrs1 to Addrs3 joined with no separator, so "A",
                // "B", "C" gives "ABC"; pin and state are always 0.
                for (int i = 0; i < DtDeducteeMaster.Rows.Count; i++)
                {
                    DataRow drrImportDeducteeMst = DtDeducteeMaster.Rows[i];

                    D_Address = drrImportDeducteeMst["Addrs1"].ToString() + drrImportDeducteeMst["Addrs2"].ToString() + drrImportDeducteeMst["Addrs3"].ToString();
                    StCode = 0;
                    D_Pin = 0;
                    // The status text CmnTDS.getStatus returns for the PAN must be numeric, or
                    // Convert.ToInt32 throws.
                    D_Status = Convert.ToInt32(CmnTDS.getStatus(drrImportDeducteeMst["PAN"].ToString(), ""));

                    CmnTDS.ImportDeductee(CodeNo, "26Q", drrImportDeducteeMst["PartyName"].ToString(), D_Address, D_Pin, StCode, drrImportDeducteeMst["PAN"].ToString(), D_Status, "2016-2017");
                    CmnTDS.ImportDeductee(CodeNo, "27Q", drrImportDeducteeMst["PartyName"].ToString(), D_Address, D_Pin, StCode, drrImportDeducteeMst["PAN"].ToString(), D_Status, "2016-2017");
                    CmnTDS.ImportDeductee(CodeNo, "27EQ", drrImportDeducteeMst["PartyName"].ToString(), D_Address, D_Pin, StCode, drrImportDeducteeMst["PAN"].ToString(), D_Status, "2016-2017");
                    CmnTDS.CreateEmployee(CodeNo,
                        drrImportDeducteeMst["PartyName"].ToString(), "", "", "", "", "", drrImportDeducteeMst["SEX"].ToString(), drrImportDeducteeMst["PANREF"].ToString(), "", drrImportDeducteeMst["Designation"].ToString(), drrImportDeducteeMst["PAN"].ToString(), "", "", "", true,
                        D_Address, "", "", "", "", "", "", drrImportDeducteeMst["EMAIL"].ToString(), 0, 0, "", "", "", "", "", "", "", "", "", "",
                        false, false, true, "", "", false, "2016-2017");

                }
                //-----------Import Deductee Finished-------------<------------

            }
            else
            {
                Response.Write("ERROR~" + ErrorOnPage2Show + "~../../Forms/utilityform.aspx");
            }
        }
    }

    /// <summary>
    /// Imports one party and its deductees for the two SoftID values that reach it; the first
    /// builds its reader over folderpath, the other uses the parameterless constructor. It runs
    /// only when chk is true. An existing client is found first by the Tan query value, then by
    /// PanNo. Only when neither matches is the requested code checked, and the method returns
    /// silently if that code is taken.
    /// </summary>
    private void ImportMDATDSData()
    {
        rdBtnTanPan = nC["rdBtnTanPan"];

        if (nC["SoftID"] == "MDATDS")
        {
            impMDA_TDSData = new ImportSoftwareData.ImportMDA_TDS(nC["folderpath"]);
        }
        else
        {
            impMDA_TDSData = new ImportSoftwareData.ImportMDA_TDS();
        }

        string ftp = "";
        chk.Checked = System.Convert.ToBoolean(nC["chk"]);

        if (!chk.Checked)   //!!! Run only one time in first interation  !!!
        {
            return;
        }

        txtCode.Text = nC["txtCode"];
        DrpDwnLst = System.Convert.ToInt32(nC["Status"]);
        lbfName.Text = nC["sFileName"].Replace("@~@", "&");
        sFileName = lbfName.Text;

        // Status is used exactly as sent, with no getStatus call or padding, so it must already be
        // one of the two-digit codes compared below; anything else falls to the individual save.
        string Status = nC["Status"];
        string PanNo = nC["PanNo"];
        string Tan = nC["Tan"];
        ftp = "";
        drr = null;

        DataTable RpTbl = impMDA_TDSData.GetPartyData(sFileName);
        drr = RpTbl.Rows[0];

        string QType = "Insert", CodeNo = txtCode.Text;

        HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(Tan);

        if (PanNo != "" && HdnCode4Pan.Value == "")
        {
            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PanNo);
        }

        if (HdnCode4Pan.Value == "" && IsClientExist(CodeNo)) //!!! Check Client Code Exist or Not
        {
            return;//DataBase error( Client Code Already exist ) 
        }

        ChkUpdatePmNam.Checked = System.Convert.ToBoolean(nC["UpdatePmNam"]);

        string Satus = Status;
        string Name = drr["Name"].ToString();
        string PfName = drr["Pf_name"].ToString();
        string Add1 = drr["Add1"].ToString();
        string Add2 = drr["Add2"].ToString();
        string Add3 = drr["Add3"].ToString();
        string Add4 = drr["Add4"].ToString();
        string City = drr["City"].ToString();

        string saState = drr["State"].ToString();
        // The state arrives as a name and is converted to a code; the responsible person's state
        // is converted the same way below.
        Int32 iState = new CalriMex.Function.Function().GetStateCodeByName(saState);
        string Pin = drr["Pin"].ToString();
        string Tel = drr["Tel"].ToString();
        string sMobile = drr["PMobile"].ToString();
        string Fax = drr["Fax"].ToString();
        string Email = drr["Email"].ToString();
        string PAN = drr["PAN"].ToString();
        string TAN = drr["TAN"].ToString();
        string Ward = drr["Ward"].ToString();
        string A_Off = drr["A_Off"].ToString();
        string C_Branch = drr["C_Branch"].ToString();
        string STD = drr["STD"].ToString();
        string PAdd1 = drr["PAdd1"].ToString();
        string PAdd2 = drr["PAdd2"].ToString();
        string PAdd3 = drr["PAdd3"].ToString();
        string PAdd4 = drr["PAdd4"].ToString();
        string PCity = drr["PCity"].ToString();

        string saPState = drr["PState"].ToString();
        Int32 iPState = new CalriMex.Function.Function().GetStateCodeByName(saPState);
        string PPin = drr["PPin"].ToString();
        string PDesignation = drr["PDesignation"].ToString();
        string PTel = drr["PTel"].ToString();
        string PEmail = drr["PEmail"].ToString();
        string AssessingOfficer = Name;
        string PName = drr["Pname"].ToString();

        // These file-based PAN and TAN lookups only run when the query Tan and PanNo lookups above
        // found nothing.
        if (ChkUpdatePmNam.Checked)
        {
            //!!! Check Options Pan match for Update   
            if (HdnCode4Pan.Value == "" && PAN.Trim() != "" && rdBtnTanPan == "1")
            {
                HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(PAN);
            }
            if (HdnCode4Pan.Value == "" && TAN.Trim() != "" && rdBtnTanPan == "2")
            {
                HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(TAN);
            }
        }

        // Unlike the TDS folder import, an unlisted status still creates an individual, so every
        // status reaches a save call on this branch.
        if (HdnCode4Pan.Value.Trim() == "")
        {
            if (Satus == "01")
            {
                ftp = Clr.SaveClientDetailsIndivdual(QType, CodeNo, 2, "", Satus.ToString().Trim(), "", "", "", Name, "", "", "", PfName, "", "", "", "", "", "", "", AssessingOfficer, "", "", "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "");
            }
            else if (Satus == "03" || Satus == "05" || Satus == "10" || Satus == "09" || Satus == "16")
            {
                ftp = Clr.SaveClientDetailsHUF(QType, CodeNo, 2, Satus.ToString().Trim(), "", "", Name, "", AssessingOfficer, "", "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "");
            }
            else if (Satus == "07" | Satus == "08" | Satus == "11" | Satus == "12" | Satus == "13" | Satus == "14")
            {
                ftp = Clr.SaveClientDetailsCompany(QType, CodeNo, 2, Satus.ToString().Trim(), "", "", Name.Trim(), "", AssessingOfficer, "", "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "", 0, "", "", "", "");
            }
            else
            {
                ftp = Clr.SaveClientDetailsIndivdual(QType, CodeNo, 2, "", Satus.ToString().Trim(), "", "", "", Name, "", "", "", PfName, "", "", "", "", "", "", "", AssessingOfficer, "", "", "", PAN, TAN, "", "", "", "", PName, PName, PDesignation, "", "", "", "", "", "");
            }
        }
        else
        {
            ftp = HdnCode4Pan.Value;
            CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, "", Name, "", "", Name, PfName, "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", PAN, TAN, "", "", "", AssessingOfficer, "", "", "", "", "", "", "", PName, PfName, PDesignation, "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "TDS"); //!!! TDS Here means update from TDS
        }

        // The address is saved with QType "Insert" on both branches against ftp, so an updated
        // client gets this address call too.
        Clr.SaveClientAddress(QType, ftp, 1, 2, Add1, Add2, "", Add3, Add4, "",
            City, "", "", Pin, iState, Tel, "", sMobile, Fax, Email, "", "", STD, "", "", "", "", "", "");

        // !!! For Importing Additional Data !!!

        ImportSoftwareData.ImportCommonTDS cmn = new ImportSoftwareData.ImportCommonTDS();

        // A blank responsible-person pin is sent as "0" in one argument and unchanged in a later
        // one.
        cmn.ImportAdditionalInfo(
            ftp, "", A_Off, Ward, "", PName, PfName, PAdd1, PAdd2, PAdd3, PAdd4, PCity,
            iPState.ToString(), (PPin == "") ? "0" : PPin, PEmail, STD, PTel, "", PDesignation, iPState.ToString(), PPin, "", "", "", "", "", "", "", "", "", "", sMobile);
        //----------------Code for Importing Deductee Data Starts Here-------------------
        DataTable DtDeducteeMaster = impMDA_TDSData.GetDeducteeList(lbfName.Text.Trim());

        for (int i = 0; i < DtDeducteeMaster.Rows.Count; i++)
        {
            DataRow drrImpDeducteeMst = DtDeducteeMaster.Rows[i];

            // Joins Add1 to Add4 and City, each trimmed, with one space and skipping blanks: "A",
            // "", "B", "", "C" gives "A B C".
            string D_Address = drrImpDeducteeMst["Add1"].ToString().Trim() + ((drrImpDeducteeMst["Add2"].ToString().Trim() != "") ? " " + drrImpDeducteeMst["Add2"].ToString().Trim() : "") + ((drrImpDeducteeMst["Add3"].ToString().Trim() != "") ? " " + drrImpDeducteeMst["Add3"].ToString().Trim() : "") + ((drrImpDeducteeMst["Add4"].ToString().Trim() != "") ? " " + drrImpDeducteeMst["Add4"].ToString().Trim() : "") + ((drrImpDeducteeMst["City"].ToString().Trim() != "") ? " " + drrImpDeducteeMst["City"].ToString().Trim() : "");
            saState = drrImpDeducteeMst["State"].ToString();
            int PinCode = 0;

            // iPState is reused for each deductee, overwriting the responsible person's state
            // code, which was already passed above.
            iPState = new CalriMex.Function.Function().GetStateCodeByName(saState);

            // A non-numeric pin leaves PinCode at 0; a non-numeric status likewise leaves D_Status
            // at 0.
            Int32.TryParse(drrImpDeducteeMst["Pin"].ToString(), out PinCode);
            Int32 D_Status = 0;
            Int32.TryParse(CmnTDS.getStatus(drrImpDeducteeMst["PAN"].ToString(), ""), out D_Status);

            // Deductees here go under form 26Q only, keyed by ftp, the new or matched client code.
            CmnTDS.ImportDeductee(ftp, "26Q", drrImpDeducteeMst["Name"].ToString(), D_Address, PinCode, iPState, drrImpDeducteeMst["PAN"].ToString(), D_Status, "2014-2015");

            bool isemp = false;
            // Boolean.TryParse accepts only "True" or "False" in any case, so values such as "1"
            // or "Y" leave isemp false and skip employee creation.
            Boolean.TryParse(drrImpDeducteeMst["Employee"].ToString(), out isemp);

            if (isemp)
            {
                // Sex "1" maps to M and anything else to F. Director "1" passes false in the last
                // flag and any other value true. An unparsable D_O_B leaves dob at
                // DateTime.MinValue, whose text is still passed.
                string sex = (drrImpDeducteeMst["Sex"].ToString().Trim() == "1" ? "M" : "F");

                DateTime dob;
                DateTime.TryParse(drrImpDeducteeMst["D_O_B"].ToString(), out dob);

                CmnTDS.CreateEmployee(
                ftp, drrImpDeducteeMst["Name"].ToString(), "", "", //for Employee Creation
                           drrImpDeducteeMst["F_Name"].ToString(), "", "", sex, "", drrImpDeducteeMst["Name"].ToString().Trim(),
                           drrImpDeducteeMst["Designation"].ToString(), drrImpDeducteeMst["PAN"].ToString(),
                           drrImpDeducteeMst["Ward"].ToString(), "", "", true, drrImpDeducteeMst["Add1"].ToString().Trim(),
                            drrImpDeducteeMst["Add2"].ToString().Trim(), drrImpDeducteeMst["Add3"].ToString().Trim(), drrImpDeducteeMst["Add4"].ToString().Trim(),
                           drrImpDeducteeMst["City"].ToString().Trim(), iPState.ToString(), drrImpDeducteeMst["Pin"].ToString(), "",
                            0, 0, dob.ToString(), drrImpDeducteeMst["D_O_J"].ToString(),
                                  drrImpDeducteeMst["D_O_J"].ToString(), drrImpDeducteeMst["D_O_R"].ToString(),
                                   "", "", "", "", "", "", false, false, (drrImpDeducteeMst["Director"].ToString().Trim() == "1" ? false : true),
                                   "", "", false);
            }


        }
    }

    /// <summary>
    /// Imports one taxpayer from a folder of return files. It finds the row for sFileName and, when
    /// chk is true, creates or updates the client with address and bank accounts, then hands the
    /// file to ImportTaxDataFromXml. The folder is parsed once per session: the master and bank
    /// tables are stored under XML2IMP and XML2IMP_Bank, and later requests in the session read
    /// those, whatever folderpath they carry. Without chk, tax data is still imported when a code
    /// to update is known and the Trans flag is on.
    /// </summary>
    private void ImportXML()
    {
        rdBtnTanPan = nC["rdBtnTanPan"];
        itxml = new ImportSoftwareData.ImportTaxXMLData();
        itxml.IsItrTag = System.Convert.ToBoolean(nC["IsItrTag"]);

        if (Session["XML2IMP"] == null)
        {
            // getMasterDataFromXML also fills DtBankAccountDtls, which is cached only when it has
            // rows.
            dt = itxml.getMasterDataFromXML(sFolderPath);
            Session["XML2IMP"] = dt;

            if (itxml.DtBankAccountDtls.Rows.Count > 0)
            {
                Session["XML2IMP_Bank"] = itxml.DtBankAccountDtls;
            }
        }

        // Every request reads the session copy, including the one that just parsed it.
        dt = (DataTable)Session["XML2IMP"];
        if (Session["XML2IMP_Bank"] != null)
        {
            itxml.DtBankAccountDtls = (DataTable)Session["XML2IMP_Bank"];
        }

        // The cached table is the same object each time, so the rename happens once and this check
        // is false on later requests; rows are then looked up by FileName.
        if (dt.Columns.Contains("IdName"))
        {
            dt.Columns["IdName"].ColumnName = "FileName";
        }

        ImportSoftwareData.ImportCommonTDS.LogFilePath = LogFilePath;

        ClientCode = "";
        chk.Checked = System.Convert.ToBoolean(nC["chk"]);
        txtCode.Text = nC["txtCode"];
        DrpDwnLst = System.Convert.ToInt32(nC["Status"]);
        lbfName.Text = nC["sFileName"].Replace("@~@", "&");
        sFileName = lbfName.Text;
        HdnCode4Pan.Value = nC["Code4Pan"];
        txt_Code1.Text = nC["txt_Code1"];
        if (HdnCode4Pan.Value == "")
        {
            HdnCode4Pan.Value = txt_Code1.Text;
        }

        try
        {
            // Overwrites ssk.txt with the current file name on each request, or with the exception
            // message when the lookup fails.
            File.WriteAllText(MapPath("ssk.txt"), "code" + "=" + lbfName.Text + System.Environment.NewLine);

            // Single quotes are doubled so a name containing ' stays inside the filter's quoted
            // literal. Only the first matching row is used, and no match returns without an error
            // row.
            if (dt.Select("FileName='" + lbfName.Text.Replace("'", "''") + "'").Length > 0)
            {
                drr = dt.Select("FileName='" + lbfName.Text.Replace("'", "''") + "'")[0];
            }
            else
            {
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "return");
                return;
            }
        }
        catch (Exception exg)
        {
            File.WriteAllText(MapPath("ssk.txt"), exg.Message + System.Environment.NewLine);
            SetErrorTable(exg);
            return;
        }

        if (chk.Checked)
        {
            ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Start");
            // Client creation also needs the row's FileName to equal the requested name, ignoring
            // case, and its PAN to pass isValidPAN. If either fails the client step is skipped,
            // but the tax import below still runs because chk is true.
            if (drr["FileName"].ToString().Trim().ToUpper().Equals(lbfName.Text.Trim().ToUpper()) && isValidPAN(drr["pan"].ToString()))
            {
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "2");
                Status = CmnTDS.getStatus(DrpDwnLst);
                QType = "Insert";
                CodeNo = txtCode.Text;

                if (Status.Trim() == "")
                {
                    Status = "01";
                }

                txtName = drr["name"].ToString().Trim();
                txtFrName = drr["FirstName"].ToString().Trim();
                txtMiddleName = drr["MiddleName"].ToString().Trim();
                txtSrName = drr["SurNameOrOrgName"].ToString().Trim();

                // Status "12" moves the organisation name from SurNameOrOrgName into the
                // first-name slot.
                if (Status == "12")
                {
                    txtFrName = txtSrName;
                    txtSrName = "";
                }

                // An empty first name borrows the middle name, or the surname when the middle name
                // is also empty, and the moved field is cleared: first "", middle "", surname "X"
                // becomes "X", "", "".
                if (txtFrName.Trim() == "")
                {
                    if (txtMiddleName.Trim() == "")
                    {
                        txtFrName = txtSrName;
                        txtSrName = "";
                    }
                    else
                    {
                        txtFrName = txtMiddleName;
                        txtMiddleName = "";
                    }
                }

                // Date of birth falls back to the formation or incorporation date. It must be in
                // yyyy-MM-dd form and is cleared when it fails to parse or its year is below 1000.
                txtdob = drr["dob"].ToString().Trim();

                if (txtdob == "")
                {
                    txtdob = drr["DateOFFormOrInCorp"].ToString().Trim();
                }

                if (!DateTime.TryParseExact(txtdob, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out Dtdob))
                {
                    txtdob = "";
                }

                if (txtdob != "" && Dtdob.Year < 1000)
                {
                    txtdob = "";
                }

                txtgender = drr["Gender"].ToString().Trim();
                sgName = drr["AssesseeVerName"].ToString().Trim();
                fsgName = drr["FatherName"].ToString().Trim();
                sgDesig = drr["Capacity"].ToString().Trim();
                if (drr.Table.Columns.Contains("MobileNo"))
                {
                    MobileNo = drr["MobileNo"].ToString();
                }
                txtPrefix = "";
                txtPAN = drr["pan"].ToString().Trim();
                txtTan = "";
                txtBluiding = drr["ResidenceNo"].ToString().Trim();
                txtHouseNo = drr["ResidenceName"].ToString().Trim();
                txtStreet = drr["RoadOrStreet"].ToString().Trim();
                txtArea = drr["LocalityOrArea"].ToString().Trim();
                txtCity = drr["CityOrTownOrDistrict"].ToString().Trim();
                txtBranch = "";
                txtPinCode = drr["PinCode"].ToString().Trim();
                // StCode defaults to 1. A non-empty StateCode is parsed as a number, and text that
                // yields 0, such as a state name, is resolved through GetStateCodeByName.
                StCode = 1;
                txtPhone = drr["PhoneNo"].ToString().Trim();
                txtEmail = drr["EmailAddress"].ToString().Trim();
                txtSTD = drr["STDcode"].ToString().Trim();

                if (drr["StateCode"].ToString().Trim() != "")
                {
                    Int32.TryParse(drr["StateCode"] + "", out StCode);
                    if (StCode == 0)
                    {
                        StCode = new CalriMex.Function.Function().GetStateCodeByName(drr["StateCode"] + "");
                    }
                }


                BankAccNo = drr["BankAccountNumber"].ToString();
                BankName = drr["BankName"].ToString();


                // ECSReq stays false unless EcsRequired is exactly "Y" after trimming.
                if (drr["EcsRequired"].ToString().Trim() == "Y")
                {
                    ECSReq = true;
                }


                MicrCode = drr["MICRCode"].ToString();

                // Type abbreviations map to display names; an unmatched type leaves BnkAccTyp
                // unset.
                switch (drr["BankAccountType"].ToString().ToUpper().Trim())
                {
                    case "SAV":
                    case "SB":
                        BnkAccTyp = "Saving";
                        break;
                    case "CUR":
                    case "CA":
                        BnkAccTyp = "Current";
                        break;
                    case "CC":
                        BnkAccTyp = "Cash Credit";
                        break;
                    case "OD":
                        BnkAccTyp = "Over Draft";
                        break;
                    case "NRO":
                        BnkAccTyp = "Non Resident Ordinary";
                        break;
                    case "OTH":
                        BnkAccTyp = "Other";
                        break;
                }

                IFSCCode = drr["IFSCCode"].ToString();
                AadhaarCardNo = drr["AadhaarCardNo"].ToString();
                AadhaarCardFlg = drr["AadhaarCardFlg"].ToString();
                PassportNo = drr["PassportNo"].ToString();
                CINissuedByMCA = drr["CINissuedByMCA"].ToString();
                ErrorOnPage2Show = "";

                // The database check uses the first four characters of Assyear as a number; a
                // shorter or non-numeric value throws, and Page_Load records it as an error row.
                if (!CalriMex.DBConnect.IsDBAvailable(1, Convert.ToInt32(Convert.ToString(drr["Assyear"]).Substring(0, 4))))
                {
                    ErrorOnPage2Show = "Database Not Exist, Run Servicepack to update Database";
                    Response.Write("ERROR~" + ErrorOnPage2Show + "~../../Forms/utilityform.aspx");
                    return;
                }

                if (ErrorOnPage2Show == "")
                {
                    //To check the Value of Import TIN No on the basis of This value we can Update the Code 

                    if (ChkUpdatePmNam.Checked)
                    {
                        // chbPAN keeps the code as sent, so these lookups run only if none was
                        // supplied; txtTan was cleared above, so in this import only the PAN
                        // option can match.
                        string chbPAN = HdnCode4Pan.Value;
                        if (chbPAN == "" && txtPAN.Trim() != "" && rdBtnTanPan == "1")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByPan(txtPAN);
                        }
                        if (chbPAN == "" && txtTan.Trim() != "" && rdBtnTanPan == "2")
                        {
                            HdnCode4Pan.Value = CmnTDS.GetClientCodeByTan(txtTan); //Check the Code Number on the basis of TAN No
                        }
                    }


                    // Address id passed to every address call below.
                    Int32 incr = 1;

                    // Bank accounts listed separately for this file are found by FileFullName,
                    // first as the name plus ".xml", then plus ".json". With none found, a single
                    // account is built from the master row's fields.
                    DataRow[] xBanks = itxml.DtBankAccountDtls.Select("FileFullName='" + sFileName.Replace("'", "''") + ".xml'");
                    if (xBanks.Length == 0)
                    {
                        xBanks = itxml.DtBankAccountDtls.Select("FileFullName='" + sFileName.Replace("'", "''") + ".json'");
                    }

                    if (HdnCode4Pan.Value == "")   //If Code4Pan is Blank create New Client 
                    {
                        Clr.AadharCardNo = AadhaarCardNo;
                        Clr.AadharAvailable = AadhaarCardFlg;

                        if (Status == "01")
                        {
                            string sg = "";
                            if (sgName.ToLower().Contains(txtFrName.ToLower()))
                            {
                                sg = fsgName;
                            }
                            ClientCode = Clr.SaveClientDetailsIndivdual(QType, CodeNo, 1, txtgender, Status.ToString().Trim(), "", txtdob, PassportNo, txtFrName, txtMiddleName, txtSrName, "", sg, "", "", "", "", "", "", "", "", "", txtPrefix, "", txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, "", "", "", "", "", "");
                        }
                        else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
                        {
                            ClientCode = Clr.SaveClientDetailsHUF(QType, CodeNo, 1, Status.ToString().Trim(), "", txtdob, txtName, "", "", "", txtPrefix, txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, "");
                        }
                        else if (Status == "07" | Status == "08" | Status == "11" | Status == "12" | Status == "13" | Status == "14")
                        {
                            ClientCode = Clr.SaveClientDetailsCompany(QType, CodeNo, 1, Status.ToString().Trim(), "", txtdob, txtName.Trim(), "", "", txtPrefix, "", txtPAN, txtTan, "", "", "", "", sgName, fsgName, sgDesig, CINissuedByMCA, "", "", "", "", "", 0, "", "", "", "");
                        }

                        if (txtArea.Trim() == "")
                        {
                            if (txtStreet.Trim() != "")
                            {
                                txtArea = txtStreet;
                                txtStreet = "";
                            }
                            else
                            {
                                txtArea = txtHouseNo;
                                txtHouseNo = "";
                            }
                        }
                        // An address of type 2 is added only when IsAddressExist reports none for
                        // this client.
                        if (CmnTDS.IsAddressExist(ClientCode, 2) <= 0)
                        {
                            Clr.SaveClientAddress(QType, ClientCode, incr, 2, txtBluiding, "", txtHouseNo, txtStreet, txtArea, "", txtCity, txtBranch, "", txtPinCode, StCode, txtPhone, "", MobileNo, "", txtEmail, "", "", txtSTD, "", "", "", "", "", "");
                        }

                        //============================Bank Account Detail Saving Starts...........

                        if (xBanks.Length == 0)
                        {
                            // A blank bank name is saved as "From XML", and "From XML" also fills
                            // the following argument.
                            Clr.SaveBankDetail(ClientCode, (BankName.Trim() == "") ? "From XML" : BankName, "From XML", BankAccNo, ECSReq, BnkAccTyp, MicrCode, "", "", "", IFSCCode);
                        }
                        else
                        {
                            for (int ii = 0; ii < xBanks.Length; ii++)
                            {
                                DataRow drBan = xBanks[ii];
                                String si = "";

                                // In this branch any type containing "SAV" counts as Saving before
                                // the exact-match switch; unmatched types pass an empty string.
                                if (drBan["BankAccountType"].ToString().ToUpper().Trim().IndexOf("SAV") >= 0)
                                {
                                    si = "Saving";
                                }
                                else
                                {
                                    switch (drBan["BankAccountType"].ToString().ToUpper().Trim())
                                    {
                                        case "SB":
                                            si = "Saving";
                                            break;
                                        case "CUR":
                                        case "CA":
                                            si = "Current";
                                            break;
                                        case "CC":
                                            si = "Cash Credit";
                                            break;
                                        case "OD":
                                            si = "Over Draft";
                                            break;
                                        case "NRO":
                                            si = "Non Resident Ordinary";
                                            break;
                                        case "OTH":
                                            si = "Other";
                                            break;
                                    }
                                }

                                Clr.SaveBankDetail(ClientCode, drBan["BankName"].ToString(), "", drBan["BankAccountNo"].ToString(), false, si, "", "", "", "", drBan["IFSCCode"].ToString());
                            }
                        }
                    }
                    else // If PAN Exist then Update Client
                    {
                        ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Client Updation1");
                        ClientCode = HdnCode4Pan.Value;
                        CmnTDS.AadharCardNo = AadhaarCardNo;

                        // On update the Aadhaar flag is "YES" when the file says "Y" or supplies
                        // any Aadhaar number.
                        CmnTDS.AadharAvailable = ((AadhaarCardFlg == "Y") || (AadhaarCardNo.Trim().Length > 0)) ? "YES" : "NO";

                        CmnTDS.UpdateParmanentInformation(HdnCode4Pan.Value, txtPrefix, txtFrName,
                            txtMiddleName, txtSrName, txtFrName, "", "", fsgName, "", "", "", "",
                            "", "", "", "", "", txtdob, "", "", PassportNo, txtPAN, txtTan, "", "", "", "", "", "", "", "", "", "",
                            "", sgName, fsgName, sgDesig, "", "", "", CINissuedByMCA, "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "", "", "",
                            "", "", "", "", "", "", "", "TAX");

                        if (txtArea.Trim() == "")
                        {
                            if (txtStreet.Trim() != "")
                            {
                                txtArea = txtStreet;
                                txtStreet = "";
                            }
                            else
                            {
                                txtArea = txtHouseNo;
                                txtHouseNo = "";
                            }
                        }

                        ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "address Updation1");
                        // When IsAddressExist(ClientCode) is 0, a new address is inserted.
                        // Otherwise a ClientAddress for id 1, type 2 is loaded and filled with the
                        // imported fields. It is saved as a "Change" only when
                        // IsAddressExist(ClientCode, 2) is not positive, so an existing type-2
                        // address is left as it is.
                        if (CmnTDS.IsAddressExist(ClientCode) == 0)
                        {
                            Clr.SaveClientAddress(QType, HdnCode4Pan.Value, incr, 2, txtBluiding, "", txtHouseNo, txtStreet, txtArea, "", txtCity, txtBranch, "", txtPinCode, StCode, txtPhone, "", MobileNo, "", txtEmail, "", "", txtSTD, "", "", "", "", "", "");
                        }
                        else
                        {
                            CalriMex.ClientCreation.ClientCreation.ClientAddress cClientAdd = new CalriMex.ClientCreation.ClientCreation.ClientAddress(ClientCode, incr, 2);
                            CalriMex.ClientCreation.ClientCreation.ClientAddress.ClientAddressDetail d = cClientAdd.AddressDetail;
                            d.addressid = incr;
                            d.addresstyp = 2;
                            d.flatno = txtBluiding;
                            d.hno = txtHouseNo;
                            d.area = txtArea;
                            d.street = txtStreet;
                            d.city = txtCity;
                            d.pin = txtPinCode;
                            d.statecode = StCode;
                            d.phone1 = txtPhone;
                            d.mobile = MobileNo;
                            d.mailid1 = txtEmail;
                            d.stdcode = txtSTD;

                            if (CmnTDS.IsAddressExist(ClientCode,2)<=0)
                            {
                                cClientAdd.SaveClientAddress(QType, "Change", ClientCode, d.addressid, d.addresstyp, d.addrstitle, d.flatno, d.bunm, d.hno, d.street, d.area, d.postoffice, d.city, d.taluka, d.district, d.pin, d.statecode, d.phone1, d.phone2, d.mobile, d.fax, d.mailid1, d.mailid2, d.webaddress, d.stdcode, d.policestationname, d.policestationadd, d.policecity, d.policestate, d.policepin, d.country, d.is_samereadd, d.mobile2, d.isdcode);
                            }
                        }
                        ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Bank Updation");
                        //------------------------------------------

                        if (xBanks.Length == 0)
                        {
                            // Updated clients go through SaveUpdateBankDetail, whose argument
                            // order differs from SaveBankDetail: the account number comes before
                            // the "From XML" text.
                            CmnTDS.SaveUpdateBankDetail(ClientCode, (BankName.Trim() == "") ? "From XML" : BankName, BankAccNo, "From XML", ECSReq, BnkAccTyp, MicrCode, IFSCCode, "", "", "");

                        }
                        else
                        {
                            for (int ii = 0; ii < xBanks.Length; ii++)
                            {
                                DataRow drBan = xBanks[ii];
                                String si = "";

                                // Unlike the create branch, only exact type codes match here; the
                                // IFSC code is passed in the argument held by Branch.
                                switch (drBan["BankAccountType"].ToString().ToUpper().Trim())
                                {
                                    case "SAV":
                                    case "SB":
                                        si = "Saving";
                                        break;
                                    case "CUR":
                                    case "CA":
                                        si = "Current";
                                        break;
                                    case "CC":
                                        si = "Cash Credit";
                                        break;
                                    case "OD":
                                        si = "Over Draft";
                                        break;
                                    case "NRO":
                                        si = "Non Resident Ordinary";
                                        break;
                                    case "OTH":
                                        si = "Other";
                                        break;
                                }

                                string BankName = drBan["BankName"].ToString();
                                string BankAccountNo = drBan["BankAccountNo"].ToString();

                                string Branch = drBan["IFSCCode"].ToString();

                                CmnTDS.SaveUpdateBankDetail(ClientCode, BankName, BankAccountNo, "", false, si, "", Branch, "", "", "");
                            }
                        }


                        //------------------------------------------
                    }

                    // When an itrpwd query value is given, it is saved with the requested code,
                    // PAN and date of birth, for new and updated clients alike.
                    if (!string.IsNullOrEmpty(nC["itrpwd"]))
                    {
                        CmnTDS.SaveTaxUserIdBelvanex(CodeNo, txtPAN, nC["itrpwd"], txtdob);
                    }
                }
                else
                {
                    Response.Write("ERROR~" + ErrorOnPage2Show + "~../../Forms/utilityform.aspx");
                    return;
                }
            }
        }

        //------------------------Tax Work Work Starts From Here--------------------

        if (chk.Checked || (!chk.Checked && HdnCode4Pan.Value.Trim() != "" && ChkTrans.Checked))
        {
            // Tax data goes to the updated code when one is known, else to the requested code. The
            // assessment year comes from Ayear, then AssessmentYear, then AssYear, taking the
            // first existing column that is not blank.
            ClientCode = (HdnCode4Pan.Value.Trim() == "") ? txtCode.Text : HdnCode4Pan.Value;

            string ayear = "";
            if (drr.Table.Columns.Contains("Ayear"))
            {
                ayear = drr["Ayear"].ToString();
            }


            if (ayear.Trim() == "" && drr.Table.Columns.Contains("AssessmentYear"))
            {
                ayear = drr["AssessmentYear"].ToString();
            }

            if (ayear.Trim() == "" && drr.Table.Columns.Contains("AssYear"))
            {
                ayear = drr["AssYear"].ToString();
            }

            ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), ayear);

            try
            {
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "==========================================");
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Tax Data Import Starts");

                // The importer receives the row's FormName and FileFullName plus the folder. A
                // failure is logged to the main log and rethrown, so Page_Load records it as an
                // error row.
                ImportSoftwareData.ImportTaxDataFromXml clsTx = new ImportSoftwareData.ImportTaxDataFromXml(ClientCode, drr["FormName"].ToString().Trim(), drr["FileFullName"].ToString().Trim(), sFolderPath, ayear);

                clsTx.ImportData();
                clsTx = null;
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Tax Data Import Ends");
                ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "==========================================");
            }
            catch (Exception e)
            {
                ImportSoftwareData.ImportCommonTDS.WriteLog(LogFilePath, "Error in Importing File:" + drr["FileFullName"].ToString() + System.Environment.NewLine + "Error:" + e.Message);
                throw e;
            }
        }
        else
        {
            ImportSoftwareData.ImportCommonTDS.WriteLog(MapPath("MpPath.txt"), "Not Importing Tax");
        }
    }


    /// <summary>
    /// Returns false unless the trimmed PAN has exactly 10 characters and the characters at indexes
    /// 5 to 8 each convert with Convert.ToInt16; a letter there throws into the catch. A single
    /// character that converts can't be negative, so in effect those four must be digits:
    /// "ABCDE1234F" passes, "ABCDE12X4F" fails. A null argument throws before the try.
    /// </summary>
    private bool isValidPAN(String pan)
    {
        pan = pan.Trim();
        if (pan.Trim().Length != 10)
        {
            return false;
        }
        try
        {
            if (Convert.ToInt16(pan.Substring(5, 1)) < 0)
            {
                return false;
            }

            if (Convert.ToInt16(pan.Substring(6, 1)) < 0)
            {
                return false;
            }

            if (Convert.ToInt16(pan.Substring(7, 1)) < 0)
            {
                return false;
            }

            if (Convert.ToInt16(pan.Substring(8, 1)) < 0)
            {
                return false;
            }
        }
        catch
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Asks the UspIndividual procedure, with QryType CheckCode, whether CodeNo is taken. It
    /// returns true when the first result table has any row, and false when there is no table or no
    /// row. Callers stop the import when it returns true.
    /// </summary>
    bool IsClientExist(string CodeNo)
    {
        Database dbObj = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand objDbCmd = dbObj.GetStoredProcCommand("UspIndividual");
        dbObj.AddInParameter(objDbCmd, "@QryType", DbType.String, "CheckCode");
        dbObj.AddInParameter(objDbCmd, "@CodeNo", DbType.String, CodeNo);

        DataSet ds = new DataSet();
        ds = dbObj.ExecuteDataSet(objDbCmd);

        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Imports one GST party, matched by IdName against the sFileName value, creating or updating a
    /// client and saving its address and GST login. The party list is cached application-wide under
    /// a key built from the folder path, with a 25-minute sliding expiry, so requests for other
    /// files in that folder reuse it. No matching row returns without changes.
    /// </summary>
    private void ImportSagGeniusGST()
    {

        ImportSoftwareData.ImportGeniusGST impGeniusGST = new ImportSoftwareData.ImportGeniusGST();
        string fName = nC["sFileName"];
        string Code = nC["txtCode"];
        string Status = nC["Status"];
        string PanNo = nC["PanNo"];

        if (Cache["TblSagGeniusGST" + sFolderPath] == null)
        {
            impGeniusGST = new ImportSoftwareData.ImportGeniusGST(sFolderPath);
            Cache.Add("TblSagGeniusGST" + sFolderPath, impGeniusGST.GetPartyList(), null,
                          System.Web.Caching.Cache.NoAbsoluteExpiration,
                          TimeSpan.FromMinutes(25), System.Web.Caching.CacheItemPriority.Normal, null);
        }

        DataTable RpTbl = (DataTable)Cache["TblSagGeniusGST" + sFolderPath];
        CalriMex.Function.Function fuc = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Clr1 = new CalriMex.ClientCreation.ClientCreation();
        // fName goes into the filter expression as written, without quotes.
        DataRow[] drrs = RpTbl.Select("IdName=" + fName);

        if (drrs.Length == 0)
        {
            return;
        }

        drr = drrs[0];
        // Pads a one-digit status to two, so "1" becomes "01"; longer values are unchanged.
        Status = Status.PadLeft(2, '0');

        string ftp = "";

        // A PAN match is the only way to reach an existing client here; an empty PanNo always
        // creates a new one.
        if (PanNo.Trim() != "")
        {
            ftp = impGeniusGST.GetClientCodeByPan(PanNo); //'Get Client Identiy
        }

        string Client = ftp;
        string QType = "Insert";

        // The GSTIN is set on Clr1 before the create or update path runs.
        Clr1._GSTIN = drr["gstn_no"].ToString();
        string Name = drr["Name"].ToString();
        string[] names = Name.Split(' ');

        string sn = "";
        string fn = "";
        string mn = "";

        // For individuals the name is split on spaces. All but the last two words, at least one,
        // form sn, the last word fn, and the second-to-last mn when there are three or more. "A B
        // C D" gives sn " A B", mn "C", fn "D"; "A B" gives sn " A", fn "B". Each word keeps a
        // leading space in sn. Other statuses keep the whole name in sn.
        if (Status == "01")
        {
            for (int i = 0; i < Math.Max(names.Length - 2, 1); i++)
            {
                sn = sn + " " + names[i];
            }

            if (names.Length > 1)
            {
                fn = names[names.Length - 1];
            }
            if (names.Length >= 3)
            {
                mn = names[names.Length - 2];
            }
        }
        else
        {
            sn = drr["Name"].ToString();
        }

        if (Client == "")
        {
            if (Status == "01")
            {
                // sn, mn and fn take the positions that hold txtFrName, txtMiddleName and
                // txtSrName in the XML import, and gst_rgdt takes the txtdob position.
                ftp = Clr1.SaveClientDetailsIndivdual(QType, Code, 16, "", Status, "", drr["gst_rgdt"].ToString(), "", sn, mn, fn, "",
                                                         "", "", "", "", "",
                                                         "", "", "", "", drr["Name"].ToString(), "", "", "", drr["PAN"].ToString(), "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "");
            }
            else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
            {
                ftp = Clr1.SaveClientDetailsHUF(QType, Code, 16, Status.ToString().Trim(), "", "", drr["Name"].ToString(),
                                                "", "", "", "", drr["Pan"].ToString(), "",
                                                "", "", "", "", "", "", "", "");
            }
            else if (Status == "07" | Status == "08" | Status == "11" | Status == "12" | Status == "13" | Status == "14")
            {
                ftp = Clr1.SaveClientDetailsCompany(QType, Code, 16, Status.ToString().Trim(), "", "", drr["Name"].ToString(), "",
                                                    "", "", "", drr["Pan"].ToString(), "",
                                                    "", "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
            }
            else
            {
                ftp = Clr1.SaveClientDetailsIndivdual(QType, Code, 16, "", Status, "", drr["gst_rgdt"].ToString(), "", sn, mn, fn, "",
                                                         "", "", "", "", "",
                                                         "", "", "", "", drr["Name"].ToString(), "", "", "", drr["PAN"].ToString(), "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "");
            }
        }
        else
        {

            ftp = Client;
            // A matched client is updated with sn as its name and with the row's PAN, tagged
            // "GST".
            CmnTDS.UpdateParmanentInformation(Client, "", sn, "", "", sn, "", "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "",
                                                         "", "", drr["Pan"].ToString(), "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "", "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "", "", "", "", "",
                                                         "", "", "", "", "", "", "", "GST");
        }

        // A non-numeric state_code leaves StCode at 0 for the address.
        Int32.TryParse(drr["state_code"].ToString(), out StCode);
        Clr1.SaveClientAddress(QType, ftp, 1, 2,
        drr["adr_houseno"].ToString(), drr["adr_bldnm"].ToString(), drr["adr_flrno"].ToString(), drr["adr_street"].ToString(),
        drr["adr_area"].ToString(), "", drr["city_name"].ToString(),
        "", "", drr["adr_pinno"].ToString(), StCode, "", "",
        drr["mobile_no"].ToString(), "", drr["mail_email"].ToString(), "", "",
        "", "", "", "", "", "", "");

        // The GST user code and password are stored against ftp, the new or matched code, only
        // when both are non-empty after trimming.
        if (drr["gstn_usrcode"].ToString().Trim() != "" && drr["gstn_password"].ToString().Trim() != "")
        {
            CalriMex.CommFunctions.dataConnSQL Con1 = new CalriMex.CommFunctions.dataConnSQL(0, 0);

            Con1.ExecNonQry("usp_co_gst_onlineinfo", "@QType~@codeno~@Username~@Password",
                4, ftp, drr["gstn_usrcode"].ToString().Trim(), drr["gstn_password"].ToString().Trim());
        }

    }

    /// <summary>
    /// Imports one GST party matched on comp_cd from a party table loaded once per session under
    /// TblDewas; later requests in the session reuse it. An empty PanNo or no PAN match creates a
    /// client under the requested code. A match updates that client, tagged "GST". Either way the
    /// address is then saved with QType "Insert" against the resulting code.
    /// </summary>
    private void ImportDewasGST()
    {
        ImportSoftwareData.ImportDewasGST impGST = new ImportSoftwareData.ImportDewasGST();

        string fName = nC["sFileName"];
        string Code = nC["txtCode"];
        string Status = nC["Status"];
        string PanNo = nC["PanNo"];

        if (Session["TblDewas"] == null)
        {
            Session["TblDewas"] = impGST.GetPartyData();
        }

        DataTable RpTbl = (DataTable)Session["TblDewas"];
        CalriMex.Function.Function fuc = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Clr1 = new CalriMex.ClientCreation.ClientCreation();
        DataRow[] drrs = RpTbl.Select("comp_cd=" + fName);

        if (drrs.Length == 0)
        {
            return;
        }

        drr = drrs[0];
        string ftp;

        // Same padding as the other GST import: "1" becomes "01".
        Status = Status.PadLeft(2, '0');

        if (PanNo.Trim() != "")
        {
            ftp = impGST.GetClientCodeByPan(PanNo); //'Get Client Identiy
        }
        else
        {
            ftp = "";
        }

        string Client = ftp;

        if (Client == "")
        {
            QType = "Insert";
            // Here the GSTIN is set only on the create path, and vat_reg_no is passed along with
            // the PAN.
            Clr1._GSTIN = drr["gstin"].ToString();

            if (Status == "01")
            {
                ftp = Clr1.SaveClientDetailsIndivdual(QType, Code, 16, "", Status.ToString().Trim(), "", "", "", drr["comp_nm"].ToString(), "", "", ""
                 , "", "", "", "", "", "", "", "", "", "", "", "", drr["pan_no"].ToString(), "", drr["vat_reg_no"].ToString(), "", "", "", "",
                 "", "", "", "", "", "", "", "");
            }
            else if (Status == "03" || Status == "05" || Status == "10" || Status == "09" || Status == "16")
            {
                ftp = Clr1.SaveClientDetailsHUF(QType, Code, 16, Status.ToString().Trim(), "", "", drr["comp_nm"].ToString(),
                                                "", "", "", "", drr["pan_no"].ToString(), "",
                                                "", "", "", "", "", "", "", "");
            }
            else if (Status == "07" | Status == "08" | Status == "11" | Status == "12" | Status == "13" | Status == "14")
            {
                ftp = Clr1.SaveClientDetailsCompany(QType, Code, 16, Status.ToString().Trim(), "", "", drr["comp_nm"].ToString(), "",
                                                    "", "", "", drr["pan_no"].ToString(), "", drr["vat_reg_no"].ToString(),
                                                    "", "", "", "", "", "", "", "", "", "", "", "", 0, "", "", "", "");
            }
            else
            {
                ftp = Clr1.SaveClientDetailsIndivdual(QType, Code, 16, "", Status.ToString().Trim(), "", "", "", drr["comp_nm"].ToString(), "", "", ""
                , "", "", "", "", "", "", "", "", "", "", "", "", drr["pan_no"].ToString(), "", drr["vat_reg_no"].ToString(), "", "", "", "",
                "", "", "", "", "", "", "", "");
            }
        }
        else
        {
            ftp = Client;
            QType = "Insert";
            CmnTDS.UpdateParmanentInformation(Client, "", drr["comp_nm"].ToString(), "", "", drr["comp_nm"].ToString(), "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", drr["pan_no"].ToString(), "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "", "", "", "", "", "",
                "", "", "", "", "", "", "", "GST");
        }
        // A non-numeric state_cd leaves StCode at 0 for the address.
        Int32.TryParse(drr["state_cd"].ToString(), out StCode);
        Clr1.SaveClientAddress(QType, ftp, 1, 2, drr["build_no"].ToString(), drr["floor_no"].ToString(), drr["build_nm"].ToString(), drr["road"].ToString(),
        "", "", drr["city"].ToString(), "", drr["dist_cd"].ToString(), drr["pin"].ToString(), StCode, drr["ll_no"].ToString(), "", drr["mob_1"].ToString(), "", drr["email_id"].ToString(), "", "", "", "", "", "", "", "", "");
    }

}
