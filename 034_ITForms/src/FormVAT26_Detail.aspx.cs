/*
 * Shows the editable detail grid of form VAT-26 for the current client and master record. On first
 * load it configures the grid and fills it from usp_rvt_26_Detail, and complete rows are posted to
 * FormVAT26_Detail_save.aspx. The master serial number travels in session ExitSrNo, which
 * Page_Load sets from the query string and FillGrid reads back.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using CalriMex.CommFunctions;


public partial class FormVAT26_Detail : System.Web.UI.Page, IRequiresSessionState
{
    private string GridHeadingColor="gainsboro";
    private string sCodeNo = "";
    string AssYear = "";
    
    private int MasterId;
    private int SrNo;
   private int ESrNo;
   protected void Page_Load(object sender, EventArgs e)
   {
       Cls_ITServe_GenFunc genfunc = new Cls_ITServe_GenFunc();

       genfunc.SetPageTitles("FORM VAT-26", new Label[] { LblCode, LblHeading, LblAssYear });
       AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
       sCodeNo = Session["ClientId"].ToString();
       if (Request.QueryString["EditSrNo"] != null)
           SrNo = Convert.ToInt32(Request.QueryString["EditSrNo"]);
       // MasterId stays 0 when the session value is missing or empty.
       if (Session["Masterid"] != null && Session["Masterid"].ToString() != "")
         MasterId = Convert.ToInt32(Session["Masterid"]);

       // Kept in the session so that later requests without the query value still use the same
       // serial number.
       if (Request.QueryString["ExitSrNo"] != null) Session["ExitSrNo"] = Convert.ToInt32(Request.QueryString["ExitSrNo"]);

       // The grid is configured and bound only on the first request, and postbacks keep that
       // state.
       if (!IsPostBack)
       {
           Setgrid();  FillGrid();
       }
   }

   private void Setgrid()
   {
       // The tilde lists for headings, widths, types and alignment each have three entries
       // matching NoofColumns. A column change must be made in all of them.
       Grid01.Top1RowHead = "Period ~ Goods Exported ~ value as per invoices";
       Grid01.ColumnWidth = "200~150~200";
       Grid01.SetColumnType("T~T~N");
       Grid01.RowIdColumn = 1;
       Grid01.StartFromColumn = 7;
       Grid01.ShowColumnNumberHeading = true;
       Grid01.ShowRowNumberHeading = true;
       Grid01.NoofRows = 10;
       Grid01.NoofColumns = 3;
       Grid01.HeadFontStyle = "Verdana~8~false";
       Grid01.setColumnAlignment("C~C~R");

       Grid01.pagePath = "FormVAT26_Detail_save.aspx";
       Grid01.SendCompleteRow = true;
       Grid01.GridFontStyle = "Verdana~8~True";
       Grid01.HeadingBGColor = GridHeadingColor;
       Grid01.CanInsertRow = true;

   }
   private void FillGrid()
   {
       dataConnSQL dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
       // This replaces the EditSrNo value read in Page_Load. A missing ExitSrNo gives 0.
       SrNo = Convert.ToInt32(Session["ExitSrNo"]);
       DataSet ds = dcn.FillDataset("usp_rvt_26_Detail", "@QryType~@ClientId~@MasterId~@MasterSrNo", new object[] { 1, sCodeNo, MasterId, SrNo });
       Grid01.DataSource = ds.Tables[0];
       Grid01.DataBind();
   }
 
 
   protected void btnExit_Click(object sender, EventArgs e)
   {
       Response.Redirect("FormVAT26.aspx");
   }
   

   
  
}
