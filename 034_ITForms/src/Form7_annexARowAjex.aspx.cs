using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Form7_annexARowAjex : System.Web.UI.Page
{
    private string ClientId = "";
    private string RowId = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        SqlConnection BOEConn = new SqlConnection(new CalriMex.CommFunctions.dataConnSQL(0, 0).ConStrg);
        int Year = Convert.ToInt32(Session["ITAssYear"].ToString());
        ClientId = Session["ItPartyCode"].ToString();
        int value = Convert.ToInt32(Request.QueryString["ToDo"]);
        if (value == 2)
        {
            string Pid = Request.QueryString["Commcode"];
            Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
            // ExecuteSP takes tilde-joined parameter names followed by DbType/value pairs in the
            // same order; only the first returned table is read.
            DataTable dt = ((DataSet)ItFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Commodity", "@QryType~@Commodity_Code", DbType.Int32, 2, DbType.String, Pid)).Tables[0];
            string PName = "";
            // An unknown code leaves PName empty, so the reply body is empty.
            if (dt.Rows.Count > 0)
            {
                PName = dt.Rows[0]["ItemName"].ToString();
            }
            Response.Write(PName.Trim());
        }
        else if (value == 3)
        {
            // This branch also needs AnexSrNo in session and both patId and RowId in the query
            // string, since ToString is called on each.
            int AnexSrNo = Convert.ToInt32(Session["AnexSrNo"].ToString());
            string patId = Request.QueryString["patId"].ToString();
            RowId = Request.QueryString["RowId"].ToString();
            if (patId == "")
            {
                int rowNo;
                // A non-numeric RowId leaves rowNo at 0, so "abc" targets SrNo 0.
                int.TryParse(RowId, out rowNo);
                // Quotes in ClientId are doubled so the value stays inside its SQL literal; Year
                // and rowNo are integers.
                string Quers = "Update tbl_upvat_FormVII_Annexure_A Set Name='',Age='',FatherName='',PresentAdd='',PermanentAdd='',Nature=''" +
                    "Where SrNo = " + rowNo + " And CodeNo='" + ClientId.Replace("'", "''") + "' And AssYear=" + Year;
                // The built statement is handed to the procedure in @Query with QType "ExeQry",
                // while @SrNo carries the session's annexure serial rather than rowNo.
                int k = (int)(new Cls_ITServe_GenFunc()).ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_A", "@CodeNo~@AssYear~@QType~@SrNo~@Query",
               DbType.String, ClientId, DbType.String, Year, DbType.String, "ExeQry", DbType.String, AnexSrNo, DbType.String, Quers);
                // Six blank fields separated by tildes, one for each of the six cleared columns.
                Response.Write(" ~ ~ ~ ~ ~ ~");
                return;
            }

            string q1 = "select * from TblPR where ClientId=@ClientId and PRid=@PRid";
            BOEConn.Open();
            SqlCommand comm = new SqlCommand(q1, BOEConn);
            comm.Parameters.AddWithValue("@ClientId", ClientId);
            comm.Parameters.AddWithValue("@PRid", patId);
            SqlDataAdapter sda = new SqlDataAdapter(comm);
            DataSet dsData = new DataSet();
            // The finally block closes the connection even when Fill throws.
            try
            {
                sda.Fill(dsData);
            }
            finally
            {
                BOEConn.Close();
            }
            // No matching party gives an empty reply.
            if (dsData.Tables[0].Rows.Count == 0)
            {
                Response.Write("");
                return;
            }
            // For example, PRADD "A1", PRcity "X", PRState "Y" and PRpin "226001" give
            // "A1,X,Y,226001"; the pin is not trimmed, so the final Trim removes any trailing
            // spaces it has.
            string ss = dsData.Tables[0].Rows[0]["PRADD"].ToString().Trim() + "," + dsData.Tables[0].Rows[0]["PRcity"].ToString().Trim() + ","
                + dsData.Tables[0].Rows[0]["PRState"].ToString().Trim() + "," + dsData.Tables[0].Rows[0]["PRpin"].ToString();

            Response.Write(ss.Trim());
        }
        else if (value == 4)
        {
            string message = string.Empty;
            // If EditSrNo is absent from session, this gives 0.
            int intSrNo = Convert.ToInt16(Session["EditSrNo"]);
            string commodityCode1 = Request.QueryString["comm"];
            string commodityName1 = Request.QueryString["commName"];
            // These flags accept "true" or "false" in any case; a missing value gives false and
            // any other text throws FormatException.
            bool isImporter = Convert.ToBoolean(Request.QueryString["isImporter"]);
            bool isExporter = Convert.ToBoolean(Request.QueryString["isExporter"]);
            bool isWS = Convert.ToBoolean(Request.QueryString["isWS"]);
            bool isRetailer = Convert.ToBoolean(Request.QueryString["isRetailer"]);
            bool isPC = Convert.ToBoolean(Request.QueryString["isPC"]);
            bool isSC = Convert.ToBoolean(Request.QueryString["isSC"]);
            bool isPofAPro = Convert.ToBoolean(Request.QueryString["isPofAPro"]);
            bool isProcessor = Convert.ToBoolean(Request.QueryString["isProcessor"]);
            bool isManu = Convert.ToBoolean(Request.QueryString["isManu"]);
            bool isWC = Convert.ToBoolean(Request.QueryString["isWC"]);
            bool isDistElecEnergy = Convert.ToBoolean(Request.QueryString["isDistElecEnergy"]);
            bool isLessor = Convert.ToBoolean(Request.QueryString["isLessor"]);
            string otherBusinessActivity = Request.QueryString["Other"];
            RowId = Request.QueryString["RowId"];

            Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
            // The names list and the DbType/value pairs must stay in the same order; isLessor
            // comes after Other in both.
            int intErr = (int)ItFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_AppRegistration", "@QryType~@CodeNo~@SrNo~@Rcno~@nCommCode1~@nCommCode1Name~@isImporter~@isExporter~@isWS~@isRetailer~@isPC~@isSC~@isPofAPro~@isProcessor~@isManu~@isWC~@isDistElecEnergy~@Other~@isLessor",
                DbType.String, "update_commodity", DbType.String, ClientId, DbType.String, intSrNo, DbType.String, RowId, DbType.String, commodityCode1, DbType.String, commodityName1, DbType.Boolean, isImporter, DbType.Boolean, isExporter, DbType.Boolean, isWS, DbType.Boolean,
                isRetailer, DbType.Boolean, isPC, DbType.Boolean, isSC, DbType.Boolean, isPofAPro, DbType.Boolean, isProcessor, DbType.Boolean, isManu, DbType.Boolean, isWC, DbType.Boolean, isDistElecEnergy, DbType.String, otherBusinessActivity, DbType.Boolean, isLessor);

            // message is never assigned, so the reply is empty whatever intErr holds.
            Response.Write(message.Trim());
        }
    }
}
