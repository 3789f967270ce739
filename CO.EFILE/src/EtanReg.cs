// Stand-in: the deductor's registration of a TAN on the TIN/TRACES site, and its user id's first log-in. Those sites are
// outside servers that can't be had here (their address is the setting TracesSite: this machine), so each call refuses
// with the reason, as EFile.Login does; the pages take their error path.
using System.Configuration;

namespace CO.EFILE
{
    public class EtanReg
    {
        internal static string SiteNotReachable
        {
            get { return "The TRACES site (" + ConfigurationManager.AppSettings["TracesSite"] + ") can't be reached from here."; }
        }

        /// <summary>True when the site answered with its form again (an input it refused); false when it could not be reached.</summary>
        public bool IncorrectInput;

        /// <summary>Registers the TAN (the statement's figures, the deductor's address and the user id asked for); result: the registration number or the reason.</summary>
        public bool RegisteruserTan(string p1, string p2, string p3, string p4, string p5, string p6, string p7, string p8, string p9, string p10, string p11, string p12, string p13, string p14, string p15, string p16, string p17, string p18, string p19, string p20, string p21, string p22, string p23, string p24, string p25, string p26, string p27, string p28, string p29, string p30, string p31, string p32, string p33, string p34, string p35, string p36, string p37, string p38, string p39, string p40, string p41, string p42, string p43, string p44, ref string result)
        {
            IncorrectInput = false;
            result = SiteNotReachable;
            return false;
        }

        /// <summary>Asks the site for the user id of a registration (the password mailed to the deductor, the registration number, the TAN, the code shown).</summary>
        public bool Get_UserId(string password, string registrationNo, string tan, string code, ref string result)
        {
            result = SiteNotReachable;
            return false;
        }

        /// <summary>The first log-in of a new user id: the password changed and the security question set.</summary>
        public bool login_first_time(string tan, string userId, string password, string newPassword, string question, string answer,
            ref string result)
        {
            result = SiteNotReachable;
            return false;
        }
    }
}
