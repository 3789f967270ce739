/*
 * Declares one enum of named integer constants, with aliases that reuse the values of earlier
 * members.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ElbeBex
{
    public enum Tax
    {
        /// <summary>
        /// Values count up from 0 at CmbAssYear and reach 28 at txtCodeNo.
        /// </summary>
        CmbAssYear, Bal, MST, INVST, BALS, CHLN, FLN, FORM, DLET, CmbBill, ACCT, RECPT, IMP, EXP, WTX, New, STUP, GREP, TCLC, DEPC, CGIX, NSC, Dipch, Clrng, OA26AS, AdEs, Intm,
        trAYear, txtCodeNo,
        TaxSelect, TaxPinfo, TaxMainPage, TaxBill, TaxUtility, TaxHome, TaxRdyReck, TaxChPrt, TaxOfcAst,
        /// <summary>
        /// These four members, 38 to 41, and trAYear at 27 get no alias.
        /// </summary>
        TDLetter, Print, CloseButton, CovLetter,
        /// <summary>
        /// Balance = Bal refers to this enum's own Bal member, which is 1, and not to the Bal enum
        /// type, because this enum's member names are found first here.
        /// </summary>
        AssYr = CmbAssYear, Balance = Bal, MasterSt = MST, Investms = INVST, BalSheet = BALS, Challans = CHLN, FilingDet = FLN, Forms = FORM, DeletFiles = DLET,
        BillCmp = CmbBill, Account = ACCT, Receipt = RECPT, Import = IMP, Export = EXP, WeightImg = WTX, MultiCond = New, CalaGen = STUP, GenRep = GREP,
        TaxComputL = TCLC, Deprecitn = DEPC, CgIndex = CGIX, NonScutin = NSC, Dipma = Dipch, Clearning = Clrng, AS = OA26AS, AdvTax = AdEs, Intimation = Intm, TextBox1 = txtCodeNo,
        RGSelect = TaxSelect, RGPInfo = TaxPinfo, RGMainPage = TaxMainPage, RGBill = TaxBill, RGUtil = TaxUtility, RGHome = TaxHome, RGRdyReck = TaxRdyReck, RGCHPRT = TaxChPrt, RGOfcAst = TaxOfcAst
   }
}
