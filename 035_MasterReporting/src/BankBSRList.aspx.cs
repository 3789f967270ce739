/*
 * Serves a bank branch lookup either as JSON or through a static page. Page_Load turns the City
 * and BankName query values into a query type held in qt. FillGrid then adds 5 to that type and
 * passes it with both values to usp_Mst_BankMICRMaster. When RqType is GetData, FillGrid writes
 * the first result table as JSON and ends the response. Other requests are transferred to
 * BankBSRList.htm.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using System.Data;
using Newtonsoft.Json;

public partial class Master_CommonBankMaster_BankBSRList : System.Web.UI.Page
{
    private string ct = "";
    private string bn = "";
    dataConnSQL dcn;
    int qt;
    bool forJson;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString.Count > 0)
        {
            System.Collections.Specialized.NameValueCollection qc = Request.QueryString;
            if (qc["City"] != null)
            {
                ct = qc["City"];
            }
            if (qc["BankName"] != null)
            {
                bn = qc["Bankname"];
            }
            // qt stays 0 when neither value is given. Each later check overwrites the one before,
            // so when both values are set the result is 3.
            if (!ct.Equals(""))
            {
                qt = 1; //city only
            }
            if (!bn.Equals(""))
            {
                qt = 2; //bank only
            }
            if (!ct.Equals("") && !bn.Equals(""))
            {
                qt = 3; //city & bank
            }
        }
        if (Request.QueryString["RqType"] == "GetData")
        {
            ULC.Text = qt.ToString() + ct + bn;
            dcn = new dataConnSQL(0, 0);
            forJson = true;
            FillGrid();
        }
        Server.Transfer("BankBSRList.htm");
        FillGrid();
        ULC.OnCancelClientClick = "window.returnValue='';window.close();return false;";
        ULC.OnOKClientClick = "return retvlu('" + ULC.HdnSelectClientId + "')";
        ULC.DblClickJsEventGrid = ULC.BtnOkClientId + ".click()";
        ULC.ColumnWidth = "20~20~10~30~10~10";
    }
    private void FillGrid()
    {
        // Shifts qt into the procedure's range: city only goes from 1 to 6, bank only from 2 to 7,
        // both from 3 to 8, and neither from 0 to 5. The field itself changes, so each call adds
        // another 5.
        qt = qt + 5;
        DataSet Ds = dcn.FillDataset("usp_Mst_BankMICRMaster", "@Qtype~@City~@BankName", qt, ct, bn);
        ULC.DefaultSortIndex = "1";
        ULC.MultiColumnSelectionIndex = Convert.ToString(Ds.Tables[0].Columns.Count - 1);
        ULC.EnableViewState = false;
        if (forJson)
        {
            string json = JsonConvert.SerializeObject(Ds.Tables[0]);
            Response.Clear();
            Response.Write(json);
            Response.End();
        }
        if (!DBNull.Value.Equals(Ds))
        {
            if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
            {
            }
            else
            {
                
                // On an empty result the popup alerts, hands an empty return value to its opener
                // and closes.
                ClientScript.RegisterStartupScript(GetType(),
                                                    this.ClientID, "window.returnValue='';alert('Record Not Available');window.close();", true);
            }
        }
        ULC.DataSource = Ds;
        ULC.DataBind();
    }
}
