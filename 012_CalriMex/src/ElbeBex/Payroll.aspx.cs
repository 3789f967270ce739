/*
 * Declares one enum of named integer constants, in which later members are second names for
 * earlier values.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ElbeBex
{
    public enum Payroll
    {
        /// <summary>
        /// Values count up from 0 at CmbFYear, so txtCodeNo is 25 and NxtM is 38.
        /// </summary>
        CmbFYear, CmbMonth, PInfo, Setup, AddNew, Modify, Attn, Leave, Incen, Bonus, Incr, Loan, OT, LeaveEn, FnlSt, LoanInst, TDS, NetPay,
        Payment, Returns, Forms, ExpImp, SwichEmp, UserPer, Help, txtCodeNo, Chal, Select, Employer, Employee, Comput, Challan, Deduct, FinalPay, Report, Utitlity, Others, PrvM, NxtM,
        /// <summary>
        /// Each alias has the same value as its target, and members such as PInfo and Setup get no
        /// alias.
        /// </summary>
        PAYYear = CmbFYear, PAYMonth = CmbMonth, Attendance = Attn, Incentive = Incen, Incraments = Incr, OvrTime = OT, LeaveEnc = LeaveEn, Loan_Instlmnt = LoanInst,
        Payments = Payment, SwithPayroll = SwichEmp, UserPermission = UserPer, PayrollHelp = Help, TextBox1 = txtCodeNo,
        /// <summary>
        /// RGChal is an alias of Challan at 31, not of Chal at 26, so the two stay distinct values.
        /// </summary>
        RGSelect = Select, RGEmployer = Employer, RGEmployee = Employee, RGComput = Comput, RGChal = Challan, RGDeduct = Deduct, RGFinalPay = FinalPay,
        RGReport = Report, RGUtitlity = Utitlity, RGOthers = Others, Prv = PrvM, Nxt = NxtM
    }
    
}
