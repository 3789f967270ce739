/*
 * Declares three enums of named integer constants that have no behaviour of their own, so any
 * lookup, switch or cast over them happens in the code that uses them.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ElbeBex
{
    /// <summary>
    /// Each member listed first takes the next integer after the one before it, starting at zero,
    /// so RSIBalPInfo is 0 and txtCodeNo is 36.
    /// </summary>
    public enum Bal
    {
        RSIBalPInfo, RSIBalPrvw,
        RSIBalBS, RSIBalPL, RSIBalFA, RSIBalCap, RSIBalAR, RSIBal3CD, RSIBalCFS,
        RSIBalBSRS, RSIBalBSDTax, RSIBalBSLTB, RSIBalBSSTB, RSIBalBSPov, RSIBalBSOCL, RSIBalBSNCI, RSIBalBSCI, RSIBalBSAdv, RSIBalBSTr, RSIBalBSOCA, RSIBalBSINV,
        RSIBalPLRev, RSIBalPLOI, RSIBalPLMC, RSIBalPLCI, RSIBalPLEmpB, RSIBalPLFC, RSIBalPLDep, RSIBalOExp,
        DDLBalBill, RSIBalAcct, RSIBalRecpt, RSIBalImp, RSIBalExp, RSIBalStup, RSIBalStdFmt,
        txtCodeNo,
        /// <summary>
        /// All 37 values get a second name here, so BS and RSIBalBS are both 2; ToString on a value
        /// that two names share may return either name.
        /// </summary>
        BInfo = RSIBalPInfo, Prvw = RSIBalPrvw, BS = RSIBalBS, PL = RSIBalPL, FA = RSIBalFA, CI = RSIBalCap, ARN = RSIBalAR, _3CD = RSIBal3CD, CFlw = RSIBalCFS,
        RS = RSIBalBSRS, DTL = RSIBalBSDTax, LTB = RSIBalBSLTB, STB = RSIBalBSSTB, POV = RSIBalBSPov, OCL = RSIBalBSOCL, NCI = RSIBalBSNCI, CI_TAX_PRO = RSIBalBSCI, STA = RSIBalBSAdv, TradeRcv = RSIBalBSTr, OCA = RSIBalBSOCA, Inv = RSIBalBSINV,
        Rev = RSIBalPLRev, OI = RSIBalPLOI, MatConsump = RSIBalPLMC, Change = RSIBalPLCI, EB = RSIBalPLEmpB, OF = RSIBalPLFC, DP = RSIBalPLDep, OE = RSIBalOExp,
        BillCmp = DDLBalBill, Account = RSIBalAcct, Receipt = RSIBalRecpt, Import = RSIBalImp, Export = RSIBalExp, CalaGen = RSIBalStup, FromataCreat = RSIBalStdFmt, TextBox1 = txtCodeNo
    }
    /// <summary>
    /// Link through TextBox take the values 0 to 3.
    /// </summary>
    public enum ControlType
    {
        Link, DropDown, Tr, TextBox
    }
    /// <summary>
    /// LbtTax through LbtPayroll take the values 0 to 8.
    /// </summary>
    public enum RibbonLinks
    {
        LbtTax, LbtTds, LbtBal, LbtServe, LbtVat, LbtRoc, LbtCma, LbtChk, LbtPayroll
    }
}
