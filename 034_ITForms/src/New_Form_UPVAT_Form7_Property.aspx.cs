/*
 * Edits the Form VII immovable property list in a five-column grid backed by
 * tbl_upvat_immovableProperties through usp_upvat_OthForm_Annex, where QType selects the
 * operation. A checkbox holds a flag stored as Link_P26_FromPinfo. It is read back on first load
 * (QType 6), and each change saves it (QType 5) before the grid is rebuilt. When the box is
 * checked, the grid's text cells become read-only.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


public partial class New_Form_UPVAT_Form7_Property : System.Web.UI.Page
{
	private string CodeNo;
	private string SrNo = "";
	private int AssYear;
	string TABLENAME = "tbl_upvat_immovableProperties";
	string USPNAME = "usp_upvat_OthForm_Annex";
	protected void Page_Load(object sender, EventArgs e)
	{
		Cls_ITServe_GenFunc objurl = new Cls_ITServe_GenFunc();
		objurl.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);
		CodeNo = Session["ItPartyCode"].ToString();
		SrNo = Session["AnexSrNo"].ToString();
		AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
		if (!IsPostBack)
		{
			// The checkbox must be restored before FillGrid, which reads it to decide on read-only
			// cells.
			isFillOrSave(false);
			// Grid settings are applied before binding, in both the first-load and checkbox paths.
			Grid_Proprtyset();
			FillGrid();
		}
	}

	private void Grid_Proprtyset()
	{
		Grid_Proprty.ColumnWidth = "150~150~200~200~150";
		Grid_Proprty.NoofColumns = 5;
		Grid_Proprty.Top1RowHead = "Name~Property Details~Property Location~Nature and extent of interest " +
								"~ Property value(In lakh)";
		Grid_Proprty.RowIdColumn = 1;
		Grid_Proprty.CanInsertRow = true;
		Grid_Proprty.NoofRows = 10;
		Grid_Proprty.SendCompleteRow = false;
		Grid_Proprty.pagePath = "formVIWeltador.aspx";
		Grid_Proprty.StartFromColumn = 2;
		Grid_Proprty.FixedParameters = "Count=3";
	}
	
	private void FillGrid()
	{

		DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08"
			, USPNAME, "@TableName~@CodeNo~@AssYear~@QType~@SrNo", DbType.String, TABLENAME
			, DbType.String, CodeNo, DbType.String, AssYear, DbType.Int16, 0, DbType.String, SrNo);
		Grid_Proprty.DataSource = ds;
		Grid_Proprty.DataBind();
		if (CheckBox1.Checked)
		Grid_Proprty.setReadOnlyCells(ColumnType.TextBox, 0, 0, Grid_Proprty.NoofRows + 1, Grid_Proprty.NoofColumns, "");
			
	}

	protected void btnExit_Click(object sender, EventArgs e)
	{
		Response.Redirect("UPVAT_Form7.aspx?Tab=3");
	}
	protected void CheckBox1_CheckedChanged(object sender, EventArgs e)
	{
		isFillOrSave(true);
		Grid_Proprtyset();
		FillGrid();
	}

	private void isFillOrSave(bool isSave)
	{
		if (isSave)
		{
			// Saves the checkbox state along with the Status value from session, which is 0 when
			// absent. The returned count is not used.
			int SN =(int) new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08"
			, USPNAME, "@Link_P26_FromPinfo~@CodeNo~@AssYear~@QType~@SrNo~@Status", DbType.Boolean, CheckBox1.Checked
			, DbType.String, CodeNo, DbType.String, AssYear, DbType.Int16, 5, DbType.String, SrNo
			, DbType.Int16, Convert.ToInt16(Session["Status"]));
		}
		else
		{
			DataSet ds = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08"
			, USPNAME, "@CodeNo~@AssYear~@QType~@SrNo", DbType.String, CodeNo
			, DbType.String, AssYear, DbType.Int16, 6, DbType.String, SrNo);
			// A missing row or a null flag leaves the checkbox as the markup set it.
			if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["Link_P26_FromPinfo"] != DBNull.Value)
				CheckBox1.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["Link_P26_FromPinfo"]);
		}
	}

}
