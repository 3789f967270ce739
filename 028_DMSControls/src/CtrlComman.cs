/*
 * Helpers for controller code that stores, logs and labels files. pdatapath turns a software
 * directory, year and code number into a nested folder under the application's PData folder and
 * creates each level as it goes. CategoryName turns a looked-up document category into text usable
 * as a file name. getMonthName turns numeric period codes into month or quarter labels. The static
 * members hold no state of their own: the connection string is looked up again on every read, and
 * _periodstr formats the _period value each time it is read.
 */
using System;
using System.IO;
using Handler;
using System.Web;
using Handler;

namespace DMSControls.Controller
{
    public partial class CtrlComman : HandlerCommon
    
    {
        /// <summary>
        /// The members are lowercase, so their ToString values are "pdf", "excel" and "zip".
        /// </summary>
        public enum FileType
        {
            pdf,
            excel,
            zip
        }

        public static string _periodstr
        {
            get
            {
                // Pads to at least two digits, so a period of 4 becomes "04", while 12 stays "12"
                // and longer values are left unchanged.
                return _period.ToString().PadLeft(2, '0');
            }
        }
        public static string conn
        {
            // A new Function object is built on every read of this property.
            get { return new CalriMex.Function.Function().GetDatabaseString(12, 0); }
        }
       
      

        protected Object doConvert(Object Value, Type T)
        {
            try
            {
                // Any failure, such as null into a value type, a bad format, an overflow or a type
                // that cannot be converted, is swallowed and returned as DBNull.Value. Callers
                // must test for DBNull because no exception reaches them.
                return Convert.ChangeType(Value, T);
            }
            catch
            {
                return DBNull.Value;
            }
        }
        /// <summary>
        /// Returns PData\SoftDir\Year\_codeno under the application root and creates any missing
        /// level in order. A null Year or _codeno makes Path.Combine throw, and an empty one leaves
        /// the path at the level above it.
        /// </summary>
        public static string pdatapath(Softdir SoftDir, string _codeno, string Year)
        {
            // Check for "~/PData" Physical Path  
            String Path = HttpContext.Current.Server.MapPath("~\\PData");
            // Create "~/PData" Directory
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }

            Path = System.IO.Path.Combine(Path, SoftDir.ToString());

            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }
            
            // Check for "~/Data Year" Physical Path  
            Path = System.IO.Path.Combine(Path, Year);

            // Create "~/Data Year" Directory
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }

            Path = System.IO.Path.Combine(Path, _codeno);
            if (!Directory.Exists(Path))
            {
                Directory.CreateDirectory(Path);
            }

            return Path;
        }

        public void Log(string sCodeNo, string sData)
        {
            // Logs go into one fixed folder, with one file per day named from the ddMMyy date, so
            // every entry from the same day lands in the same file.
            string path = HttpContext.Current.Server.MapPath("~/BrineVik/GSTApi/logs");
            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            string filepath = System.IO.Path.Combine(path, "log_" + DateTime.Now.ToString("ddMMyy") + ".txt");
            // Each entry begins with a blank line and a millisecond time stamp, then the bracketed
            // code number; AppendAllText creates the day's file on its first write.
            System.IO.File.AppendAllText(filepath,
               "\r\n\r\n" + DateTime.Now.ToString("HH:mm:ss fff") + " [" + sCodeNo + "] : " + sData);
        }

        /// <summary>
        /// Codes 1 to 12 give three-letter month names. Codes 13 to 16 and 21 to 24 give the same
        /// four quarter labels, starting with Apr-Jun. Any other value comes back as its own
        /// digits, e.g. 0 gives "0" and 17 gives "17".
        /// </summary>
        public static string getMonthName(Int32 month)
        {
            string _month = month.ToString();
            switch (System.Convert.ToInt32(month))
            {
                case 1:
                    _month = "Jan";
                    break;
                case 2:
                    _month = "Feb";
                    break;
                case 3:
                    _month = "Mar";
                    break;
                case 4:
                    _month = "Apr";
                    break;
                case 5:
                    _month = "May";
                    break;
                case 6:
                    _month = "Jun";
                    break;
                case 7:
                    _month = "Jul";
                    break;
                case 8:
                    _month = "Aug";
                    break;
                case 9:
                    _month = "Sep";
                    break;
                case 10:
                    _month = "Oct";
                    break;
                case 11:
                    _month = "Nov";
                    break;
                case 12:
                    _month = "Dec";
                    break;
                case 13:
                    _month = "Apr-Jun";
                    break;
                case 14:
                    _month = "Jul-Sep";
                    break;
                case 15:
                    _month = "Oct-Dec";
                    break;
                case 16:
                    _month = "Jan-Mar";
                    break;
                case 21:
                    _month = "Apr-Jun";
                    break;
                case 22:
                    _month = "Jul-Sep";
                    break;
                case 23:
                    _month = "Oct-Dec";
                    break;
                case 24:
                    _month = "Jan-Mar";
                    break;

                default:

                    break;
            }
            return _month;
        }

        /// <summary>
        /// Every character that Path.GetInvalidFileNameChars reports is removed rather than
        /// replaced, so a name like "a/b" comes back as "ab".
        /// </summary>
        public string CategoryName(int DocId, SoftId softid)
        {
            string name = new DMSControls.Repository.repsoftwaredocs().GetCatName(softid, DocId);
            string invalidChars = new string(Path.GetInvalidFileNameChars());
            for (int i = 0; i < invalidChars.Length; i++)
            {
                name = name.Replace(invalidChars[i].ToString(), "");
            }
            return name;
        }
    }        
}
