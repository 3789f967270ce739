/*
 * Fills a stored Word template with company, party, item and tax values for one or more bills and
 * returns the resulting RTF file as bytes. Company details and all bill rows are loaded once, and
 * then each bill id gets its own fresh copy of the template, filled by placeholder replacement.
 * With several bills, pairs of bills are saved to numbered temporary RTF files. Those files are
 * then merged, fifty at a time, into files in a FinalFiles subfolder, and only the last merged
 * file is returned. Session keys carry the RTF text and the output folder back to the caller.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using CO_DocLib;
using CalriMex;
using System.IO;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using Aspose.Words;
namespace Bill_Printing
{
    public partial class clsPrint
    {
        /// <summary>
        /// Billid is used alone unless Billidm holds a '~'-separated id list, and every Billidm
        /// entry must parse as an integer because each one is converted in the loop. noofcopyprint
        /// is the number of copies of each bill placed in the output. The method needs
        /// HttpContext.Current and Session["Company_id"] to be present, because it builds paths
        /// from them before doing anything else.
        /// </summary>
        public byte[] Print_BillTmp(string filepath, int Billid, int Company_Id, bool bDoss, string Billidm, short noofcopyprint)
        {
            byte costCenterNo = 0;
            int ic = 0, ictr1 = 1;
            int billcopy = 1;
            short stxe = 0;
            byte[] print;
            bool blprntbl = false, succ = false, ctrsrc = false;
            string autoReconile = "0";
            DataTable dtrefbill = null;
            string Note, Note2, Inputfieldcaption1, Inputfieldcaption2, Address2, Srname1, name, Forum, Caseref, Name_Id, PartyGstnNo, GAddress, LUTNO, gstinno, MSMEno, UTRIGST, firmname, BillNo, bill_date, companynm, compadd, bType, refno, compphone, bank, bnkbr, bnkacno, bnkacnm, bnkupi, BANifscode, bank2, bnkbr2, bnkacno2, bnkacnm2, bnkupi2, BAN2ifscode, desg, staxReg, code, economictype, psupply, CIN_no, PgstnNo, Sacdesc, bqrytype;
            Forum = Caseref = PgstnNo = BillNo = LUTNO = firmname = Sacdesc = "";
            double srtax, swtax, kkstax, edcess, CGST_Amount = 0, SGST_Amount = 0, IGST_Amount = 0, redcess;
            int ftms, iassno, zctr, fcr;
            string strval, billname, billno, itemamt;
            // Working folder is unique per company and per remote address, so requests from
            // different clients don't share temporary bill files.
            string strBundlefolderpath = HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());
            // First temporary file. billcopy selects the file name and is advanced each time a
            // temporary file is finished.
            string filenamedest = strBundlefolderpath + "//compubill_" + Return_fileNoSort(billcopy) + ".rtf";
            string PdffolderPath = string.Empty;
            string strtempfile = string.Empty;

            if (!Directory.Exists(strBundlefolderpath))
                System.IO.Directory.CreateDirectory(strBundlefolderpath);

            // Leftover files from an earlier run are removed, because the merge pass near the end
            // takes every top-level file in this folder as input.
            string[] filenames = Directory.GetFiles(strBundlefolderpath);
            for (ic = 0; ic < filenames.Length; ic++)
            {
                if (filenames[ic].ToString().Trim() != "Thumbs.db")
                    File.Delete(filenames[ic].ToString());
            }

            // billcopy numbers temporary files, nextbillcopy advances with the loop index so it
            // equals i, newFileCreate numbers merged files, and filePerfolder sets after how many
            // saves a new file is started. At 1, every save in the bill loop ends a file.
            billcopy = 1;
            int nextbillcopy = 1;
            int newFileCreate = 1;
            int filePerfolder = 1;
            UTRIGST = "";
            iassno = ftms = 0;

            // One database handle serves the three stored-procedure calls below and the
            // cost-center lookup inside the loop.
            Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            srtax = swtax = kkstax = edcess = redcess = 0;


            // Company settings are read once and reused for every bill in the batch, so per-bill
            // edits below never need to touch these values.
            BillCom setCompany = new BillCom ( Company_Id,"GETDETAILS");
            companynm = setCompany.Name;
            // Print_outstbill decides whether the outstanding-bills table is built. Only the
            // string "1" turns it on.
            autoReconile = setCompany.Print_outstbill.ToString();
            bank = setCompany.BankName;
            bank2 = setCompany.BankName2;
            gstinno = setCompany.gstin;
            MSMEno = setCompany.msmeno;
            bnkbr = setCompany.BankBranch;
            bnkupi = setCompany.BankUPI;
            bnkacno = setCompany.BankAcNo;
            bnkacnm = setCompany.BankAcName;
            BANifscode = setCompany.BankIFSC;
            bnkbr2 = setCompany.BankBranch2;
            bnkacno2 = setCompany.BankAcNo2;
            bnkacnm2 = setCompany.BankAcName2;
            BAN2ifscode = setCompany.BankIFSC2;
            costCenterNo = setCompany.Print_CostCetnerNo;
            desg = setCompany.Designation;
            CIN_no = setCompany.Pan;
            bType = setCompany.Firm_Type;
            Note = setCompany.Bill_Note1;
            Note2 = setCompany.Bill_Note2;
            Inputfieldcaption1 = setCompany.InputCaption1;
            Inputfieldcaption2 = setCompany.InputCaption2;
            CIN_no = setCompany.Pan;
            stxe = setCompany.Stax_Applicable;
            ftms = setCompany.Print_CodeOrBill;
            // Company address is kept as two parts: street parts joined by spaces, then area, city
            // and pin, as in "Area City-400001".
            compadd = setCompany.FlatNo + " " + setCompany.Building + " " + setCompany.Road + " " + setCompany.Locality;
            Address2 = setCompany.Area + " " + setCompany.City + "-" + setCompany.Pin;
            // Phone line is assembled from whichever numbers are non-blank. Example: Phone1 "111",
            // Phone2 blank, Mobile "999" gives "Phone : 111, 999". Fax and Email are appended even
            // when no phone was found, giving text such as " Fax : 222".
            compphone = "";
            if (setCompany.Phone1.Trim() != "")
                compphone = "Phone : " + setCompany.Phone1;
            if (setCompany.Phone2.Trim() != "")
                if (compphone.Trim() != "")
                    compphone = compphone + ", " + setCompany.Phone2;
                else
                    compphone = "Phone : " + setCompany.Phone2;
            if (setCompany.Mobile.Trim() != "")
                if (compphone.Trim() != "")
                    compphone = compphone + ", " + setCompany.Mobile;
                else
                    compphone = "Phone : " + setCompany.Mobile;
            if (setCompany.Fax.Trim() != "")
                compphone = compphone + " Fax : " + setCompany.Fax;
            if (setCompany.Email.Trim() != "")
                compphone = compphone + " Email : " + setCompany.Email;
            staxReg = setCompany.Stax_Registration;
            economictype = setCompany.Signing_Person;
            bqrytype = setCompany.FormName;


            // Placeholder only. The first bill replaces it with a clone of its filled template.
            Document docorignal = new Document();


            int maxrf = 1;
            // The default path splits "id~" into two entries, but maxrf stays 1, so only the first
            // entry is ever read.
            string[] billarry = (Convert.ToString(Billid) + "~").Split('~');


            if ((Billidm ?? "") != "")
            {
                billarry = Billidm.Split('~');
                maxrf = billarry.Length;
            }

            // The same id string goes to both stored procedures, so master and transaction rows
            // for the whole batch arrive in two calls and are later picked out per bill with
            // DataTable.Select.
            string _sqlbillid = Cerate_billidxml(billarry);

            DataSet dsBillMaster = new DataSet();
            DbCommand dbCommand = db.GetStoredProcCommand("UspBillMaster");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "GetBillByIdRange");
            db.AddInParameter(dbCommand, "@ColumnValue", DbType.String, _sqlbillid);
            dsBillMaster = db.ExecuteDataSet(dbCommand);



            DataSet dsBillTrans = new DataSet();
            dbCommand = db.GetStoredProcCommand("UspBillTran");
            db.AddInParameter(dbCommand, "@QryType", DbType.String, "Gridrange");
            db.AddInParameter(dbCommand, "@ColumnValue", DbType.String, _sqlbillid);
            dsBillTrans = db.ExecuteDataSet(dbCommand);


            // Template is chosen by the company's FormName. Its document bytes are stored in the
            // bDocFile column.
            DbCommand dbCommand1 = db.GetStoredProcCommand("uspBillFormat");
            db.AddInParameter(dbCommand1, "@QryType", DbType.String, "SELECTBYNAME");
            db.AddInParameter(dbCommand1, "@DocName", DbType.String, bqrytype);
            DataSet formatdatasetnew = new DataSet();
            formatdatasetnew = db.ExecuteDataSet(dbCommand1);


            // Rows[0] throws if no template matches the name, so a missing format stops the whole
            // print before any bill is processed.
            byte[] arr = (byte[])formatdatasetnew.Tables[0].Rows[0]["bDocFile"];


            // Template is kept as a byte array because filling consumes the placeholders. Each
            // later bill reloads a clean copy from arr.
            Document Doc = new Document(new MemoryStream(arr));



            DataRow[] drsm, drTrans = null;
            // One iteration per bill id. nextbillcopy is advanced in step with i and drives the
            // file-break test further down.
            for (int i = 1; i <= maxrf; i++, nextbillcopy++)
            {
                if (i > 1)
                    Doc = new Document(new MemoryStream(arr));

                Billid = Convert.ToInt32(billarry[i - 1]);

                // Each field can appear in the template in two spellings, square brackets or
                // guillemets, so both are replaced. The two false arguments request
                // case-insensitive, non-whole-word matching.
                Doc.Range.Replace("[Bankname]", bank, false, false);
                Doc.Range.Replace("«Bankname»", bank, false, false);
                Doc.Range.Replace("[Bankbranch]", bnkbr, false, false);
                Doc.Range.Replace("[BankUPI]", bnkupi, false, false);
                Doc.Range.Replace("«BankUPI»", bnkupi, false, false);
                Doc.Range.Replace("«Bankbranch»", bnkbr, false, false);
                Doc.Range.Replace("[Bankacno]", bnkacno, false, false);
                Doc.Range.Replace("«Bankacno»", bnkacno, false, false);
                Doc.Range.Replace("[Bankacname]", bnkacnm, false, false);
                Doc.Range.Replace("«Bankacname»", bnkacnm, false, false);
                Doc.Range.Replace("[BankIFSC]", BANifscode, false, false);
                Doc.Range.Replace("«BankIFSC»", BANifscode, false, false);
                Doc.Range.Replace("[Bankname2]", bank2, false, false);
                Doc.Range.Replace("«Bankname2»", bank2, false, false);
                Doc.Range.Replace("[Bankbranch2]", bnkbr2, false, false);
                Doc.Range.Replace("«Bankbranch2»", bnkbr2, false, false);
                Doc.Range.Replace("[Bankacno2]", bnkacno2, false, false);
                Doc.Range.Replace("«Bankacno2»", bnkacno2, false, false);
                Doc.Range.Replace("[Bankacname2]", bnkacnm2, false, false);
                Doc.Range.Replace("«Bankacname2»", bnkacnm2, false, false);
                Doc.Range.Replace("[BankIFSC2]", BAN2ifscode, false, false);
                Doc.Range.Replace("«BankIFSC2»", BAN2ifscode, false, false);
                Doc.Range.Replace("[COMPNAME]", companynm, false, false);
                Doc.Range.Replace("«Company Name»", companynm, false, false);
                Doc.Range.Replace("[CMPGSTIN]", gstinno, false, false);
                Doc.Range.Replace("«CMPGSTIN»", gstinno, false, false);
                Doc.Range.Replace("[MSMENO]", MSMEno, false, false);
                Doc.Range.Replace("«MSMENO»", MSMEno, false, false);
                Doc.Range.Replace("[COMPTYPE]", bType, false, false);
                Doc.Range.Replace("«Company Type»", bType, false, false);
                // Both forms receive the street and area lines together.
                Doc.Range.Replace("[CMPADD]", compadd + " " + Address2, false, false);
                Doc.Range.Replace("«Company Address»", compadd + " " + Address2, false, false);
                Doc.Range.Replace("[CMPPHONE]", compphone, false, false);
                Doc.Range.Replace("«Company Phone»", compphone, false, false);
                Doc.Range.Replace("[InputField1Head]", Inputfieldcaption1, false, false);
                Doc.Range.Replace("«InputField1Head»", Inputfieldcaption1, false, false);
                Doc.Range.Replace("«InputField1Caption»", Inputfieldcaption1, false, false);
                Doc.Range.Replace("[InputField2head]", Inputfieldcaption2, false, false);
                Doc.Range.Replace("«InputField2head»", Inputfieldcaption2, false, false);
                Doc.Range.Replace("«InputField2Caption»", Inputfieldcaption2, false, false);

                // Tax registration prints only when service tax is applicable (stxe 1) and a
                // number exists. Otherwise both placeholders are cleared so the marker text does
                // not show on the bill.
                if (stxe == 1)
                {
                    if (staxReg.Trim() != "")
                    {
                        Doc.Range.Replace("[SREGNO]", staxReg, false, false);
                        Doc.Range.Replace("«Tax Reg no»", staxReg, false, false);
                    }
                    else
                    {
                        Doc.Range.Replace("[SREGNO]", "", false, false);
                        Doc.Range.Replace("«Tax Reg no»", "", false, false);
                    }
                }
                else
                {
                    Doc.Range.Replace("[SREGNO]", "", false, false);
                    Doc.Range.Replace("«Tax Reg no»", "", false, false);
                }
                Doc.Range.Replace("[PANNO]", CIN_no, false, false);
                Doc.Range.Replace("«PAN»", CIN_no, false, false);
                // Party, bill, tax and item values are cleared per bill, so a bill id with no
                // master row prints blank fields rather than the previous bill's values.
                PartyGstnNo = name = refno = GAddress = bill_date = code = "";
                BillNo = LUTNO = Forum = Caseref = PgstnNo = Sacdesc = firmname = UTRIGST = "";
                srtax = swtax = kkstax = edcess = redcess = SGST_Amount = CGST_Amount = IGST_Amount = 0;
                // An empty transaction array means a bill with no master row still runs the
                // slot-blanking loop and prints an empty item table.
                drTrans = new DataRow[0];
                dtrefbill = null;

                // Filter picks this bill's master row from the batch result. Without a match,
                // party and tax fields keep the blanks set above.
                if ((drsm = dsBillMaster.Tables[0].Select("bill_id=" + Billid.ToString())).Length > 0)
                {
            

                    BillNo = Convert.ToString(drsm[0]["Bill_no"]);
                    if (autoReconile == "1")
                    {
                        // Pending bills are looked up by the party's code, the company and this
                        // bill's date, then passed with the current bill number to
                        // set_pendingBills. The table feeds the outstanding block further down.
                        dtrefbill = SelectPendingBillsP(drsm[0]["codeno"].ToString(), Company_Id.ToString(), drsm[0]["Bill_Date"].ToString()).Tables[0];
                        if (dtrefbill != null)
                            dtrefbill = set_pendingBills(dtrefbill, BillNo);
                    }

                    dbCommand1.Dispose();

                    psupply = drsm[0]["place_ofsupply"].ToString() + " " + drsm[0]["statecode"].ToString();

                    Doc.Range.Replace("[PLACEOFSUPP]", psupply, false, false);
                    Doc.Range.Replace("«PLACEOFSUPP»", psupply, false, false);

    

                    drTrans = dsBillTrans.Tables[0].Select("bill_id=" + Billid.ToString());
                    PgstnNo = Convert.ToString(drsm[0]["GstinNo"]);
                    // Blank party GSTIN is replaced by visible text instead of leaving the field
                    // empty.
                    if (PgstnNo.Trim() == "")
                        PgstnNo = "GSTIN Not Provided ";
                    Forum = Convert.ToString(drsm[0]["Forum"]);
                    Caseref = Convert.ToString(drsm[0]["caseref"]);
                    code = Convert.ToString(drsm[0]["CodeNo"]);
                    UTRIGST = Convert.ToString(drsm[0]["apply_UTGST"]);
                    // Date text follows the server's current culture short-date pattern.
                    bill_date = Convert.ToDateTime(drsm[0]["Bill_Date"]).ToShortDateString();

                    BillNo = Convert.ToString(drsm[0]["Bill_no"]);
                    LUTNO = Convert.ToString(drsm[0]["LUTNO"]);

                    srtax = Convert.ToDouble(return_Double(drsm[0]["Stax_Amount"].ToString()));
                    edcess = Convert.ToDouble(return_Double(drsm[0]["EdCess_Amount"].ToString()));
                    swtax = Convert.ToDouble(return_Double(drsm[0]["SWCess_Amount"].ToString()));
                    kkstax = Convert.ToDouble(return_Double(drsm[0]["KKCess_Amount"].ToString()));
                    redcess = Convert.ToDouble(return_Double(drsm[0]["HEdCess_Amount"].ToString()));

                    SGST_Amount = Convert.ToDouble(return_Double(drsm[0]["SGST_Amount"].ToString()));
                    CGST_Amount = Convert.ToDouble(return_Double(drsm[0]["CGST_Amount"].ToString()));
                    IGST_Amount = Convert.ToDouble(return_Double(drsm[0]["IGST_Amount"].ToString()));

                    // Cost center id resolves to a name that prefixes the bill number when
                    // Print_CostCetnerNo is 1.
                    iassno = Convert.ToInt32(drsm[0]["CostCenterID"]);
                    Pridedor coffice = new Pridedor();
                    Sacdesc = get_CostCenterName(db, Company_Id, iassno);
                    string pacc = "";

                    coffice.GetClientDetail("Name", code, 0);
                    // Rows[0] throws when the client code has no record. The address row falls
                    // back to a second lookup when the first returns null.
                    DataRow dr1 = GetClientDetail("Name", code, 0, true).Rows[0];
                    DataRow dr = coffice.GetClientDetailAddressDro(code);

                    if (dr == null)
                        dr = coffice.GetClientDetailAddressDro("Address", code, 0, 2);
                    // Mobile comes from the party's default address row whose change date is
                    // empty. It is appended to the address only when both are non-blank.
                    pacc = new CalriMex.CommFunctions.dataConnSQL().ExecSclrQryText("select " +
                        "  mobile from pmadd where CodeNo = '" + code.Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");
                    if (dr1["prefix"].ToString().Trim() != "")
                        name = dr1["prefix"].ToString().Trim() + " " + dr1["name"].ToString().Trim();
                    else
                        name = dr1["name"].ToString().Trim();
                    PartyGstnNo = dr1["paccno"].ToString().Trim();
                    // code now holds the reference code, and that value fills the CODENO
                    // placeholder further down.
                    code = dr1["RefCodeNo"].ToString();
                    GAddress = dr != null ? Convert.ToString(dr["FullAddress"]).Trim() : "";
                    refno = dr != null ? Convert.ToString(dr["mailid1"]).Trim() : "";
                    if (pacc.Trim() != "" && GAddress.Trim() != "")
                        GAddress = GAddress + " Phone : " + pacc;

                    // Firm name is the business prefix and name. When both are blank it falls back
                    // to the party's own name.
                    firmname = dr1["bprefix"].ToString() + " " + dr1["businessnm"].ToString();
                    firmname = firmname.Trim();
                    if (firmname.Trim() == "")
                        firmname = dr1["name"].ToString().Trim();
                }





                // Outstanding block lists every pending bill except the current one and totals
                // their amounts. Example: pending bills with amounts 500 and 300 plus the current
                // bill give two listed rows and a total of 800. If nothing remains above zero, the
                // placeholder is cleared even though a header was built.
                if ((autoReconile == "1") && (dtrefbill != null))
                {
                    String prevbill;
                    string Parameter, rparameter = "", finalparameter2, outstadingstr = "";
                    decimal outstanding;
                    outstanding = 0;
                    if (dtrefbill.Rows.Count > 0)
                    {
                        rparameter = "Outstanding bills";
                        // Columns are fixed-width, padded to 20 characters, and rows are joined
                        // with Word line breaks so they stay inside the single placeholder.
                        rparameter = rparameter + ControlChar.LineBreak + "Bill No".PadRight(20, ' ') + "Date".PadLeft(20, ' ') + "Amount".PadLeft(20, ' ');
                    }
                    for (int j = 0; j < dtrefbill.Rows.Count; j++)
                    {
                        if (dtrefbill.Rows[j]["bill_no"].ToString().Trim() != BillNo)
                        {
                            outstadingstr = dtrefbill.Rows[j]["bill_date"].ToString();
                            // Blank dates are kept blank. Other dates are reformatted as
                            // day/abbreviated month/year.
                            if (outstadingstr.Trim() != "")
                                outstadingstr = Convert.ToDateTime(outstadingstr).ToString("dd/MMM/yyyy");
                            prevbill = dtrefbill.Rows[j]["bill_no"].ToString();
                            string newprevbill;
                            newprevbill = prevbill;

                            string amounts = dtrefbill.Rows[j]["amt"].ToString();
                            Parameter = newprevbill.PadRight(20, ' ') + outstadingstr.PadRight(20, ' ') + amounts.PadLeft(20, ' ');


                            rparameter = rparameter + ControlChar.LineBreak + Parameter;
                            // Convert.ToDecimal throws if an amount cell is not numeric, and that
                            // aborts the whole print.
                            outstanding = outstanding + Convert.ToDecimal(dtrefbill.Rows[j]["amt"].ToString());
                        }
                    }

                    if (outstanding > 0)
                    {
                        // Total row is 20 spaces, then "Total" right-aligned in 22 characters,
                        // then the amount right-aligned in 30.
                        finalparameter2 = " ".PadRight(20, ' ') + "Total".PadLeft(22, ' ') + outstanding.ToString().PadLeft(30, ' ');
                        rparameter = rparameter + ControlChar.LineBreak + finalparameter2;
                        Doc.Range.Replace("[OUTSTADINGBILL]", rparameter, false, false);
                        Doc.Range.Replace("«OUTSTADINGBILL»", rparameter, false, false);
                    }
                    else
                    {
                        Doc.Range.Replace("[OUTSTADINGBILL]", "", false, false);
                        Doc.Range.Replace("«OUTSTADINGBILL»", "", false, false);
                    }
                }
                else
                {
                    Doc.Range.Replace("[OUTSTADINGBILL]", "", false, false);
                    Doc.Range.Replace("«OUTSTADINGBILL»", "", false, false);
                }
                Doc.Range.Replace("[NAME]", name, false, false);
                Doc.Range.Replace("«PartyName»", name, false, false);
                Doc.Range.Replace("[PartyPanNo]", PartyGstnNo, false, false);
                Doc.Range.Replace("«PartyPanNo»", PartyGstnNo, false, false);
                Doc.Range.Replace("[DATE]", bill_date, false, false);
                Doc.Range.Replace("«BillDate»", bill_date, false, false);
                Doc.Range.Replace("[PGSTIN]", PgstnNo, false, false);
                Doc.Range.Replace("«PGSTIN»", PgstnNo, false, false);
                Doc.Range.Replace("[FNAME]", firmname, false, false);
                Doc.Range.Replace("«firmName»", firmname, false, false);
                Doc.Range.Replace("[InputField1]", Forum, false, false);
                Doc.Range.Replace("«InputField1»", Forum, false, false);
                Doc.Range.Replace("«InputField1Value»", Forum, false, false);
                Doc.Range.Replace("[InputField2]", Caseref, false, false);
                Doc.Range.Replace("«InputField2»", Caseref, false, false);
                Doc.Range.Replace("«InputField2Value»", Caseref, false, false);

                // Cost-center name is prefixed only when a name was found and the company setting
                // Print_CostCetnerNo is 1. Example: name "MUM" and bill "45" print "MUM/45".
                if (Sacdesc != "")
                {
                    
                    if (costCenterNo == 1)
                    {
                        Doc.Range.Replace("[BILLNO]", Sacdesc + "/" + BillNo, false, false);
                        Doc.Range.Replace("«BILLNO»", Sacdesc + "/" + BillNo, false, false);
                    }
                    else
                    {
                        Doc.Range.Replace("[BILLNO]", BillNo, false, false);
                        Doc.Range.Replace("«BILLNO»", BillNo, false, false);
                    }
                }
                else
                {
                    Doc.Range.Replace("[BILLNO]", BillNo, false, false);
                    Doc.Range.Replace("«BILLNO»", BillNo, false, false);
                }

                Doc.Range.Replace("[LUTNO]", LUTNO, false, false);
                Doc.Range.Replace("«LUTNO»", LUTNO, false, false);
                Doc.Range.Replace("[ADDRESS]", GAddress, false, false);
                Doc.Range.Replace("«Party Address»", GAddress, false, false);
                Doc.Range.Replace("[Party Email]", refno, false, false);
                Doc.Range.Replace("«Party Email»", refno, false, false);

                // Print_CodeOrBill 0 hides the party code. Any other value prints it.
                if (ftms == 0)
                {
                    Doc.Range.Replace("[CODENO]", "", false, false);
                    Doc.Range.Replace("«CODENO»", "", false, false);
                }
                else
                {
                    Doc.Range.Replace("[CODENO]", code, false, false);
                    Doc.Range.Replace("«CODENO»", code, false, false);
                }
                double tot;
                zctr = 1;
                ctrsrc = false;

                tot = 0;
                // Item rows map to fixed template slots. Rows 1–9 use [ITEMn1]–[ITEMn5], row 10
                // uses [IT101]–[IT105], and from row 11 on zctr restarts at 1 with names
                // [ITk11]–[ITk15]. Example: row 12 has zctr 2, so it fills [IT211] with serial 12.
                // A row whose slot is missing from the template is not printed, because Replace
                // finds nothing.
                for (fcr = 0; fcr < drTrans.Length; fcr++)
                {
                    var rsr = "";
                    itemamt = rsr;
                    code = rsr;
                    Name_Id = rsr;
                    billno = rsr;
                    Srname1 = rsr;
                    
                    Name_Id = zctr.ToString();
                    code = Convert.ToString(drTrans[fcr]["Particular"]);
                    billno = Convert.ToString(drTrans[fcr]["Ass_Year"]);
                    itemamt = Convert.ToString(drTrans[fcr]["Amount"]);
                    Srname1 = Convert.ToString(drTrans[fcr]["servicecode"]);
                   

                    // Running total uses the unrounded amount, while the printed item amount is
                    // rounded or given two decimals. Example: 1234.5 prints "1235" with rounding
                    // on, "1234.50" with it off.
                    tot += Convert.ToDouble(return_Double(drTrans[fcr]["Amount"].ToString()));
                    // With rounding on, the "#######" format prints a zero amount as an empty
                    // string, not "0".
                    if (staxRound == 1)
                        itemamt = (Math.Round(Convert.ToDouble(return_Double(itemamt)), 0).ToString("#######"));
                    else
                        itemamt = (Convert.ToDouble(return_Double(itemamt)).ToString("#######0.00"));
                    // Eleventh row switches to the second slot scheme. ctrsrc keeps later rows in
                    // the last branch even after zctr is reset.
                    if (fcr == 10)
                    {
                        zctr = 1;
                        ctrsrc = true;
                    }
                    if ((fcr < 9) && ctrsrc == false)
                    {
                        Doc.Range.Replace("[ITEM" + zctr.ToString() + "1]", Name_Id, false, false);
                        Doc.Range.Replace("[ITEM" + zctr.ToString() + "2]", code, false, false);
                        Doc.Range.Replace("[ITEM" + zctr.ToString() + "3]", billno, false, false);
                        Doc.Range.Replace("[ITEM" + zctr.ToString() + "4]", itemamt, false, false);
                        Doc.Range.Replace("[ITEM" + zctr.ToString() + "5]", Srname1, false, false);
                        Doc.Range.Replace("«ITEM" + zctr.ToString() + "1»", Name_Id, false, false);
                        Doc.Range.Replace("«ITEM" + zctr.ToString() + "2»", code, false, false);
                        Doc.Range.Replace("«ITEM" + zctr.ToString() + "3»", billno, false, false);
                        Doc.Range.Replace("«ITEM" + zctr.ToString() + "4»", itemamt, false, false);
                        Doc.Range.Replace("«ITEM" + zctr.ToString() + "5»", Srname1, false, false);
                    }
                    else if (fcr == 9 && ctrsrc == false)
                    {
                        Doc.Range.Replace("[IT101]", Name_Id, false, false);
                        Doc.Range.Replace("[IT102]", code, false, false);
                        Doc.Range.Replace("[IT103]", billno, false, false);
                        Doc.Range.Replace("[IT104]", itemamt, false, false);
                        Doc.Range.Replace("[IT105]", Srname1, false, false);

                        Doc.Range.Replace("«IT101»", Name_Id, false, false);
                        Doc.Range.Replace("«IT102»", code, false, false);
                        Doc.Range.Replace("«IT103»", billno, false, false);
                        Doc.Range.Replace("«IT104»", itemamt, false, false);
                        Doc.Range.Replace("«IT105»", Srname1, false, false);
                    }
                    else
                    {
                        // Serial for rows 12 onward is zctr plus 10. Row 11 keeps "11" because its
                        // serial was taken before the reset.
                        if (zctr > 1)
                        {
                            Name_Id = Convert.ToString(Convert.ToInt32(Name_Id) + 10);
                        }
                        Doc.Range.Replace("[IT" + zctr.ToString() + "11]", Name_Id, false, false);
                        Doc.Range.Replace("[IT" + zctr.ToString() + "12]", code, false, false);
                        Doc.Range.Replace("[IT" + zctr.ToString() + "13]", billno, false, false);
                        Doc.Range.Replace("[IT" + zctr.ToString() + "14]", itemamt, false, false);
                        Doc.Range.Replace("[IT" + zctr.ToString() + "15]", Srname1, false, false);
                        Doc.Range.Replace("«IT" + zctr.ToString() + "11»", Name_Id, false, false);
                        Doc.Range.Replace("«IT" + zctr.ToString() + "12»", code, false, false);
                        Doc.Range.Replace("«IT" + zctr.ToString() + "13»", billno, false, false);
                        Doc.Range.Replace("«IT" + zctr.ToString() + "14»", itemamt, false, false);
                        Doc.Range.Replace("«IT" + zctr.ToString() + "15»", Srname1, false, false);
                    }
                    zctr++;

                }

                // Unused slots up to the 31st row are filled with blanks so the template's unused
                // markers vanish. The fcr == 10 reset keeps slot names identical to those of the
                // filling loop.
                if (fcr <= 30)
                {
                    for (; fcr <= 30; fcr++)
                    {
                        var rsr = "";
                        itemamt = rsr;
                        code = rsr;
                        Name_Id = rsr;
                        billno = rsr;
                        Srname1 = rsr;
                        if (fcr == 10)
                            zctr = 1;
                        if (fcr < 9)
                        {
                            Doc.Range.Replace("[ITEM" + zctr.ToString() + "1]", Name_Id, false, false);
                            Doc.Range.Replace("[ITEM" + zctr.ToString() + "2]", code, false, false);
                            Doc.Range.Replace("[ITEM" + zctr.ToString() + "3]", billno, false, false);
                            Doc.Range.Replace("[ITEM" + zctr.ToString() + "4]", itemamt, false, false);
                            Doc.Range.Replace("[ITEM" + zctr.ToString() + "5]", Srname1, false, false);
                            Doc.Range.Replace("«ITEM" + zctr.ToString() + "1»", Name_Id, false, false);
                            Doc.Range.Replace("«ITEM" + zctr.ToString() + "2»", code, false, false);
                            Doc.Range.Replace("«ITEM" + zctr.ToString() + "3»", billno, false, false);
                            Doc.Range.Replace("«ITEM" + zctr.ToString() + "4»", itemamt, false, false);
                            Doc.Range.Replace("«ITEM" + zctr.ToString() + "5»", Srname1, false, false);
                        }
                        else if (fcr == 9)
                        {
                            Doc.Range.Replace("[IT101]", Name_Id, false, false);
                            Doc.Range.Replace("[IT102]", code, false, false);
                            Doc.Range.Replace("[IT103]", billno, false, false);
                            Doc.Range.Replace("[IT104]", itemamt, false, false);
                            Doc.Range.Replace("[IT105]", Srname1, false, false);
                            Doc.Range.Replace("«IT101»", Name_Id, false, false);
                            Doc.Range.Replace("«IT102»", code, false, false);
                            Doc.Range.Replace("«IT103»", billno, false, false);
                            Doc.Range.Replace("«IT104»", itemamt, false, false);
                            Doc.Range.Replace("«IT105»", Srname1, false, false);

                        }
                        else
                        {
                            Doc.Range.Replace("[IT" + zctr.ToString() + "11]", Name_Id, false, false);
                            Doc.Range.Replace("[IT" + zctr.ToString() + "12]", code, false, false);
                            Doc.Range.Replace("[IT" + zctr.ToString() + "13]", billno, false, false);
                            Doc.Range.Replace("[IT" + zctr.ToString() + "14]", itemamt, false, false);
                            Doc.Range.Replace("[IT" + zctr.ToString() + "15]", Srname1, false, false);
                            Doc.Range.Replace("«IT" + zctr.ToString() + "11»", Name_Id, false, false);
                            Doc.Range.Replace("«IT" + zctr.ToString() + "12»", code, false, false);
                            Doc.Range.Replace("«IT" + zctr.ToString() + "13»", billno, false, false);
                            Doc.Range.Replace("«IT" + zctr.ToString() + "14»", itemamt, false, false);
                            Doc.Range.Replace("«IT" + zctr.ToString() + "15»", Srname1, false, false);
                        }
                        zctr++;
                    }
                }
                Name_Id = "";
                code = "Total";
                // billno is reused here to hold the formatted items total. With rounding on, a
                // zero total prints as an empty string.
                billno = Convert.ToString(tot);
                if (staxRound == 1)
                    billno = (Math.Round(Convert.ToDouble(return_Double(billno)), 0).ToString("#######"));
                else
                    billno = (Convert.ToDouble(return_Double(billno)).ToString("#######0.00"));
                Doc.Range.Replace("[TOTAL]", billno, false, false);
                Doc.Range.Replace("«TOTAL»", billno, false, false);

                // Tax block runs when any tax amount is above zero. Each tax is formatted, placed,
                // and then added to tot, so the grand total includes taxes. Each tax with no
                // amount has its placeholders cleared.
                if ((srtax > 0 || swtax > 0 || kkstax > 0 || edcess > 0 || redcess > 0 || SGST_Amount > 0 || CGST_Amount > 0 || IGST_Amount > 0))
                {

                    if (SGST_Amount > 0)
                    {
                        strval = Convert.ToString(SGST_Amount);
                        if (staxRound == 1)
                        {
                            if (strval == "0")
                                strval = "0";
                            else
                                strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        }
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[SGSTAMT]", strval, false, false);
                        Doc.Range.Replace("«SGSTAMT»", strval, false, false);

                        // apply_UTGST is compared after trim and upper-casing, so "True" and
                        // "true" both switch the label to UTGST. The label text itself is fixed
                        // and does not come from the bill.
                        if (UTRIGST.Trim().ToUpper() == "TRUE")
                        {
                            billname = "UTGST @ 9%";
                            Doc.Range.Replace("[SGSTLBL]", billname, false, false);
                            Doc.Range.Replace("«SGSTLBL»", billname, false, false);
                        }
                        else
                        {

                            billname = "SGST @ 9%";
                            Doc.Range.Replace("[SGSTLBL]", billname, false, false);
                            Doc.Range.Replace("«SGSTLBL»", billname, false, false);
                        }

                        // The formatted value is added, so with rounding on the grand total sums
                        // the rounded tax figures.
                        tot += Convert.ToDouble(return_Double(strval));
                    }
                    else
                    {
                        Doc.Range.Replace("[SGSTAMT]", "", false, false);
                        Doc.Range.Replace("«SGSTAMT»", "", false, false);
                        Doc.Range.Replace("[SGSTLBL]", "", false, false);
                        Doc.Range.Replace("«SGSTLBL»", "", false, false);
                    }

                    if (CGST_Amount > 0)
                    {
                        strval = Convert.ToString(CGST_Amount);
                        if (staxRound == 1)
                        {
                            if (strval == "0")
                                strval = "0";
                            else
                                strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        }
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[CGSTAMT]", strval, false, false);
                        Doc.Range.Replace("«CGSTAMT»", strval, false, false);

                        billname = "CGST @ 9%";
                        Doc.Range.Replace("[CGSTLBL]", billname, false, false);
                        Doc.Range.Replace("«CGSTLBL»", billname, false, false);

                        tot += Convert.ToDouble(return_Double(strval));
                    }
                    else
                    {
                        Doc.Range.Replace("[CGSTAMT]", "", false, false);
                        Doc.Range.Replace("«CGSTAMT»", "", false, false);
                        Doc.Range.Replace("[CGSTLBL]", "", false, false);
                        Doc.Range.Replace("«CGSTLBL»", "", false, false);
                    }
                    if (IGST_Amount > 0)
                    {
                        strval = Convert.ToString(IGST_Amount);
                        if (staxRound == 1)
                        {
                            if (strval == "0")
                                strval = "0";
                            else
                                strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        }
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[IGSTAMT]", strval, false, false);
                        Doc.Range.Replace("«IGSTAMT»", strval, false, false);

                        billname = "IGST @ 18%";
                        Doc.Range.Replace("[IGSTLBL]", billname, false, false);
                        Doc.Range.Replace("«IGSTLBL»", billname, false, false);

                        tot += Convert.ToDouble(return_Double(strval));
                    }
                    else
                    {
                        Doc.Range.Replace("[IGSTAMT]", "", false, false);
                        Doc.Range.Replace("«IGSTAMT»", "", false, false);
                        Doc.Range.Replace("[IGSTLBL]", "", false, false);
                        Doc.Range.Replace("«IGSTLBL»", "", false, false);
                    }
                    // SWCESS and KKCESS are filled only when service tax is positive. Otherwise
                    // they are cleared together with SERVICETAX.
                    if (srtax > 0)
                    {
                        strval = Convert.ToString(srtax);
                        if (staxRound == 1)
                            strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[SERVICETAX]", strval, false, false);
                        Doc.Range.Replace("«SERVICETAX»", strval, false, false);
                        tot += srtax;
                        strval = Convert.ToString(swtax);
                        if (staxRound == 1)
                        {
                            if (strval == "0")
                                strval = "0";
                            else
                                strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        }
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[SWCESS]", strval, false, false);
                        Doc.Range.Replace("«SWCESS»", strval, false, false);
                        tot += Convert.ToDouble(return_Double(strval));

                        strval = Convert.ToString(kkstax);
                        if (staxRound == 1)
                        {
                            if (strval == "0")
                                strval = "0";
                            else
                                strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                        }
                        else
                            strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                        Doc.Range.Replace("[KKCESS]", strval, false, false);
                        Doc.Range.Replace("«KKCESS»", strval, false, false);
                        tot += Convert.ToDouble(return_Double(strval));
                    }
                    else
                    {
                        Doc.Range.Replace("[SERVICETAX]", "", false, false);
                        Doc.Range.Replace("«SERVICETAX»", "", false, false);
                        Doc.Range.Replace("[SWCESS]", "", false, false);
                        Doc.Range.Replace("«SWCESS»", "", false, false);
                        Doc.Range.Replace("[KKCESS]", "", false, false);
                        Doc.Range.Replace("«KKCESS»", "", false, false);
                    }

                    // Education cess prints whenever the tax block runs. A zero cess gives
                    // Convert.ToString "0", which the check keeps, whereas "#######" would print
                    // nothing.
                    strval = Convert.ToString(edcess);
                    if (staxRound == 1)
                    {
                        if (strval == "0")
                            strval = "0";
                        else
                            strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                    }
                    else
                        strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                    Doc.Range.Replace("[EDCESS]", strval, false, false);
                    Doc.Range.Replace("«EDCESS»", strval, false, false);
                    tot += Convert.ToDouble(return_Double(strval));

                    strval = Convert.ToString(redcess);
                    if (staxRound == 1)
                    {
                        if (strval == "0")
                            strval = "0";
                        else
                            strval = (Math.Round(Convert.ToDouble(return_Double(strval)), 0).ToString("#######"));
                    }
                    else
                        strval = (Convert.ToDouble(return_Double(strval)).ToString("#######0.00"));
                    Doc.Range.Replace("[HEDCESS]", strval, false, false);
                    Doc.Range.Replace("«HEDCESS»", strval, false, false);
                    tot += Convert.ToDouble(return_Double(strval));

                }
                else
                {
                    // No tax amounts at all, so every tax value and label placeholder is cleared
                    // in both spellings.
                    Doc.Range.Replace("[SERVICETAX]", "", false, false);
                    Doc.Range.Replace("[EDCESS]", "", false, false);
                    Doc.Range.Replace("[SWCESS]", "", false, false);
                    Doc.Range.Replace("[KKCESS]", "", false, false);
                    Doc.Range.Replace("[HEDCESS]", "", false, false);
                    Doc.Range.Replace("«SERVICETAX»", "", false, false);
                    Doc.Range.Replace("«EDCESS»", "", false, false);
                    Doc.Range.Replace("«HEDCESS»", "", false, false);
                    Doc.Range.Replace("«SWCESS»", "", false, false);
                    Doc.Range.Replace("«KKCESS»", "", false, false);
                    Doc.Range.Replace("[SGSTAMT]", "", false, false);
                    Doc.Range.Replace("«SGSTAMT»", "", false, false);
                    Doc.Range.Replace("[CGSTAMT]", "", false, false);
                    Doc.Range.Replace("«CGSTAMT»", "", false, false);
                    Doc.Range.Replace("[IGSTAMT]", "", false, false);
                    Doc.Range.Replace("«IGSTAMT»", "", false, false);
                    Doc.Range.Replace("[SGSTLBL]", "", false, false);
                    Doc.Range.Replace("«SGSTLBL»", "", false, false);
                    Doc.Range.Replace("[CGSTLBL]", "", false, false);
                    Doc.Range.Replace("«CGSTLBL»", "", false, false);
                    Doc.Range.Replace("[IGSTLBL]", "", false, false);
                    Doc.Range.Replace("«IGSTLBL»", "", false, false);
                }





                // Zero total is spelled out directly. With rounding on, the rounded whole amount
                // goes to GetAmountInWords. Otherwise the words for the first part are followed by
                // get_amtDec's text for the decimals.
                if (tot == 0)
                    name = "Zero ";
                else
                {
                    if (staxRound == 1)
                        name = Func.GetAmountInWords(Math.Round(tot, 0).ToString("#######"), true);
                    else
                        name = (Func.GetAmountInWords(get_amtFirstpart(tot), false) + " " + get_amtDec(tot));
                }
                Doc.Range.Replace("[AMTWORD]", name, false, false);
                Doc.Range.Replace("«Amount in word»", name, false, false);

                // Grand total uses the same formatting as the items total but now includes every
                // tax added above.
                billno = Convert.ToString(tot);
                if (staxRound == 1)
                    billno = (Math.Round(Convert.ToDouble(return_Double(billno)), 0).ToString("#######"));
                else
                    billno = (Convert.ToDouble(return_Double(billno)).ToString("#######0.00"));
                Doc.Range.Replace("[GTOTAL]", billno, false, false);
                Doc.Range.Replace("«Grand Total»", billno, false, false);
                Doc.Range.Replace("[NOTE]", Note, false, false);
                Doc.Range.Replace("«NOTE»", Note, false, false);
                Doc.Range.Replace("[NOTE2]", Note2, false, false);
                Doc.Range.Replace("«NOTE2»", Note2, false, false);

                // Signing person and designation are cleared when blank so no marker remains.
                if (economictype != "")
                {
                    Doc.Range.Replace("[SIGN]", economictype, false, false);
                    Doc.Range.Replace("«Signing_Person»", economictype, false, false);
                }
                else
                {
                    Doc.Range.Replace("[SIGN]", "", false, false);
                    Doc.Range.Replace("«Signing_Person»", "", false, false);
                }
                if (desg != "")
                {
                    Doc.Range.Replace("[CMPDESIG]", desg, false, false);
                    Doc.Range.Replace("«CompDesig»", desg, false, false);
                }
                else
                {
                    Doc.Range.Replace("[CMPDESIG]", "", false, false);
                    Doc.Range.Replace("«CompDesig»", "", false, false);
                }



                // docorignal is the document being built. It restarts from this bill on the first
                // bill and on the first bill after a file break.
                if (i == 1 || blprntbl)
                    docorignal = Doc.Clone();




                // First bill already has one copy in the clone, so the loop adds noofcopyprint - 1
                // more, saving and reloading after each. With noofcopyprint 1 nothing is saved
                // here, and the file is written later.
                if (i == 1)
                {
                    ictr1 = 1;
                    for (; ictr1 < noofcopyprint; ictr1++)
                    {
                        docorignal.AppendDocument(Doc, ImportFormatMode.KeepSourceFormatting);
                        docorignal.Save(filenamedest, SaveFormat.Rtf);
                        docorignal = new Document(filenamedest);
                    }

                }
                else if (i > 0)
                {
                    // After a file break (blprntbl true), the next bill becomes the new base with
                    // its extra copies and is not saved. The following bill is then appended to it. The last bill
                    // is always written.
                    if (blprntbl == false || i == maxrf)
                    {
                        ictr1 = 1;
                        for (; ictr1 <= noofcopyprint; ictr1++)
                        {
                            // The last bill after a break is already the base clone, so its first
                            // append is skipped to avoid printing one copy too many.
                            if (i != maxrf || blprntbl != true || (i == maxrf && ictr1 > 1))
                            {
                                docorignal.AppendDocument(Doc, ImportFormatMode.KeepSourceFormatting);
                            }

                            docorignal.Save(filenamedest, SaveFormat.Rtf);
                            docorignal = new Document(filenamedest);
                        }
                        // Since nextbillcopy % 1 is always 0, billcopy advances after every save,
                        // and the next bill then starts a fresh base.
                        if (!(nextbillcopy % filePerfolder != 0))
                        {
                            billcopy++;
                            filenamedest = strBundlefolderpath + "//compubill_" + Return_fileNoSort(billcopy) + ".rtf";

                            blprntbl = true;
                        }
                    }
                    else
                    {
                        // Bill right after a break becomes the base. Its remaining copies are
                        // appended here without saving, and the following bill completes and
                        // writes the file.
                        if (blprntbl == true)
                            blprntbl = false;
                        for (ictr1 = 1; ictr1 < noofcopyprint; ictr1++)
                            docorignal.AppendDocument(Doc, ImportFormatMode.KeepSourceFormatting);

                    }
                }

            } // for i end

            // Merging runs only for batches. A single bill's document goes straight to its own
            // file below.
            succ = false;
            if (maxrf > 1)
                succ = true;

            if (succ == true)
            {

                string subfoldername = "FinalFiles";

                newFileCreate = 1;
                // Merged files go into a FinalFiles subfolder. Because Directory.GetFiles lists
                // only top-level files, this folder's contents never feed back into the merge.
                PdffolderPath = HttpContext.Current.Server.MapPath("~/Bill/formats/compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/" + subfoldername);
                filenamedest = PdffolderPath + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(newFileCreate) + ".rtf";

                if (!Directory.Exists(PdffolderPath))
                    System.IO.Directory.CreateDirectory(PdffolderPath);
                else
                {
                    //Delete existing files
                    filenames = Directory.GetFiles(PdffolderPath);
                    for (ic = 0; ic < filenames.Length; ic++)
                    {
                        File.Delete(filenames[ic].ToString());
                    }
                }



                // blprntbl is true here, since the last bill set it, and the first pass resets it.
                // Example with 120 temporary files: merged file 1 takes files 1–50, file 2 takes
                // 51–100, file 3 takes 101–120.
                filenames = Directory.GetFiles(strBundlefolderpath);
                docorignal = new Document();
                nextbillcopy = 1;
                filePerfolder = 50; // maximum number of bill will get printed in 1 doc.
                
                for (ic = 0; ic < filenames.Length; ic++)
                {
                    strtempfile = filenames[ic].ToString();
                    Doc = new Document(strtempfile);
                    if (ic == 0 || blprntbl)
                        docorignal = Doc.Clone();


                    // Same base-and-append pattern as the bill loop. The last file is appended
                    // unless it is already the fresh base, and every append is saved at once.
                    if (ic > 0 && (blprntbl == false || ic == filenames.Length - 1))
                    {
                        if (ic != filenames.Length - 1 || blprntbl != true)
                        {
                            docorignal.AppendDocument(Doc, ImportFormatMode.KeepSourceFormatting);
                        }
                        docorignal.Save(filenamedest, SaveFormat.Rtf);
                        docorignal = new Document(filenamedest);

                        // nextbillcopy counts temporary files here, not bills. Since each
                        // temporary file can hold two bills, a merged file can hold more than
                        // fifty bills.
                        if (!(nextbillcopy % filePerfolder != 0))
                        {
                            newFileCreate++;
                            filenamedest = PdffolderPath + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(newFileCreate) + ".rtf";
                            blprntbl = true;
                        }

                    }
                    else
                    {
                        if (blprntbl == true)
                            blprntbl = false;
                    }
                    nextbillcopy = nextbillcopy + 1;
                    // Each temporary file is deleted after being read, which empties the working
                    // folder.
                    File.Delete(strtempfile);
                }


                // With one temporary file, as with exactly two bills, the loop never saves, so the
                // base clone is written here.
                if (filenames.Length == 1)
                    docorignal.Save(filenamedest, SaveFormat.Rtf);

            } // if succ == true ends

            HttpContext.Current.Session["strpathonefile"] = "";
            // Single bill: the document with all its copies is written to the first temporary path
            // and returned. Its RTF text is also kept in Session["billrtf"].
            if (maxrf == 1)
            {
                docorignal.Save((filenamedest), SaveFormat.Rtf);

                print = File.ReadAllBytes(filenamedest);
                string filetext = File.ReadAllText(filenamedest);
                HttpContext.Current.Session["billrtf"] = filetext;
            }
            else
            {
                // If a break fired on the final save, filenamedest names a merged file that was
                // never written, so the number steps back to the last real file.
                if (!File.Exists(filenamedest))
                {
                    newFileCreate = newFileCreate - 1;
                    filenamedest = PdffolderPath + "//compubill_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(newFileCreate) + ".rtf";
                }

                // Only the last merged file is returned. For batches of 25 or more, the folder
                // path is stored in the session so the caller can reach the other merged files.
                print = File.ReadAllBytes(filenamedest);

                string filetext = File.ReadAllText(filenamedest);
                HttpContext.Current.Session["billrtf"] = filetext;
                if (maxrf < 25)
                    HttpContext.Current.Session["strpathonefile"] = "";
                else
                    HttpContext.Current.Session["strpathonefile"] = PdffolderPath;

                if (billcopy == 1)
                    File.Delete(filenamedest);
            }

            // For a single bill PdffolderPath is still empty, so this key is set to an empty
            // string.
            HttpContext.Current.Session["pdffilepath"] = PdffolderPath;
            return print;
        }

    }
}
