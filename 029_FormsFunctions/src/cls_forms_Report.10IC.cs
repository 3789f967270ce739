using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>The forms database, as the Form 52A, 61 and 65 routines open it.</summary>
        private Database renlarelForm;

        /// <summary>
        /// Form 10IC (option under section 115BAA): set as Form10ID_report sets its fields, then
        /// printed by print_data_10IC, which reads the same element data (usp_frm_AllFormat).
        /// </summary>
        private void Form10IC_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            this.mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string mpath = System.Web.HttpContext.Current.Server.MapPath("nn") + ".rtf";
            mrtf.Add(ref mpath);
            print_data_10IC();
        }
    }

    /// <summary>The page orientation values PageSettings takes (0 portrait, 1 landscape).</summary>
    public static class PrintOrientation
    {
        public const short Potrait = 0;
        public const short Landscape = 1;
    }

    public class EnumClass
    {
        /// <summary>The software ids of the libraries' databases: the forms functions keep theirs under 99.</summary>
        public enum Library { eFUNCTIONS = 99 }
    }
}
