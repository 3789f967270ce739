/*
 * Builds debit/credit note output in RTF for one id or a tilde-separated list of ids and returns
 * the bytes of the resulting file. Company settings come from BillCom, while note headers, line
 * rows and the Word template come from three stored procedures. For each id, a fresh copy of the
 * template has its [TAG] and «Tag» placeholders replaced with party, item and tax values.
 * noofcopyprint copies of each filled note are appended into numbered RTF part files in a working
 * folder under Bill/formats. With several ids, those part files are merged in groups into a
 * FinalFiles subfolder and deleted, and session keys record the RTF text and folder paths.
 */
#region Directories

using Aspose.Words;
using CalriMex;
using CalriMex.Function;
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Runtime.InteropServices;
using System.Web;

#endregion

namespace Bill_Printing
{
    /// <summary>
    ///Debit Credit
    /// </summary>
   public partial class clsPrint
    {
        #region public functions

        /// <summary>
        ///Debit Credit
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="Billid"></param>
        /// <param name="Company_Id"></param>
       public byte[] Print_DebitCreditTmp(string filepath, int Billid, int Company_Id, Boolean bDoss, string Billidm, short noofcopyprint)
        {
            // Copied from company settings. When it is 1 and the cost center has a name, the
            // printed DC number becomes CostCenterName/DCNo.
            byte printCostCetnerNo = 0;
            int i = 0;
            // Number of the current part file. It is used as the cleanup loop index, put back to
            // 1, then raised each time a part file is closed in the bill loop.
            int Filenumber = 1;
            // Counts bills in step with filesplitAt during the bill loop. It is reset to 1 later
            // to count part files during the merge.
            int fileNumberm = 1;
            int FilenumberFinal = 1;
            // Carried between loop passes: true means the previous part file was just closed, so
            // the next bill must start a new document instead of appending. The merge loop reuses
            // it in the same sense.
            Boolean BmoreThanoneSplit = false;
            Boolean bSplitted = false;
            string strPan = "", Forum = "", caseRef = "";
            string CodeNo = "", Paymentdesc = "";
            string strcltaddress1 = "", PartyName = "";
            string billNote2 = "", CaseTradeMark = "", designation = "", strCmpName = "", strCmpAdd = "", strCmpPhone = "";
            string InputField1 = "", InputField2 = "";
            string DCNo = "", DCDate = "";
            string totlat = "", TotalAmtword = "", BillNo = "", gtotal = "", BilDate = "";
            double SBC = 0, KKC = 0, STax = 0, SWamt = 0, STaxamt = 0;
            int CostCenterid = 0;
            string CostCenterName = "";
            int CodeorBill = 0;
            string Staxregistration = "";
            int Staxapplicable = 0;
            string Bank_Acname = "", BankAcno = "", Bank_Branch = "";
            string BankIfscCode = "";
            // The working folder is named from the session Company_id and get_REMOTE_ADDR(), so
            // different companies and remote addresses write to different folders.
            string filenameP = HttpContext.Current.Server.MapPath("~/" + "Bill/formats/" + "renlarelDebitCredit_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR());

            // Name of the first part file, with Return_fileNoSort supplying the number part. It is
            // reassigned with the next Filenumber whenever a part file is closed.
            string FiletoSave = filenameP + "//" + "renlarelDebitCredit" + "_" + Return_fileNoSort(Filenumber) + ".rtf";
            string FiletoFinalSave = "";
            string strMergeFile = "";
            string BankName = "";
            // The folder is created on first use. CreateDirectory also creates any missing parent
            // folders.
            if (!Directory.Exists(filenameP))
            {
                // Try to create the directory.
                DirectoryInfo di = Directory.CreateDirectory(filenameP);
            }
            string[] files;
            //deleting files from same folder of server

            files = System.IO.Directory.GetFiles(filenameP);
            Filenumber = 0;
            while (Filenumber < files.Length)
            {
                if (files[Filenumber].ToString().Trim() != "Thumbs.db")
                {
                    System.IO.File.Delete(files[Filenumber].ToString());
                }
                Filenumber++;
            }
            // Filenumber served as the index above and is put back to 1 so that it matches the
            // name already in FiletoSave.
            Filenumber = 1;
            int remaining_filenumber = 1;
            int filesplitAt = 1;
            // Because filesplitEvery is 1 during the bill loop, fileNumberm % filesplitEvery is
            // always 0, and every closed part file moves to the next number. It becomes 12 before
            // merging.
            int filesplitEvery = 1;
            string i_bUtCess = "";
            string CMPGSTIN = "";
            string CMPTYPE = "";
            string PartyPAN = "";
            string PartyGSTIN = "";
            string AmtinhindiORenglish = "";
            string PaRtyemail = "";
            string signingPerson = "";
            // This single database object serves all three stored procedure calls and the cost
            // center lookup.
            Microsoft.Practices.EnterpriseLibrary.Data.Database globalWorkingdatabase = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            Staxapplicable = 0;
            double SGST_Amount = 0,IGST_Amount=0,CGST_Amount=0;
            // Company record loaded by id. Its fields fill the header, bank, tax, note and
            // signature placeholders for each bill in the run.
            BillCom ClsOld = new BillCom(Company_Id, "GETDETAILS");

            string CompanyName = ClsOld.Name;
             BankName = ClsOld.BankName;
            string State = ClsOld.State;
             CMPGSTIN = ClsOld.gstin;
             Bank_Branch = ClsOld.BankBranch;
            BankAcno = ClsOld.BankAcNo;
             Bank_Acname = ClsOld.BankAcName;
             BankIfscCode = ClsOld.BankIFSC;
            designation = ClsOld.Designation;
            printCostCetnerNo = ClsOld.Print_CostCetnerNo;
            strPan = ClsOld.Pan;
            CMPTYPE = ClsOld.Firm_Type;
            CaseTradeMark = ClsOld.Bill_Note1;
            billNote2 = ClsOld.Bill_Note2;
            InputField1 = ClsOld.InputCaption1;
            InputField2 = ClsOld.InputCaption2;
            strPan = ClsOld.Pan;
            Staxapplicable=ClsOld.Stax_Applicable;
            CodeorBill = ClsOld.Print_CodeOrBill;
            // Address parts are joined with single spaces, so a blank part leaves a double space
            // in the printed address.
            strCmpAdd = ClsOld.FlatNo + " " + ClsOld.Building + " " + ClsOld.Road + " " + ClsOld.Locality;
            strCmpName = ClsOld.Area + " " + ClsOld.City + "-" + ClsOld.Pin;
            strCmpPhone = "Phone : " + ClsOld.Phone1 + " " + ClsOld.Phone2 + " Fax : " + ClsOld.Fax ;

            Staxregistration = ClsOld.Stax_Registration;
            signingPerson = ClsOld.Signing_Person;
            string DebitCreditName = ClsOld.DebitCreditName;

            DataSet dsBillMaster = new DataSet();

            Document dstModel;
            Document dstFinal = new Document();

            int i_BillRange = 1;
            // Default list: Billid plus "~" split on '~'. For example, 45 gives {"45", ""}.
            // i_BillRange stays 1, so only the first element is read.
            string[] BillArr = ((System.Convert.ToString(Billid) + "~").Split('~'));
            // A non-empty Billidm replaces Billid, and its element count sets how many notes are
            // built. Each element must convert to an int when its turn comes, or Convert.ToInt32
            // throws.
            if ((Billidm ?? "") != "")
            {
                BillArr = Billidm.Split('~');
                i_BillRange = BillArr.Length;
            }

            // The whole id list becomes one value from Cerate_billidxml. That value is passed as
            // @ColumnValue to both range queries, so headers and line rows for all ids arrive in
            // two result sets rather than one query per id.
            string fileNameptint = Cerate_billidxml(BillArr);

            dsBillMaster = new DataSet();
            // Header rows for the range. Each bill later filters them in memory by DC_id and uses
            // only the first match.
            DbCommand dcBill = globalWorkingdatabase.GetStoredProcCommand("UspBillDCMaster");
            globalWorkingdatabase.AddInParameter(dcBill, "@QryType", System.Data.DbType.String, "GetBillByIdRange");
            globalWorkingdatabase.AddInParameter(dcBill, "@ColumnValue", System.Data.DbType.String, fileNameptint);
            dsBillMaster = globalWorkingdatabase.ExecuteDataSet(dcBill);

            DataSet dstrans = new DataSet();
            // Line rows for the range. Each bill takes every row whose DC_id matches, in table
            // order.
            dcBill = globalWorkingdatabase.GetStoredProcCommand("UspBillDCTran");
            globalWorkingdatabase.AddInParameter(dcBill, "@QryType", System.Data.DbType.String, "Gridrange");
            globalWorkingdatabase.AddInParameter(dcBill, "@ColumnValue", System.Data.DbType.String, fileNameptint);
            dstrans = globalWorkingdatabase.ExecuteDataSet(dcBill);

            // The template is selected by the company's DebitCreditName with formtype 2. The
            // Rows[0] access means a missing template raises an exception before any bill is
            // filled.
            DbCommand dcFormat = globalWorkingdatabase.GetStoredProcCommand("uspBillFormat");
            globalWorkingdatabase.AddInParameter(dcFormat, "@QryType", System.Data.DbType.String, "SELECTBYNAME");
            globalWorkingdatabase.AddInParameter(dcFormat, "@DocName", System.Data.DbType.String, DebitCreditName);
            globalWorkingdatabase.AddInParameter(dcFormat, "@formtype", System.Data.DbType.Int16, 2);
            DataSet dssq = globalWorkingdatabase.ExecuteDataSet(dcFormat);
            byte[] obyte = (byte[])(dssq.Tables[0].Rows[0]["bDocFile"]);
            MemoryStream strMemory = new MemoryStream(obyte);

            // The first bill fills this document. Later bills reopen the template from obyte.
            dstModel = new Document(strMemory);

            DataRow[] MMrow = null;
            DataRow[] MDrow = null;
            
            // One pass per id. fileNumberm advances together with filesplitAt, so the two stay
            // equal throughout this loop.
            for (filesplitAt = 1; filesplitAt <= i_BillRange; filesplitAt += 1, fileNumberm += 1)
            {
                // Range.Replace edits the document in place, and a replaced placeholder no longer
                // exists. Each later bill therefore needs a new document read from the template
                // bytes, not the one just filled.
                if (filesplitAt > 1)
                {
                    dstModel = new Document(new MemoryStream(obyte));
                }
                Billid = System.Convert.ToInt32(BillArr[filesplitAt - 1]);
                // Both placeholder spellings are replaced for every field, so a template may use
                // either style. The two false arguments turn off case matching and whole-word
                // matching.
                dstModel.Range.Replace("[Bankname]", BankName, false, false);
                dstModel.Range.Replace("«Bankname»", BankName, false, false);
                dstModel.Range.Replace("[Bankbranch]", Bank_Branch, false, false);
                dstModel.Range.Replace("«Bankbranch»", Bank_Branch, false, false);
                dstModel.Range.Replace("[Bankacno]", BankAcno, false, false);
                dstModel.Range.Replace("«Bankacno»", BankAcno, false, false);
                dstModel.Range.Replace("[Bankacname]", Bank_Acname, false, false);
                dstModel.Range.Replace("«Bankacname»", Bank_Acname, false, false);
                dstModel.Range.Replace("[BankIFSC]", BankIfscCode, false, false);
                dstModel.Range.Replace("«BankIFSC»", BankIfscCode, false, false);
                dstModel.Range.Replace("[COMPNAME]", CompanyName, false, false);
                dstModel.Range.Replace("«Company Name»", CompanyName, false, false);
                dstModel.Range.Replace("[CMPGSTIN]", CMPGSTIN, false, false);
                dstModel.Range.Replace("«CMPGSTIN»", CMPGSTIN, false, false);
                dstModel.Range.Replace("[COMPTYPE]", CMPTYPE, false, false);
                dstModel.Range.Replace("«Company Type»", CMPTYPE, false, false);
                dstModel.Range.Replace("[CMPADD]", strCmpAdd + " " + strCmpName, false, false);
                dstModel.Range.Replace("«Company Address»", strCmpAdd + " " + strCmpName, false, false);
                dstModel.Range.Replace("[CMPPHONE]", strCmpPhone, false, false);
                dstModel.Range.Replace("«Company Phone»", strCmpPhone, false, false);
                dstModel.Range.Replace("[InputField1Head]", InputField1, false, false);
                dstModel.Range.Replace("«InputField1Head»", InputField1, false, false);
                dstModel.Range.Replace("«InputField1Caption»", InputField1, false, false);
                dstModel.Range.Replace("[InputField2head]", InputField2, false, false);
                dstModel.Range.Replace("«InputField2head»", InputField2, false, false);
                dstModel.Range.Replace("«InputField2Caption»", InputField2, false, false);
                // The tax registration number prints only when Stax_Applicable is 1 and the number
                // is not blank. Otherwise both spellings are cleared so no placeholder text
                // remains.
                if (Staxapplicable == 1)
                {
                    if (Staxregistration.Trim() != "")
                    {
                        dstModel.Range.Replace("[SREGNO]", Staxregistration, false, false);
                        dstModel.Range.Replace("«Tax Reg no»", Staxregistration, false, false);
                    }
                    else
                    {
                        dstModel.Range.Replace("[SREGNO]", "", false, false);
                        dstModel.Range.Replace("«Tax Reg no»", "", false, false);
                    }
                }
                else
                {
                    dstModel.Range.Replace("[SREGNO]", "", false, false);
                    dstModel.Range.Replace("«Tax Reg no»", "", false, false);
                }
                dstModel.Range.Replace("[PANNO]", strPan, false, false);
                dstModel.Range.Replace("«PAN»", strPan, false, false);
                // Per-bill values are reset before lookup. An id with no header row then prints
                // empty party fields and zero amounts instead of the previous bill's data, and the
                // empty MDrow leaves all item slots blank.
                PartyPAN = ""; PartyName = ""; PaRtyemail = ""; strcltaddress1 = ""; DCDate = "";
                CodeNo = ""; PartyGSTIN = ""; DCNo = ""; BillNo = ""; BilDate = ""; Forum = ""; caseRef = ""; Paymentdesc = ""; CostCenterName = "";
                STax = 0; SWamt = 0; KKC = 0; STaxamt = 0; SBC = 0; SGST_Amount = 0; CGST_Amount = 0; IGST_Amount = 0;
                MDrow = new DataRow[0];
                // Header lookup for this id. The filter is built from the int, so it is a plain
                // numeric comparison.
                MMrow = dsBillMaster.Tables[0].Select("DC_id=" + Billid.ToString());
                if (MMrow.Length != 0)
                {
                    dcFormat.Dispose();
                    // For example, place_ofsupply "Kerala" with statecode "32" prints "Place of
                    // Supply : Kerala 32".
                    string Placeofsupp = "Place of Supply : " + MMrow[0]["place_ofsupply"].ToString() + " " + MMrow[0]["statecode"].ToString();
                    dstModel.Range.Replace("[PLACEOFSUPP]", Placeofsupp, false, false);
                    dstModel.Range.Replace("«PLACEOFSUPP»", Placeofsupp, false, false);

                    // Line rows are taken only when a header row exists.
                    MDrow = dstrans.Tables[0].Select("DC_id=" + Billid.ToString());
                    PartyGSTIN = System.Convert.ToString(MMrow[0]["GstinNo"]);
                    // A blank GSTIN prints as "GSTIN : Not Provided " rather than as an empty
                    // label.
                    if (PartyGSTIN.Trim() != "")
                    {
                        PartyGSTIN = "GSTIN : " + PartyGSTIN;
                    }
                    else
                    {
                        PartyGSTIN = "GSTIN : Not Provided ";
                    }
                    Forum = System.Convert.ToString(MMrow[0]["Forum"]);
                    caseRef = System.Convert.ToString(MMrow[0]["caseref"]);
                    CodeNo = System.Convert.ToString(MMrow[0]["CodeNo"]);
                    i_bUtCess = System.Convert.ToString(MMrow[0]["apply_UTGST"]);
                    Int32 i_clientName_ID = System.Convert.ToInt32(MMrow[0]["Name_Id"]);
                    // The DC date uses the server culture's short date format, while the bill date
                    // below is fixed to the dd-MMM-yyyy pattern.
                    DCDate = System.Convert.ToDateTime(MMrow[0]["DC_Date"]).ToShortDateString();
                    DCNo = System.Convert.ToString(MMrow[0]["DC_no"]);
                    BilDate = System.Convert.ToDateTime(MMrow[0]["Bill_date"]).ToString("dd-MMM-yyyy");
                    BillNo = System.Convert.ToString(MMrow[0]["Bill_no"]);
                    // Tax amounts are read as text through return_Double. Any of these eight
                    // values above zero switches on the tax section further down.
                    STax = System.Convert.ToDouble(return_Double(MMrow[0]["Stax_Amount"].ToString()));
                    SWamt = System.Convert.ToDouble(return_Double(MMrow[0]["SWCess_Amount"].ToString()));
                    KKC = System.Convert.ToDouble(return_Double(MMrow[0]["KKCess_Amount"].ToString()));
                    STaxamt = System.Convert.ToDouble(return_Double(MMrow[0]["EdCess_Amount"].ToString()));
                    SBC = System.Convert.ToDouble(return_Double(MMrow[0]["HEdCess_Amount"].ToString()));
                    SGST_Amount = System.Convert.ToDouble(return_Double(MMrow[0]["SGST_Amount"].ToString()));
                    CGST_Amount = System.Convert.ToDouble(return_Double(MMrow[0]["CGST_Amount"].ToString()));
                    IGST_Amount = System.Convert.ToDouble(return_Double(MMrow[0]["IGST_Amount"].ToString()));

                    // The cost center id must convert to int. get_CostCenterName turns it into the
                    // name used as the DC number prefix.
                    CostCenterid = System.Convert.ToInt32(MMrow[0]["CostCenterID"]);
                    CalriMex.Pridedor clsCoffice = new CalriMex.Pridedor();
                    CostCenterName = get_CostCenterName(globalWorkingdatabase,Company_Id, CostCenterid);
                    DataRow drclient;
                    DataRow drclientaddress;
                    string mobileno = "";

                    object[] obj = new object[100];
                    clsCoffice.GetClientDetail("Name", CodeNo, 0);
                    // The printed client row comes from this class's GetClientDetail call with the
                    // extra true argument. The Rows[0] access means a CodeNo without a client row
                    // raises an exception.
                    drclient = GetClientDetail("Name", CodeNo, 0, true).Rows[0];
                    // The address is first looked up by code alone. When that returns null, the
                    // four-argument overload is tried, and a null from both leaves address and
                    // email empty.
                    drclientaddress = clsCoffice.GetClientDetailAddressDro(CodeNo);
                    if (drclientaddress == null)
                    {
                        drclientaddress = clsCoffice.GetClientDetailAddressDro("Address", CodeNo, 0, 2);
                    }
                    // Reads the mobile number of the default address whose changedt is empty.
                    // Single quotes in CodeNo are doubled so the value stays inside the SQL string
                    // literal.
                    mobileno = new CalriMex.CommFunctions.dataConnSQL().ExecSclrQryText("select  mobile from pmadd where CodeNo = '" + CodeNo.Replace("'", "''") + "' AND IsDefault=1 and isnull(changedt,'') =  '' ");

                    PartyName = drclient["name"].ToString().Trim(); 
                    PartyPAN = drclient["paccno"].ToString().Trim();
                    // CodeNo is overwritten with RefCodeNo only after every lookup by the original
                    // code is done. [CODENO] prints this reference code.
                    CodeNo = drclient["RefCodeNo"].ToString();
                    strcltaddress1 =drclientaddress != null ? System.Convert.ToString(drclientaddress["FullAddress"]).Trim(): ""; 
                    PaRtyemail = drclientaddress != null ? System.Convert.ToString(drclientaddress["mailid1"]).Trim(): "";
                    // The phone is appended only when both mobile and address are present, so a
                    // client without an address shows no phone either.
                    if (mobileno.Trim() != "" && strcltaddress1.Trim() != "")
                    {
                        strcltaddress1 = strcltaddress1 + " Phone : " + mobileno;

                    }
                    // The firm name is bprefix and businessnm joined and trimmed. When both are
                    // blank, the client's name is used instead.
                    Paymentdesc = drclient["bprefix"].ToString() + " " + drclient["businessnm"].ToString();
                    Paymentdesc = Paymentdesc.Trim();
                    if (Paymentdesc.Trim() == "")
                    {
                        Paymentdesc = drclient["name"].ToString().Trim();
                    }
                }
                // These placeholders are filled even when no header row was found, in which case
                // they receive the empty values set before the lookup.
                dstModel.Range.Replace("[NAME]", PartyName, false, false);
                dstModel.Range.Replace("«PartyName»", PartyName, false, false);
                dstModel.Range.Replace("[PartyPanNo]", PartyPAN, false, false);
                dstModel.Range.Replace("«PartyPanNo»", PartyPAN, false, false);
                dstModel.Range.Replace("[DCDATE]", DCDate, false, false);
                dstModel.Range.Replace("«DCDate»", DCDate, false, false);
                // [DATE] and «Date» print the DC date, the same value as [DCDATE].
                dstModel.Range.Replace("[DATE]", DCDate, false, false);
                dstModel.Range.Replace("«Date»", DCDate, false, false);
                dstModel.Range.Replace("[PGSTIN]", PartyGSTIN, false, false);
                dstModel.Range.Replace("«PGSTIN»", PartyGSTIN, false, false);
                dstModel.Range.Replace("[FNAME]", Paymentdesc, false, false);
                dstModel.Range.Replace("«firmName»", Paymentdesc, false, false);
                dstModel.Range.Replace("[InputField1]", Forum, false, false);
                dstModel.Range.Replace("«InputField1»", Forum, false, false);
                dstModel.Range.Replace("«InputField1Value»", Forum, false, false);
                dstModel.Range.Replace("[InputField2]", caseRef, false, false);
                dstModel.Range.Replace("«InputField2»", caseRef, false, false);
                dstModel.Range.Replace("«InputField2Value»", caseRef, false, false);
                // With a cost center name and printCostCetnerNo set to 1, name "HO" and DCNo "15"
                // print "HO/15". In every other case only DCNo is printed.
                if (CostCenterName != "")
                {
                    if (printCostCetnerNo == 1)
                    {
                        dstModel.Range.Replace("[DCNO]", CostCenterName + "/" + DCNo, false, false);
                        dstModel.Range.Replace("«DCNO»", CostCenterName + "/" + DCNo, false, false);
                    }
                    else
                    {
                        dstModel.Range.Replace("[DCNO]", DCNo, false, false);
                        dstModel.Range.Replace("«DCNO»", DCNo, false, false);
                    }
                }
                else
                {
                    dstModel.Range.Replace("[DCNO]", DCNo, false, false);
                    dstModel.Range.Replace("«DCNO»", DCNo, false, false);
                }
                // The reference reads as BillNo, then " dt. ", then the dd-MMM-yyyy bill date.
                dstModel.Range.Replace("[REF]", BillNo + " dt. " + BilDate, false, false);
                dstModel.Range.Replace("«REF»", BillNo + " dt. " + BilDate, false, false);
                dstModel.Range.Replace("[ADDRESS]", strcltaddress1, false, false);
                dstModel.Range.Replace("«Party Address»", strcltaddress1, false, false);
                dstModel.Range.Replace("[Party Email]", PaRtyemail, false, false);
                dstModel.Range.Replace("«Party Email»", PaRtyemail, false, false);
                // Print_CodeOrBill 0 hides the client code. Any other value prints RefCodeNo.
                if (CodeorBill == 0)
                {
                    dstModel.Range.Replace("[CODENO]", "", false, false);
                    dstModel.Range.Replace("«CODENO»", "", false, false);
                }
                else
                {
                    dstModel.Range.Replace("[CODENO]", CodeNo, false, false);
                    dstModel.Range.Replace("«CODENO»", CodeNo, false, false);
                }

                // Running total: the raw line amounts first, then each tax as it is printed. The
                // result feeds the amount in words and [GTOTAL].
                double SubTotalnTotal = 0;
                int j = 0;
                int k = 1;
                bSplitted = false;
                j = 0;
                string ITEMCODE, ITEMDESC, AY, STAXRATE, item_Net;
                // Rows map to template slots by index j. j 0–8 fill [ITEMk1]–[ITEMk5] with k 1–9,
                // j 9 fills [IT101]–[IT105], and from j 10 on row j fills [IT(j-9)11]–[IT(j-9)15].
                // Suffixes 1–5 hold serial number, Particular, Ass_Year, Amount and servicecode.
                for (; j < MDrow.Length; j++)
                {
                    ITEMCODE = "";
                    ITEMDESC = "";
                    AY = "";
                    STAXRATE = "";
                    item_Net = "";
                    // The serial is taken from k before any reset, so row j=10 still prints 11.
                    ITEMCODE = System.Convert.ToString(k);
                    ITEMDESC = System.Convert.ToString(MDrow[j]["Particular"]);
                    AY = System.Convert.ToString(MDrow[j]["Ass_Year"]);
                    item_Net = System.Convert.ToString(MDrow[j]["Amount"]);
                    STAXRATE = System.Convert.ToString(MDrow[j]["servicecode"]);
                    // The unformatted amount is added, so rounding a printed line does not change
                    // the total.
                    SubTotalnTotal += System.Convert.ToDouble(return_Double(MDrow[j]["Amount"].ToString()));
                    // With staxRound 1, the amount is rounded to a whole number by Math.Round,
                    // which rounds to even (1234.5 becomes 1234). The "#######" format prints zero
                    // as an empty string. Otherwise "#######0.00" gives values such as 1234.50.
                    if (staxRound == 1)
                    {
                        item_Net = (Math.Round(System.Convert.ToDouble(return_Double(item_Net)), 0)).ToString("#######");
                    }
                    else
                    {
                        item_Net = System.Convert.ToDouble(return_Double(item_Net)).ToString("#######0.00");
                    }
                    // At the eleventh row k restarts at 1, and bSplitted stays true for the rest
                    // of this bill, sending all later rows to the [IT..1x] slots.
                    if (j == 10)
                    {
                        k = 1;
                        bSplitted = true;
                    }
                    if (j < 9 && bSplitted == false)
                    {
                        dstModel.Range.Replace("[ITEM" + k.ToString() + "1]", ITEMCODE, false, false);
                        dstModel.Range.Replace("[ITEM" + k.ToString() + "2]", ITEMDESC, false, false);
                        dstModel.Range.Replace("[ITEM" + k.ToString() + "3]", AY, false, false);
                        dstModel.Range.Replace("[ITEM" + k.ToString() + "4]", item_Net, false, false);
                        dstModel.Range.Replace("[ITEM" + k.ToString() + "5]", STAXRATE, false, false);
                    }
                    else if (j == 9 && bSplitted == false)
                    {
                        // The tenth row goes to the fixed [IT101]–[IT105] slots rather than to an
                        // [ITEM10x] name.
                        dstModel.Range.Replace("[IT101]", ITEMCODE, false, false);
                        dstModel.Range.Replace("[IT102]", ITEMDESC, false, false);
                        dstModel.Range.Replace("[IT103]", AY, false, false);
                        dstModel.Range.Replace("[IT104]", item_Net, false, false);
                        dstModel.Range.Replace("[IT105]", STAXRATE, false, false);
                    }
                    else
                    {
                        if (k > 1)
                        {
                            // After the restart, 10 is added to k to keep the serial running. For
                            // example, j=11 has k=2 and prints 12.
                            ITEMCODE = System.Convert.ToString(System.Convert.ToInt32(ITEMCODE) + 10);
                        }
                        // For example, j=12 gives k=3 and fills [IT311]–[IT315].
                        dstModel.Range.Replace("[IT" + k.ToString() + "11]", ITEMCODE, false, false);
                        dstModel.Range.Replace("[IT" + k.ToString() + "12]", ITEMDESC, false, false);
                        dstModel.Range.Replace("[IT" + k.ToString() + "13]", AY, false, false);
                        dstModel.Range.Replace("[IT" + k.ToString() + "14]", item_Net, false, false);
                        dstModel.Range.Replace("[IT" + k.ToString() + "15]", STAXRATE, false, false);
                    }
                    k++;
                }
                // Slots not used by real rows, up to j=30, are filled with empty strings using the
                // same mapping, so slots 0 to 30 never keep placeholder text.
                if (j <= 30)
                {
                    for (; j <= 30; j++)
                    {
                        ITEMCODE = "";
                        ITEMDESC = "";
                        AY = "";
                        STAXRATE = "";
                        item_Net = "";
                        // When fewer than 11 rows existed, reaching j=10 here restarts k just as
                        // the row loop would, keeping slot names aligned. When more existed, k
                        // already carries the right value.
                        if (j == 10)
                        {
                            k = 1;
                        }
                        if (j < 9)
                        {
                            dstModel.Range.Replace("[ITEM" + k.ToString() + "1]", ITEMCODE, false, false);
                            dstModel.Range.Replace("[ITEM" + k.ToString() + "2]", ITEMDESC, false, false);
                            dstModel.Range.Replace("[ITEM" + k.ToString() + "3]", AY, false, false);
                            dstModel.Range.Replace("[ITEM" + k.ToString() + "4]", item_Net, false, false);
                            dstModel.Range.Replace("[ITEM" + k.ToString() + "5]", STAXRATE, false, false);
                        }
                        else if (j == 9)
                        {
                            dstModel.Range.Replace("[IT101]", ITEMCODE, false, false);
                            dstModel.Range.Replace("[IT102]", ITEMDESC, false, false);
                            dstModel.Range.Replace("[IT103]", AY, false, false);
                            dstModel.Range.Replace("[IT104]", item_Net, false, false);
                            dstModel.Range.Replace("[IT105]", STAXRATE, false, false);
                        }
                        else
                        {
                            dstModel.Range.Replace("[IT" + k.ToString() + "11]", ITEMCODE, false, false);
                            dstModel.Range.Replace("[IT" + k.ToString() + "12]", ITEMDESC, false, false);
                            dstModel.Range.Replace("[IT" + k.ToString() + "13]", AY, false, false);
                            dstModel.Range.Replace("[IT" + k.ToString() + "14]", item_Net, false, false);
                            dstModel.Range.Replace("[IT" + k.ToString() + "15]", STAXRATE, false, false);
                        }
                        k++;
                    }
                }
                gtotal = "";
                totlat = "Total";
                // [TOTAL] is the sum of line amounts only, before any tax is added.
                gtotal = System.Convert.ToString(SubTotalnTotal);
                if (staxRound == 1)
                {
                        gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                }
                else
                {
                        gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                }

                dstModel.Range.Replace("[TOTAL]", gtotal, false, false);
                   dstModel.Range.Replace("«TOTAL»", gtotal, false, false);

                // The tax section runs when any of the eight amounts is positive. Otherwise the
                // else branch blanks every tax amount and label placeholder.
                if (STax > 0 || SWamt > 0 || KKC > 0 || STaxamt > 0 || SBC > 0 || SGST_Amount > 0 || CGST_Amount > 0 || IGST_Amount>0)
                {
                    // Each GST part is printed and added to the running total only when positive;
                    // otherwise its amount and label are cleared. The rate labels are fixed text
                    // and are not derived from the amounts.
                    if (SGST_Amount > 0)
                    {
                        gtotal = System.Convert.ToString(SGST_Amount);
                        if (staxRound == 1)
                        {
                            if (gtotal == "0")
                            {
                                gtotal = "0";
                            }
                            else
                            {
                                gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                            }
                        }
                        else
                        {
                            gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                        }

                        dstModel.Range.Replace("[SGSTAMT]", gtotal, false, false);
                        dstModel.Range.Replace("«SGSTAMT»", gtotal, false, false);
                        // ToUpper makes "true" and "True" match TRUE. A match labels the state
                        // part as UTGST instead of SGST.
                        if (i_bUtCess.Trim().ToUpper() == "TRUE")
                        {
                            dstModel.Range.Replace("[SGSTLBL]", "UTGST @ 9%", false, false);
                            dstModel.Range.Replace("«SGSTLBL»", "UTGST @ 9%", false, false);
                        }
                        else
                        {
                            dstModel.Range.Replace("[SGSTLBL]", "SGST @ 9%", false, false);
                            dstModel.Range.Replace("«SGSTLBL»", "SGST @ 9%", false, false);
                        }
                        // The formatted figure is added back rather than the raw amount. With
                        // staxRound 1, an amount of 90.4 prints as 90, and 90 goes into the total.
                        SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                    }
                    else
                    {
                        dstModel.Range.Replace("[SGSTAMT]", "", false, false);
                        dstModel.Range.Replace("«SGSTAMT»", "", false, false);
                        dstModel.Range.Replace("[SGSTLBL]", "", false, false);
                        dstModel.Range.Replace("«SGSTLBL»", "", false, false);
                    }
                    if (CGST_Amount > 0)
                    {
                        gtotal = System.Convert.ToString(CGST_Amount);
                        if (staxRound == 1)
                        {
                            if (gtotal == "0")
                            {
                                gtotal = "0";
                            }
                            else
                            {
                                gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                            }
                        }
                        else
                        {
                            gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                        }

                        dstModel.Range.Replace("[CGSTAMT]", gtotal, false, false);
                        dstModel.Range.Replace("«CGSTAMT»", gtotal, false, false);
                        dstModel.Range.Replace("[CGSTLBL]", "CGST @ 9%", false, false);
                        dstModel.Range.Replace("«CGSTLBL»", "CGST @ 9%", false, false);
                        SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                    }
                    else
                    {
                        dstModel.Range.Replace("[CGSTAMT]", "", false, false);
                        dstModel.Range.Replace("«CGSTAMT»", "", false, false);
                        dstModel.Range.Replace("[CGSTLBL]", "", false, false);
                        dstModel.Range.Replace("«CGSTLBL»", "", false, false);
                    }
                    if (IGST_Amount > 0)
                    {
                        gtotal = System.Convert.ToString(IGST_Amount);
                        if (staxRound == 1)
                        {
                            if (gtotal == "0")
                            {
                                gtotal = "0";
                            }
                            else
                            {
                                gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                            }
                        }
                        else
                        {
                            gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                        }

                        dstModel.Range.Replace("[IGSTAMT]", gtotal, false, false);
                        dstModel.Range.Replace("«IGSTAMT»", gtotal, false, false);
                        dstModel.Range.Replace("[IGSTLBL]", "IGST @ 18%", false, false);
                        dstModel.Range.Replace("«IGSTLBL»", "IGST @ 18%", false, false);
                        SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal)); 
                    }
                    else
                    {
                        dstModel.Range.Replace("[IGSTAMT]", "", false, false);
                        dstModel.Range.Replace("«IGSTAMT»", "", false, false);
                        dstModel.Range.Replace("[IGSTLBL]", "", false, false);
                        dstModel.Range.Replace("«IGSTLBL»", "", false, false);
                    }

                        // Service tax and the SW and KK cesses are printed as a group only when
                        // STax is positive. Otherwise all three are cleared, even if a cess amount
                        // is non-zero.
                        if (STax > 0)
                        {
                            gtotal = System.Convert.ToString(STax);

                            if (staxRound == 1)
                            {
                                gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                            }
                            else
                            {
                                gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                            }

                            dstModel.Range.Replace("[SERVICETAX]", gtotal, false, false);
                            dstModel.Range.Replace("«SERVICETAX»", gtotal, false, false);
                            // The raw STax is added here, while the cesses below add their
                            // formatted values. With staxRound 1, the total therefore keeps the
                            // fractional part of STax.
                            SubTotalnTotal += STax;
                            gtotal = System.Convert.ToString(SWamt);

                            // SWamt can be zero here, since only STax was tested. "#######" would
                            // print zero as empty, so the string "0" is kept as it stands.
                            if (staxRound == 1)
                            {
                                if (gtotal == "0")
                                {
                                    gtotal = "0";
                                }
                                else
                                {
                                    gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                                }
                            }
                            else
                            {
                                gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                            }

                            dstModel.Range.Replace("[SWCESS]", gtotal, false, false);
                            dstModel.Range.Replace("«SWCESS»", gtotal, false, false);
                            SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                            gtotal = System.Convert.ToString(KKC);
                            if (staxRound == 1)
                            {
                                if (gtotal == "0")
                                {
                                    gtotal = "0";
                                }
                                else
                                {
                                    gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                                }
                            }
                            else
                            {
                                gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                            }

                            dstModel.Range.Replace("[KKCESS]", gtotal, false, false);
                            dstModel.Range.Replace("«KKCESS»", gtotal, false, false);
                            SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                        }
                        else
                        {
                            dstModel.Range.Replace("[SERVICETAX]", "", false, false);
                            dstModel.Range.Replace("«SERVICETAX»", "", false, false);
                            dstModel.Range.Replace("[SWCESS]", "", false, false);
                            dstModel.Range.Replace("«SWCESS»", "", false, false);
                            dstModel.Range.Replace("[KKCESS]", "", false, false);
                            dstModel.Range.Replace("«KKCESS»", "", false, false);
                        }

                            // [EDCESS] and [HEDCESS] are filled whenever the tax section runs,
                            // zero included. A zero prints as "0" with staxRound 1 and as "0.00"
                            // otherwise.
                            gtotal = System.Convert.ToString(STaxamt);
                            if (staxRound == 1)
                            {
                                if (gtotal == "0")
                                {
                                    gtotal = "0";
                                }
                                else
                                {
                                    gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                                }
                            }
                            else
                            {
                                gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                            }
                            dstModel.Range.Replace("[EDCESS]", gtotal, false, false);
                            dstModel.Range.Replace("«EDCESS»", gtotal, false, false);
                            SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                            gtotal = System.Convert.ToString(SBC);
                            if (staxRound == 1)
                            {
                                if (gtotal == "0")
                                {
                                    gtotal = "0";
                                }
                                else
                                {
                                    gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                                }
                            }
                            else
                            {
                                gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                            }
                            dstModel.Range.Replace("[HEDCESS]", gtotal, false, false);
                            dstModel.Range.Replace("«HEDCESS»", gtotal, false, false);
                            SubTotalnTotal = SubTotalnTotal + System.Convert.ToDouble(return_Double(gtotal));
                }
                else
                {
                    // No tax at all: every tax amount and label placeholder is cleared in both
                    // spellings.
                    dstModel.Range.Replace("[SERVICETAX]", "", false, false);
                    dstModel.Range.Replace("[EDCESS]", "", false, false);
                    dstModel.Range.Replace("[SWCESS]", "", false, false);
                    dstModel.Range.Replace("[KKCESS]", "", false, false);
                    dstModel.Range.Replace("[HEDCESS]", "", false, false);
                    dstModel.Range.Replace("«SERVICETAX»", "", false, false);
                    dstModel.Range.Replace("«EDCESS»", "", false, false);
                    dstModel.Range.Replace("«HEDCESS»", "", false, false);
                    dstModel.Range.Replace("«SWCESS»", "", false, false);
                    dstModel.Range.Replace("«KKCESS»", "", false, false);

                    dstModel.Range.Replace("[SGSTAMT]", "", false, false);
                    dstModel.Range.Replace("«SGSTAMT»", "", false, false);
                    dstModel.Range.Replace("[CGSTAMT]", "", false, false);
                    dstModel.Range.Replace("«CGSTAMT»", "", false, false);
                    dstModel.Range.Replace("[IGSTAMT]", "", false, false);
                    dstModel.Range.Replace("«IGSTAMT»", "", false, false);

                    dstModel.Range.Replace("[SGSTLBL]", "", false, false);
                    dstModel.Range.Replace("«SGSTLBL»", "", false, false);
                    dstModel.Range.Replace("[CGSTLBL]", "", false, false);
                    dstModel.Range.Replace("«CGSTLBL»", "", false, false);
                    dstModel.Range.Replace("[IGSTLBL]", "", false, false);
                    dstModel.Range.Replace("«IGSTLBL»", "", false, false);

                }
                // A zero total prints "Zero " without calling GetAmountInWords.
                if (SubTotalnTotal == 0)
                {
                    TotalAmtword = "Zero ";
                }
                else
                {

                    // Rounded mode converts the whole-number total with the true flag. Otherwise
                    // get_amtFirstpart's result is converted with the false flag, and get_amtDec's
                    // text for the same total is appended after a space.
                    if (staxRound == 1)
                    {
                        TotalAmtword = Func.GetAmountInWords(Math.Round(SubTotalnTotal, 0).ToString("#######"), true);
                    }
                    else
                    {
                        AmtinhindiORenglish = get_amtFirstpart(SubTotalnTotal);
                        TotalAmtword = Func.GetAmountInWords(AmtinhindiORenglish, false) + " " + get_amtDec(SubTotalnTotal);
                    }

                }
                dstModel.Range.Replace("[AMTWORD]", TotalAmtword, false, false);
                dstModel.Range.Replace("«Amount in word»", TotalAmtword, false, false);
                // [GTOTAL] applies the same rounding rule as the lines to the total including
                // taxes.
                gtotal = System.Convert.ToString(SubTotalnTotal);
                if (staxRound == 1)
                {
                    gtotal = (Math.Round(System.Convert.ToDouble(return_Double(gtotal)), 0)).ToString("#######");
                }
                else
                {
                    gtotal = System.Convert.ToDouble(return_Double(gtotal)).ToString("#######0.00");
                }
                dstModel.Range.Replace("[GTOTAL]", gtotal, false, false);
                dstModel.Range.Replace("«Grand Total»", gtotal, false, false);

                dstModel.Range.Replace("[NOTE]", CaseTradeMark, false, false);
                dstModel.Range.Replace("«NOTE»", CaseTradeMark, false, false);

                dstModel.Range.Replace("[NOTE2]", billNote2, false, false);
                dstModel.Range.Replace("«NOTE2»", billNote2, false, false);

                // The signing person and designation print when set. Otherwise they are cleared so
                // no placeholder remains.
                if (signingPerson != "")
                {
                    dstModel.Range.Replace("[SIGN]", signingPerson, false, false);
                    dstModel.Range.Replace("«Signing_Person»", signingPerson, false, false);
                }
                else
                {
                    dstModel.Range.Replace("[SIGN]", "", false, false);
                    dstModel.Range.Replace("«Signing_Person»", "", false, false);
                }
                if (designation != "")
                {
                    dstModel.Range.Replace("[CMPDESIG]", designation, false, false);
                    dstModel.Range.Replace("«CompDesig»",designation, false, false);
                }
                else
                {
                    dstModel.Range.Replace("[CMPDESIG]", "", false, false);
                    dstModel.Range.Replace("«CompDesig»", "", false, false);
                }
               
                // A new combined document starts from the filled note for the first bill, and for
                // any bill that follows a closed part file. With 4 ids and noofcopyprint 2, part
                // file 1 gets bill 1 twice then bill 2 twice, and part file 2 gets bill 3 twice
                // then bill 4 twice. An odd count leaves the last bill alone in its own part file.
                if (filesplitAt == 1 || BmoreThanoneSplit)
                {
                    dstFinal = dstModel.Clone();
                }
                // First bill: noofcopyprint-1 further copies are appended, with a save and reopen
                // after each. With one copy nothing is saved here, and the note stays in memory
                // until the next bill or the final save.
                if (filesplitAt == 1)
                {
                    remaining_filenumber = 1;
                    while ( remaining_filenumber < noofcopyprint)
                    {
                                dstFinal.AppendDocument(dstModel, ImportFormatMode.KeepSourceFormatting);
                                dstFinal.Save(FiletoSave, SaveFormat.Rtf);
                                dstFinal = new Document(FiletoSave);
                        remaining_filenumber++;
                    }
                }
                else
                {
                    if (filesplitAt > 0)
                    {
                        // A bill that follows an open document (flag false) is appended to it, and
                        // the last bill always takes this path. The document is saved after each
                        // copy, then the part file is closed and the flag set, so the next bill
                        // starts fresh.
                        if (BmoreThanoneSplit == false || filesplitAt == i_BillRange)
                        {
                            remaining_filenumber = 1;

                            while ( remaining_filenumber <= noofcopyprint)
                            {
                                // When the last bill starts a new document, its clone already
                                // holds the first copy, so appending begins at the second copy. In
                                // every other case each pass appends one copy.
                                if (filesplitAt != i_BillRange || !BmoreThanoneSplit || (filesplitAt == i_BillRange && remaining_filenumber > 1))
                                {
                                    dstFinal.AppendDocument(dstModel, ImportFormatMode.KeepSourceFormatting);
                                }

                                dstFinal.Save(FiletoSave, SaveFormat.Rtf);
                                dstFinal = new Document(FiletoSave);
                                remaining_filenumber++;
                            }

                            // With filesplitEvery at 1, this always closes the part file after its
                            // copies are saved and moves FiletoSave to the next number.
                            if (fileNumberm % filesplitEvery == 0)
                            {
                                Filenumber = Filenumber + 1;
                                FiletoSave = filenameP + "//" + "renlarelDebitCredit_" + Return_fileNoSort(Filenumber) + ".rtf";
                                BmoreThanoneSplit = true;
                            }
                            // Skips the branch below, which handles only a bill that opens a new
                            // document before the last bill.
                            continue;
                        }
                    }
                    // A middle bill after a closed part file: the clone holds one copy, and
                    // noofcopyprint-1 more are appended without saving. Clearing the flag makes
                    // the next bill append to this document and save it.
                    if (BmoreThanoneSplit == true)
                    {
                        for (remaining_filenumber = 1; remaining_filenumber < noofcopyprint; remaining_filenumber++)
                        {
                            dstFinal.AppendDocument(dstModel, ImportFormatMode.KeepSourceFormatting);
                        }
                        BmoreThanoneSplit = false;
                    }
                }
            }
            Boolean blfiles = false;
            // Merging happens only when more than one id was printed.
            if (i_BillRange > 1)
            {
                blfiles = true;
            }
            if (blfiles == true)
            {
                string zipfoldername = "FinalFiles";
                FilenumberFinal = 1;
                // Merged files go to the FinalFiles subfolder of the working folder and are named
                // with the session Company_id and the merged-file number.
                strMergeFile = HttpContext.Current.Server.MapPath("~/" + "Bill/formats/" + "renlarelDebitCredit_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + get_REMOTE_ADDR() + "/" + zipfoldername);
                FiletoFinalSave = strMergeFile + "//" + "renlarelDebitCredit" + "_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(FilenumberFinal) + ".rtf";
                // An existing FinalFiles folder is emptied so that only this run's merged files
                // remain there.
                if (!Directory.Exists(strMergeFile))
                {
                    // Try to create the directory.
                    DirectoryInfo di = Directory.CreateDirectory(strMergeFile);
                }
                else
                {
                    files = System.IO.Directory.GetFiles(strMergeFile);
                    i = 0;
                    while (i < files.Length)
                    {
                        System.IO.File.Delete(files[i].ToString());
                        i++;
                    }
                }
                // Part files come from the folder listing. Each one is deleted right after it is
                // merged.
                files = System.IO.Directory.GetFiles(filenameP);
                dstFinal = new Document();
                fileNumberm = 1;
                // Up to 12 part files go into each merged file. Since a part file holds at most
                // two bills' copies, one merged file covers up to 24 bills.
                filesplitEvery = 12;
                i = 0;
                // This follows the same open/close pattern as the bill loop. The flag arrives true
                // from the last bill, so the first part file is cloned and the flag cleared. Later
                // files are appended and the merged file saved each time, and after the 12th, 24th
                // and so on, a new merged file name is set.
                while (i < files.Length)
                {
                    string filepathfinal = files[i].ToString();
                    dstModel = new Document(filepathfinal);

                    if (i == 0 || BmoreThanoneSplit == true)
                    {
                        dstFinal = dstModel.Clone();
                    }
                    // Appending and saving happen for each file after the first while a document
                    // is open, and also for the last file after a close. A last file that starts a
                    // new document is saved alone, without being appended to itself.
                    if (i > 0 && (BmoreThanoneSplit == false || i == files.Length - 1))
                    {
                        if (i != files.Length - 1 || BmoreThanoneSplit == false)
                        {
                            dstFinal.AppendDocument(dstModel, ImportFormatMode.KeepSourceFormatting);
                        }

                        dstFinal.Save(FiletoFinalSave, SaveFormat.Rtf);
                        dstFinal = new Document(FiletoFinalSave);
                        // fileNumberm is the 1-based position of the part file just handled. For
                        // example, i=11 gives 12 and closes the first merged file.
                        if (fileNumberm % filesplitEvery == 0)
                        {
                            FilenumberFinal = FilenumberFinal + 1;
                            FiletoFinalSave = strMergeFile + "//" + "renlarelDebitCredit" + "_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(FilenumberFinal) + ".rtf";
                            BmoreThanoneSplit = true;
                        }
                    }
                    else if (BmoreThanoneSplit == true)
                    {
                        // A part file that opened a new merged document clears the flag, so the
                        // following files append to it.
                        BmoreThanoneSplit = false;
                    }
                    fileNumberm++;
                    System.IO.File.Delete(filepathfinal);
                    i++;
                }
                // Two ids produce a single part file, which is cloned but never saved inside the
                // loop, so it is saved here.
                if (files.Length == 1)
                {
                    dstFinal.Save(FiletoFinalSave, SaveFormat.Rtf);
                }
            }
            // Cleared first, then set again below only for runs of 25 or more ids.
            HttpContext.Current.Session["strpathonefile"] = "";
            byte[] bytefile;
            // Single id: the in-memory document is saved to the first part file, whose bytes are
            // returned and whose text goes into session billrtf.
            if (i_BillRange == 1)
            {
                dstFinal.Save(FiletoSave, SaveFormat.Rtf);
                bytefile = File.ReadAllBytes(FiletoSave);
                string FileContents = File.ReadAllText(FiletoSave);
                HttpContext.Current.Session["billrtf"] = FileContents;
            }
            else
            {
                // If the loop ended right after a close, the name points at a file never written.
                // For example, 24 ids give 12 part files, and the 12th moves the name to merged
                // file 2. Stepping back by one returns to the last merged file that exists.
                if (!File.Exists(FiletoFinalSave))
                {
                    FilenumberFinal = FilenumberFinal + -1;
                    FiletoFinalSave = strMergeFile + "//" + "renlarelDebitCredit" + "_" + HttpContext.Current.Session["Company_id"].ToString() + "_" + Return_fileNoSort(FilenumberFinal) + ".rtf";
                }
                FiletoSave = FiletoFinalSave;
                // Under 25 ids everything fits in one merged file, and no folder path is stored.
                // From 25 on there are several merged files: the FinalFiles path is stored, and
                // the returned bytes and billrtf hold only the last merged file.
                if (i_BillRange < 25)
                {
                    HttpContext.Current.Session["strpathonefile"] = "";
                }
                else
                {
                    HttpContext.Current.Session["strpathonefile"] = strMergeFile;
                }
                bytefile = File.ReadAllBytes(FiletoSave);
                string FileContents = File.ReadAllText(FiletoSave);
                HttpContext.Current.Session["billrtf"] = FileContents;
                if (Filenumber == 1)
                {
                    System.IO.File.Delete(FiletoSave);
                }
            }
            // pdffilepath gets the FinalFiles path for multi-id runs and an empty string for a
            // single id.
            HttpContext.Current.Session["pdffilepath"] = strMergeFile;
            return bytefile;
        }

        #endregion public functions
    }
}
