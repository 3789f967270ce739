/*
 * Assigns integer codes to the software products, editions, tools and return forms the program
 * names, so a product can be stored or passed as a number. The core products use 0 to 22 and 98,
 * with PayrollESS and PayrollAMI at 162 and 161. The rest sit at 200 and above, except No_Software
 * (-2), None (-1) and MVAT (63).
 */
using ICSharpCode.SharpZipLib.Zip;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;




namespace CalriMex.CommFunctions
{
    #region constant declaration for maintain all softwares

    public enum sSoftwares
    {
        All = 0,
        Tax = 1,
        TDS = 2,
        BAL = 3,
        FBT = 4,
        Serve = 5,
        VAT = 6,
        ROC = 7,
        Cma = 8,
        Chk = 9,
        XBRL = 10,
        /// <summary>
        /// Scan reuses XBRL's 10, and Bill below reuses Mail's 15, so each pair is a single value:
        /// code cannot tell the two names apart, and ToString of 10 or 15 returns one name of the
        /// pair for both.
        /// </summary>
        Scan = 10,
        PayRoll = 11,
        DMS = 12,
        Form = 13,
        Task = 14,
        Mail = 15,
        Bill=15,
        Gst = 16,
        Ftr = 17,
        /// <summary>
        /// Nothing has 18, so casting 18 gives an unnamed value whose ToString is "18".
        /// </summary>
        Air=19,
        WTax = 20,
        Departmental = 98,

        Invoice = 21,
        Space = 22,

        PayrollESS = 162,
        PayrollAMI = 161,

        // Return forms, editions and tools other parts name; they are only told apart (each has its own value, so
        // ToString keeps giving each name).
        No_Software = -2, None = -1, STT = 200, VATAIRTAX = 201, MpVat = 202, TPTax = 203, EncomTax = 204, BribeVelTDS = 205,
        TDSR2 = 206, Syvavia_SD = 207, Syvavia_OD = 208, S10VAT = 209, Law = 210, GSTr2a = 211, BribeVelIT = 212, VatClient = 213,
        TDSAssesment = 214, SalesTaxProfessionalTax = 215, RiTax = 216, MOST = 217, GSTONE = 218, CompuSchedule = 219,
        Challan = 220, nswitchboardst = 221, cotaxUpload = 222, _27Q = 223, _27EQ = 224, _24Q = 225, UTILITIES = 226, TCS = 227,
        SOFTWARE_MST = 229, SOFTWARE = 230, S1040 = 231, RenlarelFWP = 232, OtherFirms = 233, IxbeTro = 234, ExpressUpload = 235,
        ExpressModules = 236, EasyCST = 237, DalneFen = 238, CompuScheduleIII = 239, COMMAND_CENTRE = 241, AccessiID = 242,
        nswitchboard = 243, e = 244, VATSW = 245, UpdateTdsControl = 246, Tax_Deduction_and_Collection_Account_Number = 247,
        Tax_Collection_and_Recovery_Number = 248, TDSSW = 249, TDSJavaApp = 250, TDSC283 = 251, TAN = 252, StampDuty_VAT = 253,
        Software_Server = 254, Software_DMS = 255, Software_Client = 256, Setup = 257, Service16 = 258, SavingScheme = 259,
        SOFT_TAXONE = 260, SFTWRENAME = 261, SERVICE_DEXP = 263, SEBATDSSW = 264, Revenue = 265, RVAT = 266,
        /// <summary>
        /// MVAT sits at 63, outside the 200-up run, and MPVAT (272) differs from MpVat (202) only
        /// in case; they are separate members, and case-insensitive parsing of that name can match
        /// either one.
        /// </summary>
        Other = 267, OrganisationProfileBalanceSheet = 268, OfflineTax = 269, OfficeAssistance = 270, MVAT = 63, MPVAT = 272,
        Lekha = 273, ITR7 = 274, ITR6 = 275, ITR5 = 276, ITR4 = 277, ITR3 = 278, ITR2 = 279, ITR1 = 280, ITNS280 = 281,
        ITNS = 282, ITNC281 = 283, ITDPro = 284, HO = 285, Form26QC = 286, Form26QB = 287, Form26Q = 288, Form24Q = 289,
        FINSOFT = 290, Excise = 291, ETDSSW = 292, DocLib = 293, DFO = 294, ComputaxPro = 295, 
        CompuTaxNetwork = 297, CompuTaxDesktop = 298, CompuTaxClient = 299, CompuSuggestion = 300, Suggestions = 324,
        CompuStat = 301, CompuSalaryOnlineConversion = 302, CompuSalaryOffline = 303, CompuHotel = 304, CompuEdge = 305,
        CompuCount_Plus = 306, CompuClinic = 307, ClientLetter = 308, CompuClientLetter = 325, CompuAudit = 310,
        CompuAcc = 311, Company = 312, Challan_GAR = 314, Central_Excise = 315, COptax = 316,
        CORegConnect = 318, COMpuTaxGold = 319, COEfile = 320, BOMBackupClaimer = 321, App_TDS = 322, Accounting = 323,

    }

    #endregion

}
