/*
 * Fills a selection grid with the parties or deductors read by one of many import readers, picked
 * by the impType value. Each switch case builds its reader from sFolderPath or values in q, reads
 * a DataTable, and may set the rdBtnTanPan default or give btnOK a client script that imports
 * through Ajax. A TaxBase result larger than NoOfRecPerPage is split into a DataSet kept in
 * Session, and the page redirects to itself with imptype=SplitTable so one slice is shown per
 * request. After the switch the table gets a common set of columns, the current master codes and
 * filing dates are loaded into page fields, and GridView1 and lblTotalNoOfRec are refreshed.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Web.Caching;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Diagnostics;
using System.Threading;


using Newtonsoft.Json;
using System.Data.OleDb;
using System.Data.SqlTypes;
using System.Net.Security;
using Ionic.Zip;
using Microsoft.Win32;






public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{  
    private void FillAllSoftGrd()
    {
        // Starts as an empty table rather than null, so an impType that matches no case gives a
        // grid with zero rows, which disables btnOK at the end.
        DataTable dt = new DataTable();

        switch (impType)
        {
            case "MDATax":
                ImpMDAData = new ImportSoftwareData.ImportMDAData(sFolderPath);
                // The TAN/PAN default is set only on the first load, so a choice the user made is
                // kept across postbacks. Cases use "1" for the tax lists and "2" for the TDS
                // lists.
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpMDAData.getDataList();
                break;


            case "MDATAX_SQL2005":
                ImpMDAData = new ImportSoftwareData.ImportMDAData();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpMDAData.getDataList_SQL2005();
                break;


            case "MDATDS":
            // Both labels share one path; only the constructor differs, with the SQL variant
            // taking no folder path.
            case "MDA_TDS_SQL":
                if (impType == "MDA_TDS_SQL")
                {
                    impMDA_TDSData = new ImportSoftwareData.ImportMDA_TDS();
                }
                else
                {
                    impMDA_TDSData = new ImportSoftwareData.ImportMDA_TDS(sFolderPath);
                }

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impMDA_TDSData.GetDeductorList();

                // Returns false in both branches, so the button never posts back; when
                // CheckForStatus passes, the import runs through ImportDataByAjax instead. The
                // final block of the method skips its own onclick for this impType, so this script
                // stays in place.
                btnOK.Attributes.Add("onclick", "if(CheckForStatus(" + GridView1.ClientID + ")){ImportDataByAjax('" + impType + "'," + GridView1.ClientID + ",1);return false;}else {return false;}");
                break;

            case "MdaRoc":
                ImpMDARocData = new ImportSoftwareData.ImportMdaROC(sFolderPath);
                dt = ImpMDARocData.getDataList();
                break;

            case "MDA_UP_VAT":
                impMDA_UP_VAT = new ImportSoftwareData.ImportMDA_UP_VAT();
                dt = impMDA_UP_VAT.GetPartiesList();
                break;


            case "TaxMannTDS":
                // An empty or blank FileName selects the folder-only constructor; otherwise the
                // file name is passed as well.
                if (FileName.Trim() == "")
                {
                    ImpTaxMannTDSData = new ImportSoftwareData.ImportTaxMannTDS(sFolderPath);
                }
                else
                {
                    ImpTaxMannTDSData = new ImportSoftwareData.ImportTaxMannTDS(sFolderPath, FileName);
                }

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpTaxMannTDSData.getDataList();
                break;


            case "XLeTdsBizSol":
                impXLeTdsBizSol = new ImportSoftwareData.ImportXLeTdsBizSol(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impXLeTdsBizSol.GetDataList();
                break;

            case "SplitTable":
                // Reads the DataSet that the TaxBase case stored before redirecting, so this case
                // depends on that session entry. ImportFrom is 1-based: ImportFrom=1 selects
                // Tables[0].
                DataSet dsSplitTables = (DataSet)Session["SplitTable"];
                dt = dsSplitTables.Tables[(Convert.ToInt16(q["ImportFrom"]) - 1)];
                // Builds the range text from the first and last SplitId of the chosen slice and
                // the last SplitId of the last slice. For example, with slices holding SplitId
                // 1–500, 501–1000 and 1001–1200 and ImportFrom=2, the text reads "From 501 To 1000
                // Out of 1200". An empty slice makes Rows[0] throw.
                RecFrom_To = "Importing from Rec No. From " + dt.Rows[0]["SplitId"].ToString().Trim() + " To " + dt.Rows[dt.Rows.Count - 1]["SplitId"].ToString().Trim() + " Out of " + dsSplitTables.Tables[dsSplitTables.Tables.Count - 1].Rows[(dsSplitTables.Tables[dsSplitTables.Tables.Count - 1].Rows.Count - 1)]["SplitId"].ToString().Trim();
                break;
            case "TaxBase":
                // The checkbox is shown and relabelled only for this source, and it starts
                // unchecked on every fill.
                ChkTrans.Visible = true;
                ChkTrans.Text = "Remove Duplicate Records";
                ChkTrans.Checked = false;
                impTaxBase = new ImportSoftwareData.TaxBaseTax(sFolderPath, q["formattype"]);
                dt = impTaxBase.getDataV2();
                // Address is applied to the table before the row count is checked, so the split
                // slices already hold its result.
                dt = Address(dt);
                // When there are more rows than one page holds, the table is split and the page
                // reloads itself as the SplitTable case, starting at slice 1 and carrying AssYear,
                // folderpath and, when present, formattype. Response.Redirect ends the current
                // response, so the code after the switch does not run on this request.
                if (dt.Rows.Count > NoOfRecPerPage)
                {
                    DataSet dsTemp = FunSpliDataTable(dt);
                    Session["SplitTable"] = dsTemp;
                    Response.Redirect("imporStatusWistPartySelection.aspx?imptype=SplitTable&Software=TaxBase&ImportFrom=1&AssYear=" + q["AssYear"].ToString() + "&folderpath=" + q["folderpath"] + "" + ((q["formattype"] == null) ? "" : "&formattype=" + q["formattype"]));
                }
                break;


            case "spectrum":
                String serverVaribleImportSoftwarePath = MapPath("../../../bin/ImportSoftwareDatakd.d__");
                // The reader's support file is fetched only when it is missing from bin. The zip
                // is downloaded next to it, extracted into bin and then deleted; a failed delete
                // is ignored so the import still goes on.
                if (!File.Exists(serverVaribleImportSoftwarePath))
                {
                    System.Net.WebClient wc = new System.Net.WebClient();

                    string serverVaribleImport = (MapPath("../../../bin/ImportSoftwareData"));
                    wc.DownloadFile("http://updates.example/ImportSoftwareDatakd.zip", (serverVaribleImport + ".zip"));

                    ImportSoftwareData.ImportCommonTDS ImportCommonTDS = new ImportSoftwareData.ImportCommonTDS();
                    ImportCommonTDS.ExtractZipFile((serverVaribleImport + ".zip"), MapPath("../../../bin/"), "", "");
                    try
                    {
                        System.IO.File.Delete((serverVaribleImport + ".zip"));
                    }
                    catch { }
                }

                impSpectrumTax = new ImportSoftwareData.ImportKDKTaxData(sFolderPath);

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }

                string clientRange = MapPath("RowImports.txt");
                // When RowImports.txt exists, its text is split on '~' and the first two parts are
                // passed as a range. For example, "1~500" gives ("1", "500"). Text with no '~'
                // makes Value[1] throw.
                if (File.Exists(clientRange))
                {
                    String rangeImport = File.ReadAllText(MapPath("RowImports.txt"));
                    string[] Value = rangeImport.Split('~');
                    dt = impSpectrumTax.GetPartiesList(Value[0], Value[1]);
                }
                else
                    dt = impSpectrumTax.GetPartiesList();
                break;

            case "genius":

                impGeniusTax = new ImportSoftwareData.ImportGeniusTaxData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impGeniusTax.GetPartiesList();

                // The reader's column names are changed to the IdName/Name/Address names the other
                // sources use. A missing source column returns null from Columns[...], and setting
                // its name then throws.
                if (dt != null)
                {
                    dt.Columns["Code_No"].ColumnName = "IdName";
                    dt.Columns["fullName"].ColumnName = "Name";
                    dt.Columns["PAN"].ColumnName = "PAN";
                    dt.Columns["FullAddress"].ColumnName = "Address";
                }
                break;

            case "SagGeniusGST":

                impGeniusGST = new ImportSoftwareData.ImportGeniusGST(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impGeniusGST.GetPartyList();
                if (dt != null)
                {
                    // Keeps the table in the ASP.NET cache for 25 minutes of sliding expiration.
                    // Cache.Add does not replace an entry that already exists under the same key.
                    Cache.Add("TblSagGeniusGST", dt, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromMinutes(25), System.Web.Caching.CacheItemPriority.Normal, null);

                }
                btnOK.Attributes.Add("onclick", "if(CheckForStatus(" + GridView1.ClientID + ")){ImportDataByAjax('SagGeniusGST'," + GridView1.ClientID + ",1);return false;}else {return false;}");

                break;

            case "xml":

                itxml = new ImportSoftwareData.ImportTaxXMLData();
                // IsItrTag is set before reading, so getMasterDataFromXML runs with the flag taken
                // from the query string.
                itxml.IsItrTag = Convert.ToBoolean(q["IsItrTag"]); ;
                // Removes the request time limit for this read.
                Server.ScriptTimeout = int.MaxValue;
                dt = itxml.getMasterDataFromXML(sFolderPath);
                // The FileName column is renamed to IdName and the table is kept in Session under
                // XML2IMP. If the FileName column is missing, the rename throws.
                dt.Columns["FileName"].ColumnName = "IdName";
                Session["XML2IMP"] = dt;

                // Bank details are stored only when rows exist. An earlier XML2IMP_Bank value in
                // the session is left as it is when there are none.
                if (itxml.DtBankAccountDtls.Rows.Count > 0)
                {
                    Session["XML2IMP_Bank"] = itxml.DtBankAccountDtls;
                }
                // Copies the flag into a hidden field so it is available on the client.
                hdnIsItrTag.Value = itxml.IsItrTag.ToString();

                btnOK.Attributes.Add("onclick", "if(CheckForStatus(" + GridView1.ClientID + ")){ImportDataByAjax('xml'," + GridView1.ClientID + ",1);return false;}else {return false;}");
                break;
            case "ViralTDS":

                impViralTDS = new ImportSoftwareData.ImportViralTDS(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impViralTDS.GetDataList();

                // Clears every earlier attribute on btnOK before adding the Ajax onclick, so only
                // this script remains.
                btnOK.Attributes.Clear();
                btnOK.Attributes.Add("onclick", "if(CheckForStatus(" + GridView1.ClientID + ")){ImportDataByAjax('ViralTDS'," + GridView1.ClientID + ",1);return false;}else {return false;}");
                break;

            case "xls":
                ItXLS = new ImportSoftwareData.ImportXLS();
                string path = MapPath("XlsPostedFile\\");
                // Here sFolderPath is used as part of a file name, not as a folder. For example,
                // "42" gives ...\XlsPostedFile\XlsImport42.xls.
                path = path + "XlsImport" + sFolderPath + ".xls";
                dt = ItXLS.GetListOfClients(path);
                break;

            case "DorlavanGST":

                dorlavanGST = new ImportSoftwareData.ImportDorlavanGST();
                string path1 = MapPath("XlsPostedFile\\");
                dt = dorlavanGST.GetListOfClients(sFolderPath, path1);
                break;

            case "GeniusTDS":

                // Reads FolderPath straight from the query instead of sFolderPath. The ToString
                // call throws when the key is absent.
                impGeniusTDS = new ImportSoftwareData.ImportGeniusTDS(q["FolderPath"].ToString());
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impGeniusTDS.GetPartyList();
                break;

            case "Reylon":

                impReylonTAX = new ImportSoftwareData.ImportReylonTAX(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impReylonTAX.getDataList(q["AssYear"]);
                break;

            case "ReylonTaxSQL":
                if (q["databasename"] != null)
                {
                    impReylonTaxSQL = new ImportSoftwareData.ImportReylonTaxSQL(q["databasename"]);
                }
                else
                {
                    impReylonTaxSQL = new ImportSoftwareData.ImportReylonTaxSQL();
                }
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impReylonTaxSQL.getDataList();
                break;

            case "ReylonTDS":
                impReylonTDS = new ImportSoftwareData.ImportReylonTDS(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impReylonTDS.GetDataList();
                // Renames the account-number column to TAN when it is present, so the TAN column
                // added after the switch is skipped for this source.
                if (dt.Columns.Contains("TDACCOUNTNUM"))
                    dt.Columns["TDACCOUNTNUM"].ColumnName = "TAN";
                break;

            case "ShantiVAT":
                // SQL=1 in the query selects the database-backed reader named by DataBase; any
                // other value reads from sFolderPath.
                if (q["SQL"] == "1")
                {
                    impShantiVAT_SQL2005 = new ImportSoftwareData.ImportShantiVAT_SQL2005(q["DataBase"]);
                    dt = impShantiVAT_SQL2005.getDataList();
                }
                else
                {
                    impShantiVAT = new ImportSoftwareData.ImportShantiVAT(sFolderPath);
                    dt = impShantiVAT.getDataList();
                }
                break;

            case "kitratTax":

                impKitretData = new ImportSoftwareData.ImportKitretTaxData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impKitretData.getDataList();
                break;

            case "kitratTDS":

                impKitretTDSData = new ImportSoftwareData.ImportKitretTDSData(sFolderPath);

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impKitretTDSData.getDataList();

                break;

            case "KitratMPVat":
                impKvat = new ImportSoftwareData.ImportKVatData(sFolderPath);
                dt = impKvat.getData();
                break;
            case "SmartBizTAX":
                WriteLog(MapPath("DisLog.txt"), "Befor SmartBiz ");
                ImpSmartBizTAX = new ImportSoftwareData.ImportSmartBizTAX(sFolderPath);
                WriteLog(MapPath("DisLog.txt"), "Befor SmartBiz1");
                // A read failure is logged with its stack trace and message and shown in the
                // label. The method then returns before the column setup and binding, so the grid
                // is not rebound on this request.
                try
                {
                    dt = ImpSmartBizTAX.GetDataList();
                }
                catch (Exception e)
                {
                    WriteLog(MapPath("DisLog.txt"), e.StackTrace);
                    WriteLog(MapPath("DisLog.txt"), e.Message);
                    lblTotalNoOfRec.Text = "Unable to read SmartBiz data: " + e.Message;
                    return;
                }
                // Logs the reader's sError text and the row count after a successful read.
                WriteLog(MapPath("DisLog.txt"), ImpSmartBizTAX.sError);
                WriteLog(MapPath("DisLog.txt"), "SmartBiz Total No Of Rec =" + dt.Rows.Count);
                break;

            case "SmartBizTDS":

                ImpSmartBizTDS = new ImportSoftwareData.ImportSmartBizTDS(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpSmartBizTDS.GetDataList();
                break;

            case "GeniusMpVat":

                ImpGeniusMpVat = new ImportSoftwareData.ImportGeniusMpVat(sFolderPath);
                dt = ImpGeniusMpVat.GetPartyList();
                break;
            case "GeniusRVat":
                impGeniusRVat = new ImportSoftwareData.ImportGeniusRVat(sFolderPath);
                dt = impGeniusRVat.GetPartyList();
                break;

            case "KDKZenMPVat":
                impKDKZenMPVat = new ImportSoftwareData.ImportKDKZenMPVat();
                dt = impKDKZenMPVat.GetPartiesList();

                break;
            case "Spectrum_SQL2005":

                impSpectrmSQL2005 = new ImportSoftwareData.ImportKDKSpectrum_SQL2005();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impSpectrmSQL2005.GetPartiesList();
                break;

            case "SureTAX":
                impSureTAX = new ImportSoftwareData.ImportSureTAX();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impSureTAX.GetPartiesList();
                break;

            case "SureTDS":
                impSureTDS = new ImportSoftwareData.ImportSureTDS();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impSureTDS.GetPartiesList();
                break;

            case "Pware":
                ImpPwareData = new ImportSoftwareData.ImportPwareData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpPwareData.getDataList();
                break;

            case "WinManTax":

                impWinManTax = new ImportSoftwareData.ImportWinManTax(sFolderPath);
                // Sets a static property on ImportCommonTDS, so the log path applies to that type
                // as a whole and not only to this reader.
                ImportSoftwareData.ImportCommonTDS.LogFilePath = LogFilePath;
                dt = impWinManTax.getDataList();
                break;

            case "ITAX":
                ImpITaxData = new ImportSoftwareData.ImportITaxData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpITaxData.getDataList();
                break;

            case "ITAX_TDS":
                ImpITaxData = new ImportSoftwareData.ImportITaxData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpITaxData.getDataList();
                break;

            case "TaxMann":
                ImpTaxMannData = new ImportSoftwareData.ImportTaxMann(sFolderPath, q["AssYear"]);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpTaxMannData.getDataList();
                break;
            case "ZenVat":
                impZenVat = new ImportSoftwareData.ImportKDKZenVat(sFolderPath);
                dt = impZenVat.GetPartiesList();
                // The reader is disposed right after the list is read. Only the returned table is
                // used after that.
                impZenVat.Dispose();
                break;

            case "SpectrumTDS":
                ImpKDKTDSData = new ImportSoftwareData.ImportKDKTDSData(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpKDKTDSData.GetPartiesList();
                break;

            case "TaxPro":
            case "TaxProITSQL":
            case "TaxProTDSSQL":
                ImpTaxProTaxData = new ImportSoftwareData.ImportTaxProTaxData(sFolderPath);
                // When Instance.txt exists, its lines are given to the reader as SQL instance
                // names before any list is read.
                if (File.Exists(MapPath("Instance.txt")))
                {
                    ImpTaxProTaxData.SqlInstanceName = File.ReadAllLines(MapPath("Instance.txt"));
                }
                // The impType value picks the IT SQL list, the TDS SQL list, or the default list
                // for plain "TaxPro".
                if (impType == "TaxProITSQL")
                {
                    dt = ImpTaxProTaxData.getDataListSQL();
                }
                else if (impType == "TaxProTDSSQL")
                {
                    dt = ImpTaxProTaxData.getDataListTDSSQL();
                }
                else
                {
                    dt = ImpTaxProTaxData.getDataList();
                }
                break;

            case "FuVat":
                ImpFuVatData = new ImportSoftwareData.ImportFuVATData(sFolderPath);
                dt = ImpFuVatData.getDataList();
                break;

            case "WebTDS":

                ImpWebTDSData = new ImportSoftwareData.ImportWebTDS(sFolderPath);

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpWebTDSData.getDataList();

                break;

            case "WebTDSSql":

                ImpWebTDSDataSQL = new ImportSoftwareData.ImportWebTDSSql(sFolderPath);

                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = ImpWebTDSDataSQL.GetDataList(sFolderPath);

                break;

            case "SYNCMpVat":
                ImpSYNC_MP_VAT = new ImportSoftwareData.ImportSYNC_MpVat(sFolderPath);
                dt = ImpSYNC_MP_VAT.GetDataList();
                break;

            case "SYNCMpVatSQL":
                ImpSYNC_MP_VATSQL = new ImportSoftwareData.ImportSYNC_MpVatSQL(sFolderPath);
                dt = ImpSYNC_MP_VATSQL.GetDataList();
                break;
            case "WinZinTDS":
                impWinZinTDS = new ImportSoftwareData.ImportWinZin(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = impWinZinTDS.GetDataList();
                break;

            case "EasyTaxTDS":
                impEasyTaxTDS = new ImportSoftwareData.ImportEasyTaxTDS(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "2";
                }
                dt = impEasyTaxTDS.GetDataList();
                break;

            case "EasyTAX":
                ImpEasyTaxTAXData = new ImportSoftwareData.ImportEasyTax(sFolderPath);
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = ImpEasyTaxTAXData.getDataList();
                break;

            case "DewasGST":
                importDewasGST = new ImportSoftwareData.ImportDewasGST();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }
                dt = importDewasGST.getDataList();
                Server.ScriptTimeout = int.MaxValue;
                btnOK.Attributes.Add("onclick", "if(CheckForStatus(" + GridView1.ClientID + ")){ImportDataByAjax('DewasGST'," + GridView1.ClientID + ",1);return false;}else {return false;}");

                break;

            case "CompuTAX":
                // The helper program is expected in an InsertInLocalDatabase folder under the
                // application's physical path.
                string serverVarible = Request.ServerVariables["Appl_physical_path"] + @"InsertInLocalDatabase\InsertInLocalDatabase.exe";
                WriteLog(MapPath("DisLog.txt"), "FileName=" + serverVarible);
                string serverVaribleImport2 = Request.ServerVariables["Appl_physical_path"] + @"InsertInLocalDatabase\";
                WriteLog(MapPath("DisLog.txt"), "FilePath=" + serverVaribleImport2);
                try
                {
                    // The program is downloaded and unpacked only when it is missing. The folder
                    // is created first so the zip can be saved there.
                    if (!File.Exists(serverVarible))
                    {
                        if (!Directory.Exists(serverVaribleImport2))
                        {
                            Directory.CreateDirectory(serverVaribleImport2);
                        }

                        System.Net.WebClient wc = new System.Net.WebClient();
                        string serverVaribleImport = (Request.ServerVariables["Appl_physical_path"] + @"InsertInLocalDatabase\InsertInLocalDatabase.zip");
                        wc.DownloadFile("http://vendor.example/download/CmptComputax.zip", serverVaribleImport);
                        wc.Dispose();

                        // The zip is read from a byte copy in memory and each entry is extracted
                        // into the folder, overwriting files that already exist. The zip object is
                        // disposed in finally even if an extraction fails.
                        var zip = Ionic.Zip.ZipFile.Read(new MemoryStream(File.ReadAllBytes(serverVaribleImport)));
                        try
                        {
                            foreach (var e in zip)
                            {
                                e.Extract(serverVaribleImport2, ExtractExistingFileAction.OverwriteSilently);
                            }
                        }
                        finally
                        {
                            if (zip != null)
                                ((IDisposable)zip).Dispose();
                        }
                    }



                }
                catch (Exception ex)
                {
                    // Any failure while preparing the program is shown in the label, and the
                    // method returns without starting the process or binding the grid.
                    lblTotalNoOfRec.Text = "Unable to prepare the CompuTAX import: " + ex.Message;
                    return;
                }

                ProcessStartInfo _psi = new ProcessStartInfo();
                // The first five characters of the session ID name the temp table that is passed
                // to the program. The same five characters are set on
                // ImportCompuTAXData._SessionId and passed again to GetPartiesList, so both sides
                // use the same key.
                string compuSessionId = Session.SessionID.Substring(0, 5);
                ImportSoftwareData.ImportCompuTAXData._SessionId = compuSessionId;
                _psi.CreateNoWindow = true;
                _psi.UseShellExecute = false;
                _psi.FileName = serverVarible;

                // The database name is "Gopu" plus the last four characters of sFolderPath before
                // its first '.'. For example, "D:\bk\CLNT2023.bak" gives "Gopu2023". If that part
                // is shorter than four characters, Substring throws.
                string DatabaseName = "Gopu" + sFolderPath.Split('.')[0].Substring(sFolderPath.Split('.')[0].Length - 4);
                // The arguments are joined with '#': source path, database name, temp table name,
                // then the connection string with a trailing ';'. The log line leaves the
                // connection string out.
                _psi.Arguments = sFolderPath + "#" + DatabaseName + "#tempdb..tblMaster" + compuSessionId + "#" + new CalriMex.Function.Function().GetDatabaseString(0, 0) + ";";
                WriteLog(MapPath("DisLog.txt"), "_psi.Arguments =" + sFolderPath + "#" + DatabaseName + "#tempdb..tblMaster" + compuSessionId);


                Stopwatch sw = new Stopwatch();
                // The program runs with no window and without the shell, so the request waits on
                // it directly.
                var proc = System.Diagnostics.Process.Start(_psi);
                Thread.Sleep(200);
                sw.Start();
                // Polls every 200 ms until the program exits. After 3,000,000 ms (50 minutes) Kill
                // is called, and the loop keeps polling until HasExited becomes true.
                while (!proc.HasExited)//Loops until the application exited
                {
                    Thread.Sleep(200);

                    #region If The Application Is Not Closed In The First 50 Minutes
                    if (sw.ElapsedMilliseconds > 3000000)
                    {
                        proc.Kill();
                    }
                    #endregion
                }
                proc.Dispose();
                sw.Stop();
                ImpCompuTAX = new ImportSoftwareData.ImportCompuTAXData();
                if (!IsPostBack)
                {
                    rdBtnTanPan.SelectedValue = "1";
                }

                // The party list is read only after the program has exited, using the same
                // five-character session prefix that was put into the program's arguments.
                dt = ImpCompuTAX.GetPartiesList(HttpContext.Current.Session.SessionID.Substring(0, 5));
                break;
        }

        // Only readers that return null end here. A case that did not match leaves the empty table
        // from the start of the method.
        if (dt == null)
        { return; }
        // Each missing column is added empty, so every source reaches the grid with the same set
        // of column names. Columns the reader already supplied, such as TAN after the rename in
        // the ReylonTDS case, are left as they are.
        if (!dt.Columns.Contains("StatusCode"))
        {
            dt.Columns.Add("StatusCode");
        }
        if (!dt.Columns.Contains("TAN"))
        {
            dt.Columns.Add("TAN");
        }

        if (!dt.Columns.Contains("AssYear"))
        {
            dt.Columns.Add("AssYear");
        }

        if (!dt.Columns.Contains("StatusOrCompanyType"))
        {
            dt.Columns.Add("StatusOrCompanyType");
        }

        if (!dt.Columns.Contains("SubStatus"))
        {
            dt.Columns.Add("SubStatus");
        }

        if (!dt.Columns.Contains("FormName"))
        {
            dt.Columns.Add("FormName");
        }

        if (!dt.Columns.Contains("ITDPassword"))
        {
            dt.Columns.Add("ITDPassword");
        }
        if (!dt.Columns.Contains("FilingDate"))
        {
            dt.Columns.Add("FilingDate");
        }
        DataView dv = null;
        if (dt != null)
        {
            dv = dt.DefaultView;
        }
        else
        { return; }

        // Finds the highest master code that is numeric and made only of digits, '-' and '.'. An
        // empty result is treated as "1".
        string strMaxCode = dcn.ExecSclrQryText("SELECT MAX(CAST(codeno AS float)) FROM pmnam WHERE isnumeric(codeno)=1 and codeno not like '%[^-0-9.]%'");
        if (strMaxCode == "")
            strMaxCode = "1";
        // If the text is not a whole number, TryParse leaves iMaxCode at 0. iMax keeps the current
        // maximum and iMaxCode moves one past it: "1234" gives iMax=1234 and passes 1235 on, while
        // an empty result gives iMax=1 and passes 2.
        long.TryParse(strMaxCode, out iMaxCode);
        iMax = iMaxCode;
        iMaxCode = iMaxCode + 1;
        iMaxCode = new ImportSoftwareData.ImportCommonTDS().ReturnMaxCode(dt, iMaxCode);
        // Loads the current masters, which are rows whose changedt is empty or null and whose code
        // does not start with ZZXX, into a table and a view held in page fields.
        dtMast = dcn.FillDataset("select distinct(codeno) as codeno,paccno,name,tan from pmnam  where substring(codeno,1,4)<>'ZZXX' and isnull(changedt,'')=''", CommandType.Text).Tables[0];
        dvMst = dtMast.DefaultView;
        // For each code and year, keeps the latest FilingDate with SoftwareId 1. Codes starting
        // with ZZXX, changed masters, and PANs that are empty or one of the three placeholder
        // values are left out.
        dtFiling = dcn.FillDataset("select a.CodeNo,a.paccno, b.FilingDate,b.Yr from pmnam a inner join (select max(FilingDate) FilingDate, codeno, Yr from tblReturnFilingMaster where SoftwareId=1 and CodeNo not like 'ZZXX%' group by CodeNo, Yr) as b on a.codeno=b.CodeNo where ISNULL(ChangeDt,'')='' and a.CodeNo not like 'ZZXX%' and isnull(paccno,'') not in('','PANNOTAVBL', 'PANINVALID', 'PANAPPLIED')", CommandType.Text).Tables[0];
        dvFiling = dtFiling.DefaultView;
        GridView1.DataSource = dv;
        GridView1.DataBind();
        // The count comes from the bound grid rows. When a split slice is shown, the range text is
        // added on a new line after a <BR>.
        lblTotalNoOfRec.Text = "Total No. Of Records Found: " + GridView1.Rows.Count.ToString() + ((RecFrom_To.Trim() == "") ? "" : "\n\r <BR>(" + RecFrom_To + ")");
        // Every impType except those that already set an Ajax onclick gets a script that allows
        // the postback only when CheckForStatus returns true.
        if (impType != "xml" && impType != "ViralTDS" && impType != "DewasGST" && impType != "SagGeniusGST" && impType != "MDA_TDS_SQL" && impType != "MDATDS")
            btnOK.Attributes.Add("onclick", "return CheckForStatus(" + GridView1.ClientID + ");");
        // With no rows to choose from, the import button is disabled.
        if (GridView1.Rows.Count <= 0)
        {
            btnOK.Enabled = false;
        }
    }

}
