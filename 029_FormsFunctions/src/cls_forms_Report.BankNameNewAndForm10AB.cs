/*
 * Turns numeric bank codes into bank display names, and sets up a Form 10AB report as an RTF
 * document. The report entry point stores the party code, assessment year, entry id, form id and
 * RTF document in class fields. It then opens a database handle, adds a template file to the
 * document and passes control to the 10AB printing routine. The data loader reads those same
 * fields to fill its stored procedure parameters, so the entry point must set them before any data
 * is fetched. The bank lookup uses none of that state and can be called at any time.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Web;
using RTFDoc;


namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Returns the bank name for a code string such as "9051", using exact, case-sensitive
        /// string equality. Known codes run without gaps from "9001" to "9174", plus "999". Any
        /// other value returns an empty string: null, padded forms such as " 9001" or "09001", or a
        /// code outside the range such as "9175".
        /// </summary>
        string return_BankNameNew(string cunid)
        {
            // Value returned when no code matches, so callers get an empty string and never null.
            string bName = "";
            

            // These are independent ifs, not else-ifs, so every comparison runs even after a
            // match. Because each code appears once, at most one assignment happens. If a code
            // were listed twice, the later entry would win. Example: "9025" sets "Canara Bank",
            // and no later check matches, so that value is returned.
            if (cunid == "9001")
                   bName = "Abhyudaya Cooperative Bank";

              if (cunid == "9002")
                   bName = "Abu Dhabi Commercial Bank";

              if (cunid == "9003")
                   bName = "Ahmedabad Mercantile Cooperative Bank";

              if (cunid == "9004")
                   bName = "Akola Janata Commercial Cooperative Bank";

              if (cunid == "9005")
                   bName = "Allahabad Bank";

              if (cunid == "9006")
                   bName = "Almora Urban Co-Operative Bank ltd";

              if (cunid == "9007")
                   bName = "Andhra Bank";

              if (cunid == "9008")
                   bName = "Andhra Pragathi Grameena Bank";

              if (cunid == "9009")
                   bName = "Apna Sahakari Bank Ltd";

              if (cunid == "9010")
                   bName = "Australia and New Zealand Banking Group Ltd";

              if (cunid == "9011")
                   bName = "Axis Bank";

              if (cunid == "9012")
                   bName = "Bank Internasional Indonesia";

              if (cunid == "9013")
                   bName = "Bank of America";

              if (cunid == "9014")
                   bName = "Bank of Bahrein and Kuwait";

              if (cunid == "9015")
                   bName = "Bank of Baroda";

              if (cunid == "9016")
                   bName = "Bank of Ceylon";

              if (cunid == "9017")
                   bName = "Bank of India";

              if (cunid == "9018")
                   bName = "Bank of Maharashtra";

              if (cunid == "9019")
                   bName = "Bank of Tokyo Mitsubishi Ltd";

              if (cunid == "9020")
                   bName = "Barclays Bank";

              if (cunid == "9021")
                   bName = "Bassein Catholic Co-Op Bank Ltd";

              if (cunid == "9022")
                   bName = "Bharat Cooperative Bank Mumbai Ltd";

              if (cunid == "9023")
                   bName = "Bharatiya Mahila Bank Ltd";

              if (cunid == "9024")
                   bName = "BNP Paribas Bank";

              if (cunid == "9025")
                   bName = "Canara Bank";

              if (cunid == "9026")
                   bName = "Capital Local Area Bank Ltd";

              if (cunid == "9027")
                   bName = "Catholic Syrian Bank";

              if (cunid == "9028")
                   bName = "Central Bank of India";

              if (cunid == "9029")
                   bName = "Chinatrust Commercial Bank";

              if (cunid == "9030")
                   bName = "CITI Bank";

              if (cunid == "9031")
                   bName = "Citizen Credit Cooperative Bank";

              if (cunid == "9032")
                   bName = "City Union Bank Ltd";

              if (cunid == "9033")
                   bName = "Commonwealth Bank of Australia";

              if (cunid == "9034")
                   bName = "Corporation Bank";

              if (cunid == "9035")
                   bName = "Credit Agricole Corporate and Investment Bank";

              if (cunid == "9036")
                   bName = "Credit Suisse AG";

              if (cunid == "9037")
                   bName = "DBS Bank Ltd";

              if (cunid == "9038")
                   bName = "DCB Bank Ltd";

              if (cunid == "9039")
                   bName = "Dena Bank";

              if (cunid == "9040")
                   bName = "Deposit Insurance and Credit Guarantee Corporation";

              if (cunid == "9041")
                   bName = "Deutsche Bank";

              if (cunid == "9042")
                   bName = "Dhanlaxmi Bank Ltd";

              // This code and 9040 map to different strings, so a report shows whichever text its
              // stored code selects.
              if (cunid == "9043")
                   bName = "DICGC";

              if (cunid == "9044")
                   bName = "Doha Bank QSC";

              if (cunid == "9045")
                   bName = "Dombivli Nagari Sahakari Bank Ltd";

              if (cunid == "9046")
                   bName = "Export Import Bank of India";

              if (cunid == "9047")
                   bName = "Federal Bank Ltd";

              if (cunid == "9048")
                   bName = "Firstrand Bank Ltd";

              if (cunid == "9049")
                   bName = "G P Parsik Bank";

              if (cunid == "9050")
                   bName = "Gurgaon Gramin Bank Ltd";

              if (cunid == "9051")
                   bName = "HDFC Bank Ltd";

              if (cunid == "9052")
                   bName = "HSBC";

              if (cunid == "9053")
                   bName = "HSBC Bank Oman Saog";

              if (cunid == "9054")
                   bName = "ICICI Bank Ltd";

              if (cunid == "9055")
                   bName = "IDBI Ltd";

              if (cunid == "9056")
                   bName = "Indian Bank";

              if (cunid == "9057")
                   bName = "Indian Overseas Bank";

              if (cunid == "9058")
                   bName = "Indusind Bank Ltd";

              if (cunid == "9059")
                   bName = "Industrial and Commercial Bank of China Ltd";

              if (cunid == "9060")
                   bName = "ING Vysya Bank Ltd";

              if (cunid == "9061")
                   bName = "Jalgaon Janata Sahkari Bank Ltd";

              if (cunid == "9062")
                   bName = "Janakalyan Sahakari Bank Ltd";

              if (cunid == "9063")
                   bName = "Janaseva Sahakari Bank (Borivli) Ltd";

              if (cunid == "9064")
                   bName = "Janaseva Sahakari Bank Ltd";

              if (cunid == "9065")
                   bName = "Janata Sahakari Bank Ltd (Pune)";

              if (cunid == "9066")
                   bName = "Jankalyan Sahakari Bank Ltd";

              if (cunid == "9067")
                   bName = "JP Morgan Chase Bank NA";

              if (cunid == "9068")
                   bName = "Kallappanna Awade Ichalkaranji Janata Sahakari Bank Ltd";

              if (cunid == "9069")
                   bName = "Kalupur Commercial Cooperative Bank";

              if (cunid == "9070")
                   bName = "Kapol Cooperative Bank";

              if (cunid == "9071")
                   bName = "Karnataka Bank Ltd";

              if (cunid == "9072")
                   bName = "Karnataka Vikas Grameena Bank";

              if (cunid == "9073")
                   bName = "Karur Vysya Bank";

              if (cunid == "9074")
                   bName = "Kerala Gramin Bank";

              if (cunid == "9075")
                   bName = "Kotak Mahindra Bank";

              if (cunid == "9076")
                   bName = "Laxmi Vilas Bank";

              if (cunid == "9077")
                   bName = "Mahanagar Cooperative Bank Ltd";

              if (cunid == "9078")
                   bName = "Maharastra State Cooperative Bank";

              if (cunid == "9079")
                   bName = "Mashreq Bank";

              if (cunid == "9080")
                   bName = "Mizuho Corporate Bank Ltd";

              if (cunid == "9081")
                   bName = "Nagar Urban Co-Operative Bank";

              if (cunid == "9082")
                   bName = "Nagpur Nagrik Sahakari Bank Ltd";

              if (cunid == "9083")
                   bName = "National Australia Bank";

              if (cunid == "9084")
                   bName = "New India Cooperative Ban Ltd";

              if (cunid == "9085")
                   bName = "NKGSB Cooperative Bank Ltd";

              if (cunid == "9086")
                   bName = "North Malabar Gramin Bank";

              if (cunid == "9087")
                   bName = "Nutan Nagarik Sahakari Bank Ltd";

              if (cunid == "9088")
                   bName = "Oman International Bank";

              if (cunid == "9089")
                   bName = "Oriental Bank of Commerce";

              if (cunid == "9090")
                   bName = "Pragathi Krishna Gramin Bank";

              if (cunid == "9091")
                   bName = "Prathama Bank";

              if (cunid == "9092")
                   bName = "Prime Co-Operative Bank Ltd";

              if (cunid == "9093")
                   bName = "Punjab and Maharashtra Cooperative Bank Ltd";

              if (cunid == "9094")
                   bName = "Punjab and Sind Bank";

              if (cunid == "9095")
                   bName = "Punjab National Bank";

              if (cunid == "9096")
                   bName = "Rabobank International";

              if (cunid == "9097")
                   bName = "Rajgurunagar Sahakari Bank Ltd";

              if (cunid == "9098")
                   bName = "Rajkot Nagarik Sahakari Bank Ltd";

              if (cunid == "9099")
                   bName = "Ratnakar Bank Ltd";

              if (cunid == "9100")
                   bName = "Reserve Bank of India";

              if (cunid == "9101")
                   bName = "Sahebrao Deshmukh Co-Op. Bank Ltd";

              if (cunid == "9102")
                   bName = "SBER Bank";

              if (cunid == "9103")
                   bName = "Shikshak Sahakari Bank Ltd";

              if (cunid == "9104")
                   bName = "Shinhan Bank";

              if (cunid == "9105")
                   bName = "Shri Chhatrapati Rajarshi Shahu Urban Co-Op Bank Ltd";

              if (cunid == "9106")
                   bName = "Societe Generale";

              if (cunid == "9107")
                   bName = "Solapur Janata Sahkari Bank Ltd";

              if (cunid == "9108")
                   bName = "South Indian Bank";

              if (cunid == "9109")
                   bName = "Standard Chartered Bank";

              if (cunid == "9110")
                   bName = "State Bank of Bikaner and Jaipur";

              if (cunid == "9111")
                   bName = "State Bank of Hyderabad";

              if (cunid == "9112")
                   bName = "State Bank of India";

              if (cunid == "9113")
                   bName = "State Bank of Mauritius Ltd";

              if (cunid == "9114")
                   bName = "State Bank of Mysore";

              if (cunid == "9115")
                   bName = "State Bank of Patiala";

              if (cunid == "9116")
                   bName = "State Bank of Travancore";

              if (cunid == "9117")
                   bName = "Sumitomo Mitsui Banking Corporation";

              if (cunid == "9118")
                   bName = "Sutex Cooperative Bank Ltd";

              if (cunid == "9119")
                   bName = "Syndicate Bank";

              if (cunid == "9120")
                   bName = "Tamil Nadu Mercantile Bank";

              if (cunid == "9121")
                   bName = "The A.P. Mahesh Co-Op Urban Bank Ltd";

              if (cunid == "9122")
                   bName = "The Akola District Central Co-Operative Bank";

              if (cunid == "9123")
                   bName = "The Andhra Pradesh State Coop Bank Ltd";

              if (cunid == "9124")
                   bName = "The Bank of Nova Scotia";

              if (cunid == "9125")
                   bName = "The Cosmos Cooperative Bank Ltd";

              if (cunid == "9126")
                   bName = "The Delhi State Cooperative Bank Ltd";

              if (cunid == "9127")
                   bName = "The Gadchiroli District Central Cooperative Bank Ltd";

              if (cunid == "9128")
                   bName = "The Greater Bombay Co-operative Bank Ltd";

              if (cunid == "9129")
                   bName = "The Gujarat State Co-Operative Bank Ltd";

              if (cunid == "9130")
                   bName = "The Jalgaon Peoples Co-Op Bank";

              if (cunid == "9131")
                   bName = "The Jammu and Kashmir Bank";

              if (cunid == "9132")
                   bName = "The Kalyan Janata Sahakari Bank Ltd";

              if (cunid == "9133")
                   bName = "The Kangra Central Cooperative Bank Ltd";

              if (cunid == "9134")
                   bName = "The Kangra Cooperative Bank Ltd";

              if (cunid == "9135")
                   bName = "The Karad Urban Co-op Bank Ltd";

              if (cunid == "9136")
                   bName = "The Karnataka State Apex Cooperative Bank Ltd";

               if (cunid == "9137")
                   bName = "The Kurmanchal Nagar Sahkari Bank Ltd";

               if (cunid == "9138")
                   bName = "The Mehsana Urban Cooperative Bank Ltd";

               if (cunid == "9139")
                   bName = "The Mumbai District Central Co-Op Bank Ltd";

               if (cunid == "9140")
                   bName = "The Municipal Co Operative Bank Ltd, Mumbai";

               if (cunid == "9141")
                   bName = "The Nainital Bank Ltd";

               if (cunid == "9142")
                   bName = "The Nasik Merchants Co-Op Bank Ltd";

               if (cunid == "9143")
                   bName = "The Rajasthan State Cooperative Bank Ltd";

               if (cunid == "9144")
                   bName = "The Royal Bank of Scotland N.V.";

               if (cunid == "9145")
                   bName = "The Saraswat Cooperative Bank Ltd";

               if (cunid == "9146")
                   bName = "The Seva Vikas Co-Operative Bank Ltd";

               if (cunid == "9147")
                   bName = "The Shamrao Vithal Cooperative Bank Ltd";

               if (cunid == "9148")
                   bName = "The Surat District Co Operative Bank Ltd";

               if (cunid == "9149")
                   bName = "The Surat Peoples Co-Op Bank Ltd";

               if (cunid == "9150")
                   bName = "The Tamilnadu State Apex Cooperative Bank";

               if (cunid == "9151")
                   bName = "The Thane Bharat Sahakari Bank Ltd";

               if (cunid == "9152")
                   bName = "The Thane District Central Co-Op Bank Ltd";

               if (cunid == "9153")
                   bName = "The Varachha Co-Op. Bank Ltd";

               if (cunid == "9154")
                   bName = "The Vishweshwar Sahakari Bank Ltd";

               if (cunid == "9155")
                   bName = "The West Bengal State Cooperative Bank Ltd";

               if (cunid == "9156")
                   bName = "The Zoroastrian Cooperative Bank Limited";

               if (cunid == "9157")
                   bName = "TJSB Sahakari Bank Ltd";

               if (cunid == "9158")
                   bName = "Tumkur Grain Merchants Cooperative Bank Ltd";

               if (cunid == "9159")
                   bName = "UCO Bank";

               if (cunid == "9160")
                   bName = "Union Bank of India";

               if (cunid == "9161")
                   bName = "United Bank of India";

               if (cunid == "9162")
                   bName = "United Overseas Bank";

               if (cunid == "9163")
                   bName = "Vasai Vikas Sahakari Bank Ltd";

               if (cunid == "9164")
                   bName = "Vijaya Bank";

               if (cunid == "9165")
                   bName = "Westpac Banking Corporation";

               if (cunid == "9166")
                   bName = "Woori Bank";

               if (cunid == "9167")
                   bName = "Yes Bank Ltd";

               if (cunid == "9168")
                   bName = "Zila Sahkari Bank Ltd Ghaziabad";

               // From here on the names no longer follow alphabetical order, so finding a code by
               // scanning for a name must not rely on sorted order.
               if (cunid == "9169")
                   bName = "The HASTI Co-Operative Bank Ltd";

               if (cunid == "9170")
                   bName = "Bandhan Bank Limited";

               if (cunid == "9171")
                   bName = "IDFC Bank Limited";

               if (cunid == "9172")
                   bName = "Industrial Bank of Korea";

               if (cunid == "9173")
                   bName = "National Bank of Abu Dhabi PJSC";

               if (cunid == "9174")
                   bName = "Surat National Cooperative Bank Limited";

               // This is the only three-digit code and sits outside the 9001–9174 run. It maps to
               // a generic label instead of a named bank.
               if (cunid == "999")
                   bName = "Other Bank";
            

            // Holds the last matching assignment, or the empty default when nothing matched.
            return bName;
        }


        /// <summary>
        /// Builds a Form 10AB report into the caller's RTF document. Pt is the party code, ay the
        /// assessment year, EntryID the entry and Formid the form. All four are kept as strings
        /// here and only become typed parameters when the data is fetched.
        /// </summary>
        private void Form10AB_report(ref RTF mrt, string EntryID, string Formid,string Pt,string ay)
        {

            // These instance fields carry the request values to get_data_10AB, which reads them as
            // stored procedure parameters. They are assigned first so the printing step sees this
            // call's values. Because they are shared fields, two reports built at the same time on
            // one instance would overwrite each other's values.
            PartyCode = Pt; AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            // Keeps the document in a field so the printing step can write to it without receiving
            // it as a parameter.
            mrtf = mrt;
            // Opens a handle to the Functions library database and stores it for other members of
            // the class; get_data_10AB does not use it and opens its own connection.
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);



            string s = "nn";

            // MapPath needs HttpContext.Current, so this method only works inside a live web
            // request; called outside one, this line throws a NullReferenceException. A relative
            // path like this one resolves against the directory of the current request, not the
            // application root.
            string rtfTemplatePath = System.Web.HttpContext.Current.Server.MapPath(s);
            string path = rtfTemplatePath;
            
            // The extension is added after mapping, so the file used is the mapped physical path
            // with ".rtf" appended.
            path += ".rtf";

            // The template is added to the document before the data-printing step runs, so the
            // printed data comes after it.
            mrtf.Add(ref path);
            // Runs only after every field above is set, because the printing step depends on the
            // document and the request values stored in them.
            print_data_10AB();
        }

        /// <summary>
        /// Loads the Form 10AB data by calling the stored procedure usp_frm_AllFormat with query
        /// type 6 and the form, party, year and entry values that Form10AB_report stored. The
        /// result is only meaningful after those fields have been assigned; before that they hold
        /// whatever an earlier call left.
        /// </summary>
        private DataSet get_data_10AB()
        {
            // Creates a new connection on each call instead of reusing the stored handle, so
            // repeated calls each open their own.
            Database Compudb = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            DbCommand dbCommand = Compudb.GetStoredProcCommand("usp_frm_AllFormat");
            Compudb.AddInParameter(dbCommand, "@QryType", DbType.Int32, 6);
            // sFormid and gsEntryid are strings declared as Int32 parameters. They are converted
            // when the command runs, so a non-numeric value such as "10AB" fails at execution
            // rather than here.
            Compudb.AddInParameter(dbCommand, "@FormId", DbType.Int32, sFormid);
            // Party code and assessment year are sent as strings exactly as the caller passed
            // them, with no trimming or validation.
            Compudb.AddInParameter(dbCommand, "@PartyCode", DbType.String, PartyCode);
            Compudb.AddInParameter(dbCommand, "@AssYear", DbType.String, AssYear);
            Compudb.AddInParameter(dbCommand, "@EntryID", DbType.Int32, gsEntryid);

            // The empty DataSet created here is replaced at once by the one ExecuteDataSet
            // returns; the caller gets the procedure's result sets as that method fills them.
            DataSet ds = new DataSet();
            ds = Compudb.ExecuteDataSet(dbCommand);
            return ds;
        }
    }
}
