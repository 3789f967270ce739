/*
 * Answers AJAX-style calls picked by the "action" query value and writes a bare result string as
 * the whole response. For "load", it clears the shared JSON result, takes the file path from
 * session when the source is "xml", points the shared log at SoftImport.txt and calls LoadPage.
 * For "import", it returns the output of ImportRecords. For "check4code", it looks up an active
 * code and reports as JSON whether the PAN stored for it differs from the one given.
 */
#region NameSpaces

using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using CalriMex.CommFunctions;
using ImportSoftwareData;

#endregion

public partial class Master_ImportMasters_ImportOthers_AjxV2 : System.Web.UI.Page
{
    System.Collections.Specialized.NameValueCollection nC;

    protected void Page_Load(object sender, EventArgs e)
    {
        nC = Request.QueryString;
   
        ImportSoftwareData.ImportOther_ashx objAshx = new ImportSoftwareData.ImportOther_ashx(nC["soft"], nC["action"], HttpContext.Current);
        objAshx.contxt = HttpContext.Current;

        string strResult = string.Empty;
        if (nC["action"] == "load")
        {
            
            ImportCommonTDS._jSonResult = "";
            switch (nC["soft"])
            {
                case "xml":
                    objAshx.filepath = Session["filepath"].ToString();
                    break;
            }
            ImportCommonTDS.LogFilePath = objAshx.contxt.Server.MapPath("SoftImport.txt");

            try
            {
               
                strResult = objAshx.LoadPage();
                
            }
            catch (Exception ex)
            {
             
                ImportCommonTDS.WriteLog(ImportCommonTDS.LogFilePath, ex.StackTrace);
                ImportCommonTDS.WriteLog(ImportCommonTDS.LogFilePath, ex.Message);
                // A failed load logs the stack trace and message and returns an empty body with
                // status 500.
                HttpContext.Current.Response.StatusCode = 500;
            }

       
            // After an exception strResult is still empty, so the shared field also stays empty.
            ImportCommonTDS._jSonResult = strResult;
        }
        else if (nC["action"] == "import")
        {
          
            strResult = objAshx.ImportRecords();
        }
        else if (nC["action"] == "check4code")
        {
            string codeno = nC["Code2Import"];
            string panno = nC["Pan2Import"];
            dataConnSQL objdataconn = new dataConnSQL(0, 0);
            string isok = "1";
            string errormsg = "";
            string safeCodeno = (codeno ?? "").Replace("'", "''");
            DataTable dtCode = objdataconn.FillDataset("select paccno,name,tan from pmnam  where codeno='" + safeCodeno + "'" +
                      " and substring(codeno,1,4)<>'ZZXX' and isnull(changedt,'')=''", CommandType.Text).Tables[0];
            // isok stays "1" when no row matches or the PANs are equal. For example, a stored PAN
            // of "X1" against a given "X2" sets it to "0".
            if (dtCode.Rows.Count > 0)
            {
                if (dtCode.Rows[0]["paccno"].ToString() != panno)
                {
                    // The encoding keeps quotes in the name from breaking the JSON string, and
                    // "\\n" reaches the client as the JSON escape for a newline.
                    isok = "0"; errormsg = "Code already exist with Name:" + HttpUtility.JavaScriptStringEncode(dtCode.Rows[0]["name"].ToString()) + "\\n Pan No.:" + HttpUtility.JavaScriptStringEncode(dtCode.Rows[0]["Paccno"].ToString());
                }
            }
            strResult = "{\"status\":\"success\",\"isok\":\"" + isok + "\",\"errormsg\":\"" + errormsg + "\"}";
        }

        // Clear drops any page markup and End stops further page processing. An action not matched
        // here writes an empty body.
        HttpContext.Current.Response.Clear();
        HttpContext.Current.Response.Write(strResult);
        HttpContext.Current.Response.End();
    }
}
