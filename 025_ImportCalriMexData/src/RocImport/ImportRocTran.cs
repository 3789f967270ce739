/*
 * Runs the ROC import in two phases over eight part importers held as fields: Import loads each
 * part in a fixed order, then UpdateData writes each part inside the given transaction in that
 * same order. UpdateData must follow Import on the same instance. After a successful UpdateData
 * every part field is set to null, so the instance cannot be used again. The static helpers turn
 * raw values into ints, doubles, dd-MMM-yyyy date strings and 1-based state codes, giving 0 or
 * DBNull instead of throwing for most bad input.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using CalriMex;
namespace ImportCalriMexData.RocImport
{
    public class ImportRocTran
    {
        public static string RocPassword = "<ROC_DB_PASSWORD>";
        //Import Roc Tran
        private ImportRocDirectors obj_Roc_Director = new ImportRocDirectors();
        private ImportRocMembers obj_Roc_Member = new ImportRocMembers();
        private ImportRocSign_Authority obj_Roc_SignAuth = new ImportRocSign_Authority();
        private ImportRocMeetings obj_Roc_Meetings = new ImportRocMeetings();
        private ImportRocResolution obj_Roc_Resolution = new ImportRocResolution();
        private ImportRocCapital obj_Roc_Capital = new ImportRocCapital();
        private ImportRocMortgage obj_Roc_Mortgage = new ImportRocMortgage();
        private ImportRocFA obj_Roc_FA = new ImportRocFA();

        public void Import()
        {
            ImportInfo.ReportProgress(3, "Importing Directors Detail...");
            obj_Roc_Director.Import();
            ImportInfo.ReportProgress(3, "Importing Members Detail...");
            obj_Roc_Member.Import();
            ImportInfo.ReportProgress(3, "Importing Signing Authority Detail...");
            obj_Roc_SignAuth.Import();
            ImportInfo.ReportProgress(3, "Importing Meetings Detail...");
            obj_Roc_Meetings.Import();
            ImportInfo.ReportProgress(3, "Importing Resolution Detail...");
            obj_Roc_Resolution.Import();
            ImportInfo.ReportProgress(3, "Importing Capital Detail...");
            obj_Roc_Capital.Import();
            ImportInfo.ReportProgress(3, "Importing Mortgage Detail...");
            obj_Roc_Mortgage.Import();
            ImportInfo.ReportProgress(3, "Importing Fixed Asset Detail...");
            obj_Roc_FA.Import();
        }

        public bool UpdateData(SqlTransaction sqlMaster, SqlTransaction sqlTransaction)
        {
            ImportInfo.ReportProgress(6, "Updating Directors Detail...");
            // The &= operator always evaluates its right side, so every later part's UpdateData
            // still runs after an earlier one returns false; only the combined result records the
            // failure.
            bool blnReturn = obj_Roc_Director.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Members Detail...");
            blnReturn &= obj_Roc_Member.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Signing Authority Detail...");
            blnReturn &= obj_Roc_SignAuth.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Meetings Detail...");
            blnReturn &= obj_Roc_Meetings.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Resolution Detail...");
            blnReturn &= obj_Roc_Resolution.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Capital Detail...");
            blnReturn &= obj_Roc_Capital.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Mortgage Detail...");
            blnReturn &= obj_Roc_Mortgage.UpdateData(sqlTransaction);
            ImportInfo.ReportProgress(6, "Updating Fixed Asset Detail...");
            blnReturn &= obj_Roc_FA.UpdateData(sqlTransaction);
            // A part that failed after deleting its old rows makes the caller roll back both
            // transactions instead of committing the deletes alone.
            if (!blnReturn)
            {
                throw new Exception("Error Occured While Commiting Roc Data");
            }

            // Reached only when every part succeeded; once these references are dropped, any later
            // Import or UpdateData call on this instance throws NullReferenceException.
            obj_Roc_Director = null;
            obj_Roc_Member = null;
            obj_Roc_SignAuth  = null;
            obj_Roc_Meetings = null;
            obj_Roc_Resolution = null;
            obj_Roc_Capital = null;
            obj_Roc_Mortgage = null;
            obj_Roc_FA = null;
            return blnReturn;
        }

        #region Gloabl Functions
        /// <summary>
        /// TryParse sets the out value to 0 on failure, so "", "12.5" or "abc" all give 0, and
        /// DBNull gives 0 because its text is empty; a null obj throws on ToString.
        /// </summary>
        public static int ParseInt(object obj)
        {
            int iValue = 0;
            int.TryParse(obj.ToString(), out iValue);
            return iValue;
        }

        /// <summary>
        /// Same pattern as ParseInt: unparseable text, including DBNull's empty text, gives 0, and
        /// parsing follows the current culture.
        /// </summary>
        public static double ParseDouble(object obj)
        {
            double dValue = 0;
            double.TryParse(obj.ToString(), out dValue);
            return dValue;
        }

        static DateTime dtm;
        /// <summary>
        /// Returns a dd-MMM-yyyy string rather than a DateTime, or DBNull for DBNull, blank text,
        /// the bare "//" mask and anything that fails to parse.
        /// </summary>
        public static object ParseDate(object obj)
        {
            object objValue = DBNull.Value;
            try
            {
                if (obj != DBNull.Value && (!(obj.ToString().Trim().Equals(""))))
                {
                    string stemp = obj.ToString().Trim().Replace(" ", "");
                    if (!(stemp.Equals("//")))
                    {
                        // A 00 month at positions 3-4 is replaced by January, so "15/00/2010"
                        // becomes "15-Jan-2010"; text too short for these Substring calls throws,
                        // and the catch turns that into DBNull.
                        if (stemp.Substring(3, 2).Equals("00"))
                        {
                            stemp = stemp.Substring(0, 2) + "-Jan-" + stemp.Substring(6, 4);
                            DateTime dtm = Convert.ToDateTime(stemp);
                            objValue = dtm.ToString("dd-MMM-yyyy");
                        }
                        else
                        {
                            // This branch parses the original text with its spaces kept, not
                            // stemp, using the current culture's date rules.
                            if (DateTime.TryParse(obj.ToString(), out dtm))
                            {
                                objValue = Convert.ToDateTime(obj).ToString("dd-MMM-yyyy");
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                objValue = DBNull.Value;
            }
            return objValue;
        }

        /// <summary>
        /// Returns the 1-based position of the cleaned name in the list: "Jammu &amp; Kashmir"
        /// becomes "JAMMU AND KASHMIR" and gives 14, OVERSEAS gives 36, and blank or unknown names
        /// give 0.
        /// </summary>
        public static int GetStateCodeByName(string statename)
        {
            string[] state = { "ANDAMAN AND NICOBAR ISLANDS", "ANDHRA PRADESH", "ARUNACHAL PRADESH", "ASSAM", "BIHAR", "CHANDIGARH", "DADRA AND NAGAR HAVELI", "DAMAN AND DIU", "DELHI", "GOA", "GUJARAT", 
                                "HARYANA", "HIMACHAL PRADESH", "JAMMU AND KASHMIR", "KARNATAKA", "KERALA", "LAKSHWADEEP", "MADHYA PRADESH", "MAHARASHTRA", "MANIPUR", "MEGHALAYA", "MIZORAM",
                                "NAGALAND", "ORISSA", "PONDICHERRY", "PUNJAB", "RAJASTHAN", "SIKKIM", "TAMILNADU", "TRIPURA", "UTTAR PRADESH", "WEST BENGAL", "CHHATISHGARH", "UTTARANCHAL",
                                "JHARKHAND", "OVERSEAS"};

            int stcode = 0, indx;

            // Replace runs before ToUpper, so the inserted AND is already upper case; a name with
            // & and no spaces around it, such as "DAMAN&DIU", becomes "DAMANANDDIU" and finds no
            // match.
            statename = statename.Replace("&", "AND").Trim().ToUpper();

            indx = 0;
            stcode = 0;
            indx = Array.IndexOf(state, statename);
            if (statename != "" && indx != -1)
                {
                    stcode = indx + 1;
                }
            return stcode;
        }
        #endregion 

    }
}
