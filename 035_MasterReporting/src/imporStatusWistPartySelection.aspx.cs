/*
 * Sets up a data-import options page: it decrypts the query string, reads the lower-cased
 * "imptype" value and picks one source, then sets the folder path, an import-type tag and the
 * caption, and shows or presets option checkboxes for that source. The decrypted collection q is
 * the only input that Page_Load reads. The switch runs on every request, because ASP.NET builds a
 * fresh page instance each time and these fields would otherwise be empty on postback. The grid is
 * filled only on the first request. The importer fields declare one slot for each supported source
 * format.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using ImportSoftwareData;
using AjaxControlToolkit;




public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    #region PAGE_LOAD

    #region PAGE_VARIABLES

    /// <summary>
    /// Holds the decrypted query string from Page_Load; every branch reads its keys from here
    /// rather than from Request.QueryString.
    /// </summary>
    NameValueCollection q;
    frontEndFunctions frn = null;
    dataConnSQL dcn = null;
    int tm = 0;
    private long iMaxCode = 0;
    private long iMax = 0;
    DataTable dtMast = null;
    DataView dvMst = null;

    ImportKVatData impKvat;

    ImportFuVATData ImpFuVatData;
    ImportKDKZenVat impZenVat;
    ImportKDKZenMPVat impKDKZenMPVat;

    ImportKDKSpectrum_SQL2005 impSpectrmSQL2005;
    ImportGeniusTaxData impGeniusTax;
    ImportGeniusGST impGeniusGST;
    ImportSureTAX impSureTAX;
    ImportSureTDS impSureTDS;
    ImportTaxMann ImpTaxMannData;
    ImportTaxMannTDS ImpTaxMannTDSData;
    ImportTaxProTaxData ImpTaxProTaxData;
    ImportEasyTax ImpEasyTaxTAXData;
    ImportITaxData ImpITaxData;
    ImportMDAData ImpMDAData;
    ImportPwareData ImpPwareData;
    ImportMdaROC ImpMDARocData;
    ImportWebTDS ImpWebTDSData;

    ImportWebTDSSql ImpWebTDSDataSQL;
    ImportSYNC_MpVat ImpSYNC_MP_VAT;
    ImportSYNC_MpVatSQL ImpSYNC_MP_VATSQL;
    ImportCompuTAXData ImpCompuTAX;
    ImportKDKTDSData ImpKDKTDSData;
    ImportKDKTaxData impSpectrumTax;
    ImportGeniusMpVat ImpGeniusMpVat;
    ImportSmartBizTAX ImpSmartBizTAX;
    ImportSmartBizTDS ImpSmartBizTDS;
    TaxBaseTax impTaxBase;
    ImportKitretTaxData impKitretData;
    ImportReylonTAX impReylonTAX;
    ImportReylonTaxSQL impReylonTaxSQL;
    ImportReylonTDS impReylonTDS;
    ImportGeniusTDS impGeniusTDS;
    ImportTaxXMLData itxml;
    ImportXLS ItXLS;
    ImportMDA_TDS impMDA_TDSData;
    ImportMDA_UP_VAT impMDA_UP_VAT;
    ImportWinManTax impWinManTax;
    ImportGeniusRVat impGeniusRVat;
    ImportEasyTaxTDS impEasyTaxTDS;
    ImportShantiVAT impShantiVAT;
    ImportShantiVAT_SQL2005 impShantiVAT_SQL2005;
    /// <summary>
    /// Set on every load to a file beside this page and copied into a static field, so the path is
    /// shared by everything that reads ImportCommonTDS.LogFilePath.
    /// </summary>
    string LogFilePath;
    ImportXLeTdsBizSol impXLeTdsBizSol;
    ImportKitretTDSData impKitretTDSData;
    string ErrorOnPage2Show;
    DataTable dtFiling = null;
    DataView dvFiling = null;
    ImportWinZin impWinZinTDS;
    ImportDewasGST importDewasGST;
    #endregion PAGE_VARIABLES



    #region PAGE_LOAD

    protected void Page_Load(object sender, EventArgs e)
    {
        // Runs first so the shared log path is in place before any import type is chosen.
        LogFilePath = MapPath("SoftImport.txt");
        ImportCommonTDS.LogFilePath = LogFilePath;
        frn = new frontEndFunctions(3);
    dcn = new dataConnSQL(0, 0);
    // Decryption must come before the switch, since the switch calls ToString on q["imptype"] and
    // each case reads folder, file or database keys from q.
    q = frn.FQSDecrypt(Request.QueryString);
        // The exit marker is optional; when present it is kept in a hidden field so it is carried
        // through postbacks of the page.
        if (q["ExitFrom"] != null)
        {
            hdnExitFrom.Value = q["ExitFrom"].ToString();
        }

        // Matching uses the lower-cased value, so "Software13" and "software13" pick the same
        // case. An imptype that matches no case leaves sFolderPath, impType and the caption
        // untouched.
        switch (q["imptype"].ToString().ToLower())
        {
            case "software13":
                sFolderPath = q["folderpath"].ToString();
                impType = "MDATax";
                lblImportType.Text = " From MDA";
                break;
            case "software16":
                sFolderPath = q["Folderpath"].ToString();
                impType = "MdaRoc";
                lblImportType.Text = " From MDA ROC";
                break;
            // Both codes share the caption and preset the update checkbox; they differ only in the
            // impType tag and whether the folder path is stored in the hidden field.
            case "software28":
            case "software51":
                sFolderPath = q["folderpath"].ToString();
                // Unlike the TaxMann branches, this check is not limited to the first request, so
                // the box is set to checked again on every postback.
                ChkUpdatePmNam.Checked = true;
                lblImportType.Text = " From MDA TDS";
                if (q["imptype"].ToString().ToLower() == "software51")
                {
                    impType = "MDA_TDS_SQL";
                }
                else
                {
                    impType = "MDATDS";
                    // Only the MDATDS variant keeps the folder path in the hidden field; the SQL
                    // variant does not.
                    hdnfolderpath.Value = sFolderPath;
                }

                break;
            case "software30":
                sFolderPath = q["Folderpath"].ToString();
                impType = "MDA_UP_VAT";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From MDA UP VAT";
                break;
            case "software35":
                sFolderPath = q["folderpath"].ToString();
                impType = "MDATAX_SQL2005";
                lblImportType.Text = " From MDATAX";
                break;
            case "software10":
            case "software47":
                // Like the switch, this compares the lower-cased value, so a mixed-case
                // "Software47" also sets the flag.
                if (q["imptype"].ToString().ToLower() == "software47")
                {
                    // IsSqlImport is static on ImportTaxMannTDS, so the flag chosen here is shared
                    // rather than held by this page instance.
                    ImportTaxMannTDS.IsSqlImport = true;
                }
                else
                {
                    ImportTaxMannTDS.IsSqlImport = false;
                }
                sFolderPath = q["folderpath"].ToString();
                impType = "TaxMannTDS";
                // This branch alone reads a FileName key in addition to the folder path.
                FileName = q["FileName"].ToString();
                lblImportType.Text = " From TaxMannTDS";
                // Presetting only on the first request lets a postback keep whatever the user
                // chose; setting Checked on every load would override an unchecked box.
                if (IsPostBack == false)
                {
                    ChkUpdatePmNam.Visible = true;
                    ChkUpdatePmNam.Checked = true;
                }
                break;
            case "software48":
                sFolderPath = q["folderpath"].ToString();
                hdnfolderpath.Value = sFolderPath;
                impType = "ViralTDS";
                lblImportType.Text = " From Viral TDS";
                break;
            case "splittable":
                impType = "SplitTable";
                // Turns plus signs back into spaces, e.g. "My+Data" becomes "My Data". This is
                // done before the value is used as the folder path.
                sFolderPath = q["folderpath"].Replace("+", " ");
                break;
            case "software7":
                // Assigned without ToString, so if the key is absent sFolderPath becomes null
                // instead of the branch stopping on a ToString call.
                sFolderPath = q["folderpath"];
                impType = "TaxBase";
                lblImportType.Text = " From Software 7";
                break;
            case "software4":
                // Trims the value and falls back to "spectrum" when it is blank. For example, "
                // " gives "spectrum" and " D:\Data " gives "D:\Data".
                sFolderPath = q["folderpath"].ToString().Trim() == "" ? "spectrum" : q["folderpath"].ToString().Trim();
                impType = "spectrum";
                lblImportType.Text = " From Software 4";
                break;
            case "software3":
                // Reads dbName rather than a folder key and uses "genius" when the key is absent.
                // An empty but present value is kept as is.
                sFolderPath = q["dbName"] == null ? "genius" : q["dbName"];
                impType = "genius";
                lblImportType.Text = " From Software 3";
                break;
            case "software50":
                sFolderPath = q["folderpath"];
                impType = "SagGeniusGST";
                hdnfolderpath.Value = sFolderPath;
                lblImportType.Text = " From Software 50";
                break;
            case "xml":
                sFolderPath = q["folderpath"];
                hdnfolderpath.Value = sFolderPath;
                // The XML source alone also shows the already-imported checkbox, together with the
                // transaction and update options, but presets none of them.
                impType = "xml";
                ChkTrans.Visible = true;
                ChkUpdatePmNam.Visible = true;
                ChkDataAlreadyImported.Visible = true;
                lblImportType.Text = " From XML";
                break;
            case "xls":
                sFolderPath = q["folderpath"];
                impType = "xls";
                ChkTrans.Visible = true;
                ChkUpdatePmNam.Visible = true;
                // The Excel source shows and pre-checks the update box on every load, postbacks
                // included.
                ChkUpdatePmNam.Checked = true;
                lblImportType.Text = " From Excel";
                break;
            case "saralgst":
                sFolderPath = q["folderpath"];
                // This shares the " From Excel" caption with the xls case, but it sets a separate
                // impType tag.
                impType = "DorlavanGST";
                ChkTrans.Visible = true;
                ChkUpdatePmNam.Visible = true;
                ChkUpdatePmNam.Checked = true;
                lblImportType.Text = " From Excel";
                break;
            case "software26":
                sFolderPath = q["folderpath"].ToString();
                impType = "GeniusTDS";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From GeniusTDS";
                break;
            case "software25":
                sFolderPath = q["folderpath"].ToString();
                // Replaces each "l2m0" token with an ampersand, e.g. "A l2m0 B" becomes "A & B".
                // The replacement runs after the raw value is read and before it is used.
                sFolderPath = sFolderPath.Replace("l2m0", "&");
                impType = "Reylon";
                lblImportType.Text = " From Reylon";
                break;
            case "software42":
                sFolderPath = q["folderpath"].ToString();
                impType = "ReylonTaxSQL";
                lblImportType.Text = " From ReylonTax SQL";
                break;
            case "software37":
                sFolderPath = q["folderpath"].ToString();
                impType = "ReylonTDS";
                lblImportType.Text = " From Reylon TDS";
                break;
            case "software39":
                sFolderPath = q["FolderPath"].ToString();
                impType = "ShantiVAT";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From Shanti VAT";
                break;
            case "software5":
                sFolderPath = q["folderpath"].ToString();
                impType = "kitratTax";
                lblImportType.Text = " From kitratTax";
                break;
            case "software43":
                sFolderPath = q["folderpath"].ToString();
                impType = "kitratTDS";
                lblImportType.Text = " From kitratTDS";
                break;
            case "software1":
                sFolderPath = q["folderpath"].ToString();
                impType = "KitratMPVat";
                lblImportType.Text = " From KitratMPVat";
                break;
            case "software24":
                sFolderPath = q["folderpath"].ToString();
                impType = "SmartBizTAX";
                lblImportType.Text = " From SmartBizTAX";
                break;
            case "software36":
                sFolderPath = q["folderpath"].ToString();
                impType = "SmartBizTDS";
                lblImportType.Text = " From SmartBizTDS";
                break;
            case "software23":
                // This source takes a fixed value as its folder path and reads no folder key from
                // q.
                sFolderPath = "GeniusMpVat";
                impType = "GeniusMpVat";
                lblImportType.Text = " From GeniusMpVat";
                break;
            case "software32":
                sFolderPath = q["folderpath"].ToString();
                impType = "GeniusRVat";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From GeniusRVat";
                break;
            case "software22":
                sFolderPath = q["folderpath"].ToString();
                impType = "SureTDS";
                lblImportType.Text = " From SureTDS";
                break;
            case "software21":
                sFolderPath = q["folderpath"].ToString();
                impType = "SureTAX";
                lblImportType.Text = " From SureTAX";
                break;
            case "software20":
                // Like the GeniusMpVat case, this uses the constant "spectrum" and ignores any
                // folderpath in the query string.
                sFolderPath = "spectrum";
                impType = "SpectrumTDS";
                lblImportType.Text = " From Spectrum TDS";
                break;
            case "software19":
                sFolderPath = q["FolderPath"].ToString();
                impType = "CompuTAX";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From CompuTAX";
                break;
            case "software18":
                sFolderPath = q["Folderpath"].ToString();
                impType = "SYNCMpVat";
                lblImportType.Text = " From SYNC Mp Vat";
                break;
            case "software27":
                sFolderPath = q["Folderpath"].ToString();
                impType = "SYNCMpVatSQL";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From SYNC Mp Vat SQL";
                break;
            case "software44":
                sFolderPath = q["Folderpath"].ToString();
                impType = "TaxProITSQL";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From Tax Pro IT SQL";
                break;
            case "software45":
                sFolderPath = q["Folderpath"].ToString();
                impType = "TaxProTDSSQL";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From Tax Pro TDS SQL";
                break;
            case "software17":
                sFolderPath = q["Folderpath"].ToString();
                impType = "WebTDS";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From WebTel TDS";
                break;
            case "software38":
                sFolderPath = q["Folderpath"].ToString();
                impType = "WebTDSSql";
                lblImportType.Text = " From WebTel SQL";
                break;
            case "software15":
                sFolderPath = q["Folderpath"].ToString();
                impType = "Pware";
                lblImportType.Text = " From Pware";
                break;
            case "software14":
                sFolderPath = q["folderpath"].ToString();
                impType = "KDKZenMPVat";
                lblImportType.Text = " From KDK Zen MP VAT";
                break;
            case "software29":
                sFolderPath = q["folderpath"].ToString();
                impType = "Spectrum_SQL2005";
                lblImportType.Text = " From KDK Spectrum";
                break;
            case "software31":
                sFolderPath = q["folderpath"].ToString();
                impType = "WinManTax";
                lblImportType.Text = " From WinManTax";
                break;
            case "software12":
                sFolderPath = q["folderpath"].ToString();
                impType = "ITAX";
                lblImportType.Text = " From I-TAX";
                break;

            // The caption matches software12, so only impType tells the two I-TAX imports apart.
            case "software40":
                sFolderPath = q["folderpath"].ToString();
                impType = "ITAX_TDS";
                lblImportType.Text = " From I-TAX";
                break;

            case "software11":
                sFolderPath = q["FolderPath"].ToString();
                impType = "TaxPro";
                lblImportType.Text = " From TaxPro";
                break;
            case "software9":
                sFolderPath = q["folderpath"];
                impType = "TaxMann";
                // Same first-request guard as the TaxMannTDS branch: the defaults apply once and
                // the user's later choice survives postbacks.
                if (IsPostBack == false)
                {
                    ChkUpdatePmNam.Visible = true;
                    ChkUpdatePmNam.Checked = true;
                }
                lblImportType.Text = " From TaxMann";
                break;
            case "software8":
                // A fixed folder name is used here as well; this case sets the caption before
                // impType, which has no effect on the result.
                sFolderPath = "ZenVat";
                lblImportType.Text = " From Software 8";
                impType = "ZenVat";
                break;

            case "software6":
                sFolderPath = q["folderpath"];
                impType = "FuVat";
                lblImportType.Text = " From ITR FuVat";
                break;

            case "software33":
                sFolderPath = q["folderpath"].ToString();
                impType = "EasyTAX";
                lblImportType.Text = " From EasyTAX";
                break;
            case "software34":
                sFolderPath = q["folderpath"].ToString();
                impType = "EasyTaxTDS";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From EasyTaxTDS";
                break;
            case "software41":
                sFolderPath = q["folderpath"].ToString();
                impType = "XLeTdsBizSol";
                lblImportType.Text = " From XLeTdsBizSol";
                break;
            case "software46":
                sFolderPath = q["folderpath"].ToString();
                impType = "WinZinTDS";
                ChkUpdatePmNam.Visible = true;
                lblImportType.Text = " From WinZinTDS";
                break;
            case "software49":
                sFolderPath = q["folderpath"].ToString();
                impType = "DewasGST";
                lblImportType.Text = " From DewasGST";
                break;
        }
        // The grid is loaded only on the initial GET, after sFolderPath and impType have been set
        // for this request. Postbacks do not refill it here.
        if (!IsPostBack)
        {
            FillAllSoftGrd();
        }
    }
    #endregion PAGE_LOAD

    #endregion PAGE_LOAD

}
