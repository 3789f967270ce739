/*
 * Shows a saved Form A record read-only together with its partners. On first load, session values
 * go into hidden fields, and only a positive record number triggers fillFormData. That method
 * reads the record through usp_itf_GetFormData and fills the labels. It then maps the stored radio
 * indexes to words and binds the partner rows to GridView1.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class ITForms_page2 : System.Web.UI.Page
{
    string constrs;
    DataSet dst;
    dataConnSQL dcn;

    frontEndFunctions frn = new frontEndFunctions();

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        if (!IsPostBack)
        {
            HdnAssYear.Value = Session["ITAssYear"].ToString();
            HdnUserId.Value = Session["ITUserId"].ToString();
            HdnSrNo.Value = Session["EditSrNo"].ToString();   //// Sr No
            HdnPartyCode.Value = Session["ItPartyCode"].ToString();     
            if (Convert.ToInt32(HdnSrNo.Value) > 0)
                fillFormData();

        }
    }

    private void fillFormData()
    {
        dst = dcn.FillDataset("usp_itf_GetFormData", "@TableName~@UserId~@SrNo~@PartyCode", "Tbl_itf_FormA", HdnUserId.Value, HdnSrNo.Value, HdnPartyCode.Value);

        if (dst.Tables.Count > 0)
        {
            if (dst.Tables[0].Rows.Count > 0)
            {
                LblFirmName.Text = Convert.ToString(dst.Tables[0].Rows[0]["FirmName"]);
                LblFilling.Text = Convert.ToString(dst.Tables[0].Rows[0]["Filling"]);

                LblFirmNameA.Text = Convert.ToString(dst.Tables[0].Rows[0]["FirmNameA"]);
                LblBussPal.Text = Convert.ToString(dst.Tables[0].Rows[0]["BussPalace"]);
                LblPrincipal.Text = Convert.ToString(dst.Tables[0].Rows[0]["Principal"]);
                LblOtherPalace.Text = Convert.ToString(dst.Tables[0].Rows[0]["OtherPalace"]);

                // Empty dates leave their labels untouched; other values are shown as dd-MMM-yyyy.
                if (dst.Tables[0].Rows[0]["PartnerShipDate"].ToString().Trim() != "")
                    LblDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["PartnerShipDate"]).ToString("dd-MMM-yyyy");

                // The index stored from FormA's duration list maps 0 to "at will" and 1 to "not at
                // will"; any other value leaves LblDuration unchanged.
                int srno = Convert.ToInt16(dst.Tables[0].Rows[0]["Durationfirm"]);
                if (srno == 0)
                    LblDuration.Text = "at will";
                if (srno == 1)
                    LblDuration.Text = "not at will";

                LblStation.Text = Convert.ToString(dst.Tables[0].Rows[0]["Station"]);
                LblIWe.Text = Convert.ToString(dst.Tables[0].Rows[0]["IWeName"]);

                if (dst.Tables[0].Rows[0]["DateofFormA"].ToString().Trim() != "")
                    LblVarDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["DateofFormA"]).ToString("dd-MMM-yyyy");

                // srno is reused for the benefit answer: 0 shows "Yes", 1 shows "No", and other
                // values leave LblE unchanged.
                srno = Convert.ToInt16(dst.Tables[0].Rows[0]["BenifitPartner"]);
                if (srno == 0) // yes
                    LblE.Text = "Yes";
                if (srno == 1) // no
                    LblE.Text = "No";


             // Names and address parts are joined with single spaces in SQL. The party code has
             // single quotes doubled, and the record number is converted to an integer before
             // being placed in the query text.
             dst = dcn.FillDataset("Select (FirstName +' '+ MiddleName +' '+ LastName) as FullName ,Age,(Flat +' '+ Building +' '+ Road +' '+ Area +' '+ City +' '+  State +' '+ Pin) as address  from Tbl_itf_FormAPartner where  PartyCode='" + HdnPartyCode.Value.Replace("'", "''") + "' and SrNo=" + Convert.ToInt32(HdnSrNo.Value) + "", CommandType.Text);

             if (dst.Tables.Count > 0)
             {
                 if (dst.Tables[0].Rows.Count > 0)
                 {
                     // The grid is bound only when partner rows exist, so a record without
                     // partners shows no grid rows.
                     GridView1.DataSource = dst.Tables[0];
                     GridView1.DataBind();
                 }
             }
           }

        }

     }
}
