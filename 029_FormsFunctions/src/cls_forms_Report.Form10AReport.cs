/*
 * Builds a Form 10A report into an RTF document. The entry point stores the party, assessment
 * year, entry and form identifiers in class fields, registers a template file with the document
 * and then hands off to the printing routine. Both data readers call the stored procedure
 * usp_frm_AllFormat with those fields, so they are meant to run only after the entry point has set
 * them. Query type 6 reads the main form data, and query type 8 reads the annex rows for a given
 * id.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using CalriMex;
using CalriMex.Function;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        private void Form10A_report(ref RTF mrt, string EntryID, string Formid, string Pt, string ay)
        {
            PartyCode = Pt;
            AssYear = ay;
            gsEntryid = EntryID;
            sFormid = Formid;
            // The document is kept in a field so the printing routine works on this same object.
            mrtf = mrt;
            compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            string str = "nn";
            // The relative name is mapped to a server path for the current request, which needs an
            // active HttpContext.
            string mainPath = System.Web.HttpContext.Current.Server.MapPath(str);
            mainPath += ".rtf";
            mrtf.Add(ref mainPath);
            // Runs last, once every field and the template file are in place.
            print_data_10ANew2();
        }
        DataSet get_data_10A()
        {
            DataSet ds = new DataSet();
            Database Df = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            var cmdCommand3 = Df.GetStoredProcCommand("usp_frm_AllFormat");
            Df.AddInParameter(cmdCommand3, "@QryType", DbType.Int32, 6);
            // The form and entry identifiers are held as strings but passed with an Int32
            // parameter type.
            Df.AddInParameter(cmdCommand3, "@FormId", DbType.Int32, sFormid);
            Df.AddInParameter(cmdCommand3, "@PartyCode", DbType.String, PartyCode);
            Df.AddInParameter(cmdCommand3, "@AssYear", DbType.String, AssYear);
            Df.AddInParameter(cmdCommand3, "@EntryID", DbType.Int32, gsEntryid);

            DataSet ds3 = new DataSet();
            ds3 = Df.ExecuteDataSet(cmdCommand3);
            return ds3;
        }
        DataSet get_data_Annex_10A(string id)
        {
            DataSet ds = new DataSet();
            Database Df = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
            var cmdCommand3 = Df.GetStoredProcCommand("usp_frm_AllFormat");
            Df.AddInParameter(cmdCommand3, "@QryType", DbType.Int32, 8);
            Df.AddInParameter(cmdCommand3, "@FormId", DbType.Int32, sFormid);
            Df.AddInParameter(cmdCommand3, "@PartyCode", DbType.String, PartyCode);
            Df.AddInParameter(cmdCommand3, "@AssYear", DbType.String, AssYear);
            Df.AddInParameter(cmdCommand3, "@EntryID", DbType.Int32, gsEntryid);
            // Apart from the query type, id is the only parameter that differs from get_data_10A.
            Df.AddInParameter(cmdCommand3, "@id", DbType.Int32, id);

            DataSet ds3 = new DataSet();
            ds3 = Df.ExecuteDataSet(cmdCommand3);
            return ds3;
        }



    }
}
