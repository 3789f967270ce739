/*
 * Lists the outgoing signatories for Form VAT-05 in a seven-column editable grid whose saves go to
 * a separate page. Page_Load keeps the OtherSrNo and FormId from the query string and reads the
 * master id from session. On the first load it sets up the grid and fills it. The Status column
 * picks from a fixed list built in memory. The grid's rows come from the yearly database by client
 * and master id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using System.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;


public partial class CyleTec_RVAT_FormVAT05_Outgoing : System.Web.UI.Page
{


    string GridHeadingColor = "gainsboro";

    string sCodeNo = "";

    private string AssYear = "";

    private int MasterId;
    private short FormId;


    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc gen = new Cls_ITServe_GenFunc();
        gen.SetPageTitles("FORM VAT-05", new System.Web.UI.WebControls.Label[3] { LblCode, LblHeading, LblAssYear });
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        sCodeNo = Session["ClientId"].ToString();

        // OtherSrNo is copied into session so later requests still have it after the query string
        // is gone.
        if (Request.QueryString["OtherSrNo"] != null)
            Session["OtherSrNo"] = Request.QueryString["OtherSrNo"].ToString();
        // FormId must be a number that fits in a short when present, or Convert.ToInt16 throws.
        if (Request.QueryString["FormId"] != null)
            FormId = Convert.ToInt16(Request.QueryString["FormId"]);

        MasterId = Convert.ToInt32(Session["Masterid"]);


        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }

    }

    void Setgrid()
    {
        grd1.Top1RowHead = "Outgoing ~ Full Name ~  Father~ Husband ~Name~Age~Status";

        grd1.ColumnWidth = "80~200~80~80~200~60~150";
        // The column type codes line up by position with the headings, so column 6 (Age) is
        // numeric.
        grd1.SetColumnType("B~T~B~B~T~N~T");
        grd1.StartFromColumn = 6;
        grd1.ShowRowNumberHeading = true;
        grd1.NoofRows = 10;
        grd1.NoofColumns = 7;
        grd1.HeadFontStyle = "Verdana~8~false";
        grd1.setColumnAlignment("C~L~C~C~L~R~L");
        grd1.pagePath = "FormVAT05_OutgoingSave.aspx";
        // Each save sends the whole row, not only the edited cell, to the page in pagePath.
        grd1.SendCompleteRow = true;
        grd1.GridFontStyle = "Verdana~8~True";
        grd1.HeadingBGColor = GridHeadingColor;
        grd1.CanInsertRow = true;

        // The list from FillList feeds column 7, the Status column.
        grd1.ListToColumns = "7";
        grd1.ListDataSource = FillList ();
    }

    void FillGrid()
    {
        MasterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(this.AssYear));
        DataSet dst = dcn.FillDataset("usp_rvt_05_Outgoing", "@QryType~@ClientId~@MasterId",
            0, this.sCodeNo, this.MasterId);
        grd1.DataSource = dst.Tables[0];
        grd1.DataBind();
    }

    /// <summary>
    /// Builds a one-table list whose Id counts up from 1 in array order, so "Director" gets Id 3
    /// and the last entry gets Id 9.
    /// </summary>
    DataSet FillList()
    {
        string[] Sts1 = {"Authorised Signatory", 
                            "Business Manager", 
                            "Director", 
                            "Karta", 
                            "Managing Director",
                            "Managing Director", 
                            "Partner", 
                            "Proprietor",
                            "Trustee"
                        };

        DataSet dst = new DataSet();
        dst.Tables.Add("dt");
        dst.Tables[0].Columns.Add("Id");
        dst.Tables[0].Columns.Add("Status");

        DataRow row = null;
        for (int i = 0; i < Sts1.Length; i++)
        {
            row = dst.Tables[0].NewRow();
            dst.Tables[0].Rows.Add(row);
            // The column was added as "Id". Lookup by "id" still finds it because DataTable column
            // names match case-insensitively when only one column fits.
            dst.Tables[0].Rows[i]["id"] = i + 1;
            dst.Tables[0].Rows[i]["Status"] = Sts1[i];
        }
        return (dst);
    }
}
