using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ElbeBex
{
    public enum Tax
    {
        /// <summary>
        /// Values follow declaration order from CmbAssYear at 0, so inserting a member renumbers
        /// everything after it.
        /// </summary>
        CmbAssYear, Bal, MST, INVST, BALS, CHLN, FLN, FORM, DLET, CmbBill, ACCT, RECPT, IMP, EXP, WTX, New, STUP, GREP, TCLC, DEPC, CGIX, NSC, Dipch, Clrng, OA26AS, AdEs, Intm,
        trAYear, txtCodeNo,
        TaxSelect, TaxPinfo, TaxMainPage, TaxBill, TaxUtility, TaxHome, TaxRdyReck, TaxChPrt, TaxOfcAst
   }
}
