/*
 * Declares one enum of named integer constants, in which later members are second names for
 * earlier values.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ElbeBex
{
    public enum Serve
    {
        CmbFYear, CmbPeriod,
        ST1, Mst, ST3, ERet, ChEn, FLN, Form, DLet,
        CmbBill, Acct, Recpt, Imp, Exp,
        /// <summary>
        /// SplRSetup is fixed at 18 after GRep at 16, so no member holds 17, and the later members
        /// count on from 18 up to ServeOfcAst at 37; casting 17 to this enum gives an undefined
        /// value.
        /// </summary>
        New, GRep, SplRSetup = 18, Serv, SplRRdy, Noti, Cirl, Dipch, Clrng, Ap74, ApPn,
        txtCodeNo,
        ServeSelect, ServePinfo, ServeMainPage, ServeBill, ServeUtility, ServeHome, ServeStup, ServeRdyReck, ServeChPrt, ServeOfcAst,
        /// <summary>
        /// Each alias has the same value as its target, for example Quarter and CmbPeriod are both
        /// 1, and SplRSetup gets no alias.
        /// </summary>
        AssYr = CmbFYear, Quarter = CmbPeriod, SumST1 = ST1, MasterSt = Mst, Actnldue = ST3, Reconcil = ERet, ChequeEnc = ChEn, FilingDet = FLN, Forms = Form, DeletFiles = DLet,
        BillCmp = CmbBill, Account = Acct, Receipt = Recpt, Import = Imp, Export = Exp, MultiCond = New, GenRep = GRep, ConfigurServ = Serv, SplRdyReck = SplRRdy,
        Notification = Noti, Circular = Cirl, Dipma = Dipch, Clearning = Clrng, AP74 = Ap74, AP76OA = ApPn, TextBox1 = txtCodeNo,
        RGSelect = ServeSelect, RGPInfo = ServePinfo, RGMainPage = ServeMainPage, RGBill = ServeBill, RGUtil = ServeUtility, RGHome = ServeHome, AdvPr = ServeStup,
        RGRdyReck = ServeRdyReck, RGCHPRT = ServeChPrt, RGOfcAst = ServeOfcAst
    }
}
