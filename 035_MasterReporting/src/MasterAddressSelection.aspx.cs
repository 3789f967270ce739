/*
 * Lookup popup for address parts. The query string gives a field type (WType) and a value, and the
 * page asks usp_Mst_Cities for matches. A single match goes straight to the client function rtvlu,
 * while several matches are shown in a grid to choose from. Button1 calls returnvl with the id of
 * HdnAddNo, and Button2 closes the window with an empty return value.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Forms_MasterAddressSelection : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    DataSet dsts;
    protected void Page_Load(object sender, EventArgs e)
    {       
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        System.Collections.Specialized.NameValueCollection nc = Request.QueryString;
        // Without a WType parameter nothing is looked up, and only the two buttons are wired.
        if (nc.Count > 0 && nc["WType"] != null)
        {
            string QWhere = "";
            // Single quotes are doubled because the value is placed inside a quoted literal in
            // QWhere.
            string svalue = nc["svalue"].ToString().Replace("'", "''");
            dcn = new CalriMex.CommFunctions.dataConnSQL(CalriMex.CommFunctions.sSoftwares.TDS);
            string rvl = "";
            // Types 1, 2, 5 and 6 filter on Street, Area, City or District. Types 3, 4 and any
            // other number leave QWhere empty, and a non-numeric WType throws here.
            switch (Convert.ToInt16(nc["wtype"]))
            {
                case 1: QWhere = " Street='" + svalue + "'";
                    break;
                case 2: QWhere = " Area='" + svalue + "'";
                    break;
                case 3:
                    break;
                case 4:
                    break;
                case 5: QWhere = " City='" + svalue + "'"; 
                    break;
                case 6: QWhere = " District='" + svalue + "'"; 
                    break;
                    
                default:
                    break;
            }
            // QType is fixed at 10, and the type number is also passed on as @Wtype.
            dsts = dcn.FillDataset("usp_Mst_Cities", "@QType~@QWhere~@Wtype", 10, QWhere,Convert.ToInt16(nc["wtype"]));
            if (dsts != null)
            {
                if (dsts.Tables.Count > 0)
                {
                    if (dsts.Tables[0].Rows.Count > 0)
                    {
                        if (dsts.Tables[0].Rows.Count == 1)
                        {
                            DataRow dr = dsts.Tables[0].Rows[0];
                            // Every column is followed by a ~, so a row holding 5 and Pune gives
                            // rvl = "5~Pune~".
                            for (int j = 0; j < dr.ItemArray.Length; j++)
                            {
                                rvl += dr[j] + "~";
                            }
                            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "rtvlu('" + rvl + "');", true);
                        }
                        else if (dsts.Tables[0].Rows.Count <= 0)
                        {
                            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "rtvlu('');", true);
                        }
                        else
                        {
                            GridView1.DataSource = dsts.Tables[0];
                            GridView1.DataBind();
                        }
                    }
                    else
                    {
                        // With no rows, rtvlu receives an empty string.
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "rtvlu('');", true);
                    }
                }
            }
        }
        Button1.Attributes.Add("onclick", "return returnvl('" + HdnAddNo.ClientID + "')");
        Button2.Attributes.Add("onclick", "window.returnValue='';window.close();return false");
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Style.Add(HtmlTextWriterStyle.Cursor, "hand");            
            e.Row.Attributes.Add("onmouseover", "mover(this)");
            e.Row.Attributes.Add("onmouseout", "mout(this)");            
            // A click passes the row and the HdnAddNo id to selectRo. A double click clicks
            // Button1, which returns through returnvl.
            e.Row.Attributes.Add("onclick", "selectRo(this,'" + HdnAddNo.ClientID + "')");
            e.Row.Attributes.Add("ondblclick", Button1.ClientID+".click();");
        }
    }
}
