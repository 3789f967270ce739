/*
 * Plain-text endpoint that retires a party code by renaming it to the next generated "ZZXX" code,
 * answering "01~..." on success and "03~..." with the error on failure. When delDes.aspx exists
 * beside the page it only logs the attempt and answers "01~SuccessNA". Otherwise it reads the
 * current maximum from usp_Mst_MaxDeleteCode and tries successive numbers. Each try, in one
 * transaction, records the deletion with its remark and runs UspChangeCode. A duplicate-key
 * failure retries with the next number; any other failure ends the loop.
 */
using COfficeDb = CalriMex.PrideDorDb;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using CalriMex;
using System.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.IO;

public partial class Master_Forms_deletepartyajax : System.Web.UI.Page
{

    dataConnSQL dcn;


    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        string st="";
        dcn = new dataConnSQL(dataConnSQL.uFilter.Master,dataConnSQL.Sconn.System);



        string code = "";
        string name = "";
        if (System.IO.File.Exists(Server.MapPath("delDes.aspx")))
        {
            try
            {
                File.AppendAllText(Server.MapPath("ErrorFile_DeleteParty.txt"), System.Environment.NewLine + " Deleted Try for Code Date:" + DateTime.Now.ToString(@"dd-MMM-yyyy hh:mm:ss ttt"));
            }
            catch (Exception) { }
            st = "01~SuccessNA";
            Response.Write(st);
            return;
        }
        // The first cell of the first table is the last number used; each attempt adds 1 before
        // building the code.
        int maxi = Convert.ToInt32(dcn.FillDataset("usp_Mst_MaxDeleteCode").Tables[0].Rows[0][0]);
        string curdb=DBConnect.GetDbName();

        name = "";
        code = Request.QueryString["scodeno"];
        name = Request.QueryString["remark"];

        int cnt = 0;
        int defTimeout = Server.ScriptTimeout;
        Database database = new CalriMex.Function.Function().GetDatabaseConnection(dataConnSQL.uFilter.Master, dataConnSQL.Sconn.System);
        using (DbConnection connection = database.CreateConnection())
        {
            
            bool runFor = true;
            while (runFor)
            {
                // cnt is 0 to 15 on passing checks and is incremented per attempt, so at most 16
                // attempts run; setting cnt to 16 stops after the current one.
                if (cnt > 15)
                    break;
                // The connection is closed on both success and failure inside the loop, so each
                // retry can open it again.
                connection.Open();

                DbTransaction transation = connection.BeginTransaction();
                cnt = cnt + 1;
                try
                {

                    maxi = maxi + 1;
                    // The format pads to five digits: maxi 41 becomes 42 and then "ZZXX00042".
                    string newcode = "ZZXX" + maxi.ToString("00000");

                    int assoid = CoUserSettings.UserAssociationId;

                    // Same hash input as the code-merge page: association id followed by the new
                    // code, both lower-cased and trimmed, then upper-cased.
                    string str = assoid.ToString().ToLower().Trim() + newcode.ToLower().Trim();
                    CalriMex.RequestResponse rr = new CalriMex.RequestResponse();
                    string
                        codehash = rr.GetHash(str).ToUpper();


                    
                    Server.ScriptTimeout = int.MaxValue;
                    if (!System.IO.File.Exists(Server.MapPath("ErrorFile_DeleteParty.txt")))
                    {
                        System.IO.File.Create(Server.MapPath("ErrorFile_DeleteParty.txt")).Dispose();
                    }
                    // Query type 1 records the old code and remark in the same transaction as the
                    // rename, so both commit or roll back together.
                    DbCommand command = database.GetStoredProcCommand("usp_Mst_MaxDeleteCode");
                    database.AddInParameter(command, "@Oldcode", DbType.String, code);
                    database.AddInParameter(command, "@QType", DbType.Int16, 1);
                    database.AddInParameter(command, "@Remark", DbType.String, name);
                    database.ExecuteNonQuery(command, transation);
                    
                    command = database.GetStoredProcCommand("UspChangeCode");
                    int timeouta= command.CommandTimeout;
                    command.CommandTimeout = int.MaxValue;
                    database.AddInParameter(command, "@OldCode", DbType.String, code);
                    database.AddInParameter(command, "@NewCode", DbType.String, newcode);
                    database.AddInParameter(command, "@IsOnLine", DbType.Boolean, false);
                    database.AddInParameter(command, "@NewCodeHash", DbType.String, codehash);
                    database.AddInParameter(command, "@MasterDatabaseName", DbType.String, curdb);
                    database.AddInParameter(command, "@IsTempl", DbType.Boolean, CoSettings.IsTMPLApplicable);
                    database.ExecuteNonQuery(command, transation);
                    
                    // The command's original timeout is put back after the long-running rename.
                    command.CommandTimeout = timeouta;

                    transation.Commit();
                    connection.Close();
                    st = "01~Success";
                    runFor = false;
                    try
                    {
                        File.AppendAllText(Server.MapPath("ErrorFile_DeleteParty.txt"), System.Environment.NewLine + " Code Successfully Deleted Old Code:[" + code +"] New Code:["+ newcode + "]  Date:" + DateTime.Now.ToString(@"dd-MMM-yyyy hh:mm:ss ttt"));
                    }
                    catch (Exception) { }

                }
                catch (Exception ex)
                {
                    string tStr = @"Error In Deleting Party :- " + code + System.Environment.NewLine;
                    tStr += @"Date :- " + DateTime.Now.ToString() + System.Environment.NewLine;
                    // On failure st keeps the latest error, so after the last failed attempt the
                    // response carries its message.
                    st = @"03~" + tStr + System.Environment.NewLine + ex.Message;

                    File.AppendAllText(Server.MapPath("ErrorFile_DeleteParty.txt"), tStr + ex.ToString());
                    transation.Rollback();
                    connection.Close();
                    // Only errors whose message contains this duplicate-key text leave cnt
                    // unchanged, letting the loop retry with the next number.
                    if (!ex.Message.ToLower().Contains("insert duplicate key row in object"))
                    {
                        cnt = 16;
                    }
                    
                }
                finally
                {


                    Server.ScriptTimeout = defTimeout;
                }

                

            }
        }
        // Exactly one result string is written: the success marker or the latest error.
        Response.Write(st);
    }
}
