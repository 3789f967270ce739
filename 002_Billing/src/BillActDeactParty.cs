/*
 * Wraps the party activation/deactivation stored procedure and the financial-year stored procedure
 * for the billing pages. Callers set the public properties first and then call a Save, Get or
 * Delete method. Each of those methods reads the backing fields at call time and sends them as
 * parameters, with QryType choosing the operation inside the procedure. Several methods also read
 * the user id and software type from the current ASP.NET session, so they need a live request with
 * those session keys set. The private Insert methods build the commands, and the public Save
 * methods only forward to them.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.Common;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.Function;
namespace Billing
{
    public class BillActDeactParty
    {
        #region Variable Decleration
        /// <summary>
        /// Backing fields keep the party state between the setter calls and the command calls.
        /// Nothing here validates or clears them, so on the same instance values carry over from
        /// one call to the next.
        /// </summary>
        private int mActDeact;
        private string mCodeNo;
        private string mAss_year;
        private string mAss_year2;
        private int mpDelete;
        public int pDelete
        {
            set { mpDelete = value; }
            get { return mpDelete; }
        }
        public int ActDeact
        {
            set
            {
                mActDeact = value;
            }
            get
            {
                return mActDeact;
            }
        }

        public string CodeNo
        {
            set
            {

                mCodeNo = value;
            }
            get
            {
                return mCodeNo;
            }
        }
        public string Ass_Year
        {
            set
            {

                mAss_year = value;
            }
            get
            {
                return mAss_year;
            }
        }
        public string Ass_Year2
        {
            set
            {

                mAss_year2 = value;
            }
            get
            {
                return mAss_year2;
            }
        }
         #endregion

        
        /// <summary>
        /// Created with each instance from the shared connection helper; every command in this
        /// class runs against this one Database object.
        /// </summary>
        Database DB = new Function().GetDatabaseConnection(0, 0);

        public BillActDeactParty()
        {

        }


        /// <summary>
        /// Insert party activation data
        /// </summary>
        private void InsertActDeactParty()
        {
            // The Insert query type sends ActDeact, pDelete, CodeNo and Ass_Year together, so all
            // four properties should be set before SaveActDeactParty is called.
            DbCommand d = DB.GetStoredProcCommand("UspBillPsrtyActDeact");
            DB.AddInParameter(d, "@QryType", DbType.String, "Insert");
            DB.AddInParameter(d, "@ActDeact", DbType.Int32, mActDeact);
            DB.AddInParameter(d, "@pDelete", DbType.Int32, mpDelete);
            DB.AddInParameter(d, "@CodeNo", DbType.String, mCodeNo);
            DB.AddInParameter(d, "@Ass_Year", DbType.String, mAss_year);
            // Convert.ToInt32 turns a missing userid session entry into 0 rather than throwing,
            // while a missing SoftType entry on the next line makes ToString throw a
            // NullReferenceException.
            DB.AddInParameter(d, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["userid"]));
            DB.AddInParameter(d, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            DB.ExecuteNonQuery(d);
        }

        /// <summary>
        /// Insert Data To next year
        /// </summary>
        private void InsertnextyearParty(string Year1, string Year2)
        {
            DbCommand d = DB.GetStoredProcCommand("UspBillPsrtyActDeact");
            // TransferTonext takes its two years from the Ass_Year and Ass_Year2 properties, so
            // those must be set on the instance before SaveNextyearParty runs.
            DB.AddInParameter(d, "@QryType", DbType.String, "TransferTonext");
            DB.AddInParameter(d, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(d, "@Ass_Year2", DbType.String, mAss_year2);
            DB.ExecuteNonQuery(d);
        }


        /// <summary>
        /// Insert financial year
        /// </summary>
        private void InsertfinyearAct(string Year1)
        {
            // Financial years go through a separate procedure, switched by the lower-case qrytype
            // values insert and select.
            DbCommand d = DB.GetStoredProcCommand("UspBillgetsetfinyear");
            DB.AddInParameter(d, "@qrytype", DbType.String, "insert");
            DB.AddInParameter(d, "@finyear", DbType.String, Year1);
            DB.ExecuteNonQuery(d);
        }



        /// <summary>
        /// Getting Finyear data from financial year table
        /// </summary>
        public DataSet GetFinYearAct()
        {
            DataSet mDataSet = new DataSet();
            DbCommand d = DB.GetStoredProcCommand("UspBillgetsetfinyear");
            DB.AddInParameter(d, "@qrytype", DbType.String, "select");
            // Returns every table the procedure produces; no single table is picked out here.
            return DB.ExecuteDataSet(d);
        }


        /// <summary>
        /// Save finyear to database
        /// </summary>
        public void SaveFinYearAct(String finyear)
        {
            InsertfinyearAct(finyear);
        }



        /// <summary>
        /// Getting Single data of party 
        /// </summary>
        public DataTable GetActDeactOneParty()
        {
            DataSet mDataSet = new DataSet();
            DbCommand d = DB.GetStoredProcCommand("UspBillPsrtyActDeact");
            DB.AddInParameter(d, "@QryType", DbType.String, "SelectPartyActDeact");
            DB.AddInParameter(d, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(d, "@CodeNo", DbType.String, mCodeNo);

            // Only the first result table is returned; if the procedure yields no table at all,
            // indexing Tables[0] throws.
            return DB.ExecuteDataSet(d).Tables[0];
        }

        // Select    

        /// <summary>
        /// Getting All party data 
        /// </summary>
        public DataSet GetActDeactPartyForGrid()
        {
            DataSet mDataSet = new DataSet();
            DbCommand d = DB.GetStoredProcCommand("UspBillPsrtyActDeact");
            // The Grid query lists parties for one assessment year, scoped by the session user and
            // software type.
            DB.AddInParameter(d, "@QryType", DbType.String, "Grid");
            DB.AddInParameter(d, "@Ass_Year", DbType.String, mAss_year);
            DB.AddInParameter(d, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["userid"]));
            DB.AddInParameter(d, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());
            return DB.ExecuteDataSet(d);
        }


        //save 

        /// <summary>
        /// For saving Data 
        /// </summary>
        public void SaveActDeactParty()
        {
            InsertActDeactParty();
        }


        /// <summary>
        /// UspBillPsrtyActDeact party deletion
        /// </summary>
        public void DeleteActDeactParty()
        {
          // Delete identifies the party by Ass_Year together with CodeNo, and also sends the
          // session user and software type.
          DbCommand d = DB.GetStoredProcCommand("UspBillPsrtyActDeact");    
          DB.AddInParameter(d, "@QryType", DbType.String, "Delete");
          DB.AddInParameter(d, "@Ass_Year", DbType.String, mAss_year);
          DB.AddInParameter(d, "@CodeNo", DbType.String, mCodeNo);
          DB.AddInParameter(d, "@UserId", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["userid"]));
          DB.AddInParameter(d, "@SoftType", DbType.String, HttpContext.Current.Session["SoftType"].ToString());

          DB.ExecuteNonQuery(d);
        }


        /// <summary>
        /// Save data of transfer to next year 
        /// </summary>
        public void SaveNextyearParty(String Year1, String Year2)
        {

            InsertnextyearParty(Year1, Year2);
        }
    }
}
