// Stand-in: the deductor's requests on TRACES (the consolidated file, the defaults' file) and its password's reset.
// TRACES is an outside server that can't be had here, so each request refuses with the reason, as EFile.Login does; the
// log-in the office keeps for the deductor (GetDetails) is read for real.
using System.Data;
using System.IO;

namespace CO.EFILE
{
    public class Tan_Reg_Consolidated_Rpt
    {
        public string CodeNo, FormNo;
        public int Quarter;

        /// <summary>True when TRACES answered with its form again (an input it refused).</summary>
        public bool IncorrectInput;

        public Tan_Reg_Consolidated_Rpt(string codeNo) : this(codeNo, "", 0) { }

        public Tan_Reg_Consolidated_Rpt(string codeNo, string formNo, int quarter)
        {
            CodeNo = codeNo;
            FormNo = formNo;
            Quarter = quarter;
        }

        /// <summary>
        /// The deductor's TRACES log-in (user id, password, TAN, name) as the office keeps it (TanReg's registration in the
        /// TDS database, the deductor's TAN and name from the master); null for a party the master lacks.
        /// </summary>
        public DataRow GetDetails(string codeNo)
        {
            DataRow deductor = new CalriMex.CommFunctions.dataConnSQL().FillDeductorData(codeNo);
            if (deductor == null) return null;
            DataSet kept = new CalriMex.CommFunctions.dataConnSQL(2, System.DateTime.Now.Year).FillDataset("usp_TDS_UpdateChallanStatus",
                "@QType~@DeductorCode", 10, codeNo);
            DataRow reg = kept != null && kept.Tables.Count > 0 && kept.Tables[0].Rows.Count > 0 ? kept.Tables[0].Rows[0] : null;
            var login = new DataTable();
            login.Columns.Add("UserId"); login.Columns.Add("Password"); login.Columns.Add("TAN"); login.Columns.Add("Name");
            return login.Rows.Add(reg == null ? "" : reg["Tan_UserId"], reg == null ? "" : reg["Tan_Password_New"], deductor["TanNo"], deductor["Name"]);
        }

        /// <summary>Requests the consolidated file of a statement (okCode: the request number).</summary>
        public bool Get_TAN_Reg_Rpt(string userId, string password, string tan, string prn, string formNo, string quarter,
            string finYear, string userName, ref string okCode, ref string response)
        {
            IncorrectInput = false;
            response = EtanReg.SiteNotReachable;
            return false;
        }

        /// <summary>Downloads the defaults' file of a statement (a zip whose password is the statement's receipt number).</summary>
        public bool Get_TAN_Defaults(string userId, string password, string tan, string rrNo, string formNo, string quarter,
            string finYear, string userName, out string refNo, out MemoryStream file, out string error)
        {
            refNo = "";
            file = null;
            error = EtanReg.SiteNotReachable;
            return false;
        }

        public void Reset_Password(string tan, string userId, ref string result)
        {
            result = EtanReg.SiteNotReachable;
        }

        public void Forgot_Password(string userId, string question, string answer, string newPassword, ref string result)
        {
            result = EtanReg.SiteNotReachable;
        }
    }
}
