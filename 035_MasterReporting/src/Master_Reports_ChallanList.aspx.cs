/*
 * Lists tax challans by building a SQL text query from the page's sort option, filter dropdowns
 * and name prefix, then passes the resulting data set to `fillChDatainXL`. `Page_Load` fixes the
 * financial year in session and reads the query string. It also wires client-side scripts that
 * show the name-prefix panel only for the third sort option. On postback it restores the
 * visibility of that panel and of the payment-nature row on the server, because client-side
 * changes are lost when the page re-renders. The preview button is the only path to the query in
 * this file.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;
using CalriMex.Function;
using CalriMex.CommFunctions;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;

 
public partial class Master_Reports_ChallanList : System.Web.UI.Page
{
    string prn;
    string swstr;
    Boolean bdoss;
    string RID;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Server-side caching applies to every response of this page.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // The year is always set to "2017-2018" before anything reads it, so the first-load branch
        // below always takes the 2011 path.
        Session["FinancialYear"] = "2017-2018";
		// The panel starts hidden on every request; the postback branch makes it visible again
		// when the third option is selected.
		pnlalpha.Style.Add("visibility", "hidden");

        // If any query value is present, `swstr`, `id` and `prn` must all be there, since
        // `ToString` on a missing key throws.
        if (Request.QueryString.Count > 0)
        {
            swstr = Request.QueryString["swstr"].ToString();
            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();

            // A `prn` of "1" sets `bdoss`, "2" clears it, and any other value leaves the field at
            // its default of false.
            if (prn == "1")
                bdoss = true;
            else if (prn == "2")
                bdoss = false;
        }

        // Items 0 to 4 get client handlers; only item 2 shows the prefix panel. Item 5 has no
        // handler, so choosing it keeps whatever visibility was last set.
        RdoLst1.Items[0].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[1].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[2].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='visible'");
        RdoLst1.Items[3].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
        RdoLst1.Items[4].Attributes.Add("onclick", "document.getElementById('pnlalpha').style.visibility='hidden'");
		
        DDLSoft.Attributes.Add("onchange", "setSoftVisible(this);");

        if (IsPostBack)
        {
            if (RdoLst1.Items[2].Selected)
            {
                pnlalpha.Style.Add("visibility", "visible");
            }

            // The nature row is shown only when the software dropdown's first or second real entry
            // is chosen (indexes 1 and 2); index 0 hides it.
            if (DDLSoft.SelectedIndex > 0 &&  DDLSoft.SelectedIndex <= 2)
            {
                trNature.Style.Add("visibility", "visible");
            }
            else
            {
                trNature.Style.Add("visibility", "hidden");
            }
        }
        else
        {
            // Example: "2017-2018" gives 2017, which is above 2010, so `AssYear` is 2011. A year
            // of "2009-2010" would give 2010.
            if (Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) > 2010)
            {
                Session["AssYear"] = 2011;
            }
            else
            {
                Session["AssYear"] = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(0, 4)) + 1;
            }

            DDLyear.SelectedValue = "ALL";
        }

        // The export button calls `set_pfun('1')` in the browser before its postback.
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");

    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("reports.aspx");
    }

    /// <summary>
    /// Any exception from building or running the query is caught here, so the click then ends with
    /// no output.
    /// </summary>
    protected void btnpreview_Click(object sender, EventArgs e)
    {
        try
        {
            PreviewChallnList_inXL();
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Builds the whole SELECT as one string, adding filters one by one, then runs it as command
    /// text.
    /// </summary>
    protected void PreviewChallnList_inXL()
    {
        DataSet ds = new DataSet();

        string sqlquery = "";

        sqlquery = "select ";
        
        // The `SrNo` numbering follows the chosen sort: deductor code; the display name (items 1
        // and 2); software number; assessment year; or challan date. With nothing selected, it
        // follows deductor, descending year, software and challan date.
        if (RdoLst1.Items[0].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by DeductorCode) as SrNo ";
        }
        else if (RdoLst1.Items[1].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by case softno ";
            sqlquery = sqlquery + "when 6 then businessnm ";
            sqlquery = sqlquery + "else name end ) as SrNo ";
        }
        else if (RdoLst1.Items[2].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by case softno ";
            sqlquery = sqlquery + "when 6 then businessnm ";
            sqlquery = sqlquery + "else name end ) as SrNo ";
        }
        else if (RdoLst1.Items[3].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by softno ) as SrNo ";
        }
        else if (RdoLst1.Items[4].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by AssessmentYear ) as SrNo ";
        }
        else if (RdoLst1.Items[5].Selected)
        {
            sqlquery = sqlquery + " row_number() over (order by ChallanDate ) as SrNo ";
        }
        else
        {
            sqlquery = sqlquery + " row_number() over (order by DeductorCode,AssessmentYear desc,softno,challandate Asc) as SrNo ";
        }

        // The display name is the business name for software number 6 and the plain name
        // otherwise. The same CASE is reused for sorting and the prefix filter.
        sqlquery = sqlquery + ",DeductorCode,DeductorName =case softno ";
        sqlquery = sqlquery + "when 6 then businessnm ";
        sqlquery = sqlquery + "else name ";
        sqlquery = sqlquery + "end	,paccno  ";
        // Example: an `AssessmentYear` of 2011 becomes "2011-2012".
        sqlquery = sqlquery + ",cast(AssessmentYear as varchar(10))+'-'+cast(AssessmentYear+1 as varchar(10)) as Assyear ";
        sqlquery = sqlquery + ",SwName=(select SoftwareName from tblSoftwareMaster where SoftwareId=tcr.softno) ";
        sqlquery = sqlquery + ",ChallanNo ";
        // Style 106 gives "dd mon yyyy"; replacing spaces turns "05 Jan 2012" into "05-Jan-2012".
        sqlquery = sqlquery + ",replace(convert(varchar(20),ChallanDate,106),' ','-') as ChallanDate ";
        sqlquery = sqlquery + ",isnull(total,0) as total ";
        sqlquery = sqlquery + ",(case ";
        sqlquery = sqlquery + "when isnull(PaymentMode,0)=1 then 'Cash' ";
        sqlquery = sqlquery + "when isnull(PaymentMode,0)=2 then 'Cheque/dd' ";
        sqlquery = sqlquery + "when isnull(PaymentMode,0)=3 then 'Epayment' ";
        sqlquery = sqlquery + "when isnull(PaymentMode,0)=4 then 'NFT/RTGS' ";
        sqlquery = sqlquery + "else '' end) as PaymentMode ";        
        // Rows for software number 16 always get an empty payment type, whatever `paytype` holds.
        sqlquery = sqlquery + ",(case when softno=16 then '' else ";
        sqlquery = sqlquery + "(case ";
        sqlquery = sqlquery + "when isnull(paytype,0)=1 then 'Advance Tax' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=2 then 'Self Assessment Tax' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=3 then 'Tax on Regular Assessment' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=4 then 'Surtax' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=5 then 'Tax on Distributed Profit of Domestic Companies' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=6 then 'Tax on Distributed Income to Unit Holders' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=7 then 'TDS / TCS Payable by TaxPayer' ";
        sqlquery = sqlquery + "when isnull(paytype,0)=8 then 'TDS / TCS Regular Assessment (Raised by I.T. Deptt.)' ";
        sqlquery = sqlquery + "else '' end) end) as paytype ";

        sqlquery = sqlquery + "from tbl_cr_ChallanRegister tcr inner join ";
        sqlquery = sqlquery + "pmnam on pmnam.codeno=tcr.deductorcode ";
        // Base filters keep rows with a non-empty challan number and no delete flag, outside the
        // listed software numbers, whose `pmnam` row has no `changedt`.
        sqlquery = sqlquery + "where isnull(ChallanNo,'')<>'' and isnull(isDeleted,0)=0 and tcr.softno not in (4,5,6,7,8,9,12,11,61,62,63) and pmnam.changedt is null";

        // Index 0 of each dropdown means no filter. Otherwise the selected value is placed into
        // the SQL text as it stands.
        if (DDLyear.SelectedIndex > 0)
        {
            sqlquery = sqlquery + " and AssessmentYear = " + DDLyear.Items[DDLyear.SelectedIndex].Value + " ";
        }

        if (DDLSoft.SelectedIndex > 0)
        {
            sqlquery = sqlquery + " and tcr.softno = " + DDLSoft.Items[DDLSoft.SelectedIndex].Value + " ";
        }

        if (DDLEpay.SelectedIndex > 0)
        {
            sqlquery = sqlquery + " and isnull(PaymentMode,0) = " + DDLEpay.Items[DDLEpay.SelectedIndex].Value + " ";
        }

        // The prefix filter applies only with the third option. Single quotes are doubled, so a
        // prefix of O'B becomes 'O''B%' in the query.
        if (RdoLst1.Items[2].Selected)
        {
            sqlquery = sqlquery + " and  ";
            sqlquery = sqlquery + "(case softno when 6 then businessnm ";
            sqlquery = sqlquery + "else name end ) like '" + txtalpha.Text.Replace("'", "''") + "%' ";
        }

        // The nature filter applies when no software is chosen or the chosen value is below 16.
        // Example: value 16 skips it, matching the blank type given to those rows above.
        if (!(DDLSoft.SelectedIndex > 0) || Convert.ToInt16(DDLSoft.Items[DDLSoft.SelectedIndex].Value) < 16)
        {
            if (DDL_Nature.SelectedIndex > 0)
            {
                sqlquery = sqlquery + " and isnull(paytype,0) = " + DDL_Nature.Items[DDL_Nature.SelectedIndex].Value + " ";
            }
        }


        // `dataConnSQL(0, 0)` fills the data set from the text query, and the export helper
        // receives it unchanged.
        dataConnSQL ok = new dataConnSQL(0, 0);
        ds = ok.FillDataset(sqlquery, CommandType.Text);
        fillChDatainXL(ds);
    }
}
