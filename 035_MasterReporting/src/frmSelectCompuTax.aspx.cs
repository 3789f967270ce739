/*
 * Imports a client record from a FoxPro-format CompuTax data folder into the SQL database. On
 * first load the client list for the session's financial year is read through the Visual FoxPro
 * OLE DB provider and bound to the grid; on later postbacks the grid is filtered from a table held
 * in session as the user types. Clicking a row stores its code in a hidden field, and BtnOk_Click
 * checks that the code isn't already present before SaveData copies the client's personal, address
 * and bank fields through stored procedures. SetConnection picks the folder and table from the
 * financial year and must run before each FoxPro query.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.IO;
using System.Data.OleDb;
using System.Windows.Forms;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;

public partial class Forms_FrmSelectCompuTax : System.Web.UI.Page
{
	/// <summary>
	/// Root folder of the FoxPro data, set on every load before SetConnection appends a
	/// year-specific subfolder.
	/// </summary>
	string CompuTaxPath;
	/// <summary>
	/// One connection shared by FillGrid and SaveData; each opens it through SetConnection and
	/// closes it right after its fill.
	/// </summary>
	OleDbConnection conFox = new OleDbConnection();
	CalriMex.Function.Function Fun = new CalriMex.Function.Function();
	/// <summary>
	/// Name of the FoxPro table; it stays empty when SetConnection finds no matching folder, and
	/// both readers then return without querying.
	/// </summary>
	string FoxTable = "";
	Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

	protected void Page_Load(object sender, EventArgs e)
	{
		CompuTaxPath = "F:/testing/comptest08";
		// These headers stop the browser from reusing a cached copy of the page.
		Response.CacheControl = "no-cache";
		Response.AddHeader("Pragma", "no-cache");
		Response.Expires = 0;
		if (!IsPostBack)
		{
			// Every key except Escape (code 27) clicks the hidden search button, which posts back
			// so Page_Load reapplies the filter; focus is then put back in the box.
			txtSearch.Attributes.Add("onkeyup", "if(event.keyCode!=27) { javascript:BtnSearch.click(); document.form1.txtSearch.focus();}");
			FillGrid();
			BtnSearch.Style.Add("Visibility", "hidden");
		}
		else
		{
			// The filter runs on every postback, including the one for BtnOk, before any click
			// handler.
			DataTable MyTable = (DataTable)Session["SesData"];
			DataView RowSet = new DataView();
			RowSet.Table = MyTable;
			if (RdbCode.Checked)
			{
				// Single quotes are doubled for the RowFilter expression and the trailing * makes
				// LIKE a prefix match, so "AB" matches codes starting with "AB".
				RowSet.RowFilter = "CodeNo like '" + txtSearch.Text.Replace("'", "''") + "*'";
			}
			else if (RdbName.Checked)
			{
				RowSet.RowFilter = "Name like '" + txtSearch.Text.Replace("'", "''") + "*'";
			}
			else if (RdbFatherName.Checked)
			{
				RowSet.RowFilter = "Father like '" + txtSearch.Text.Replace("'", "''") + "*'";
			}
			else if (RdbPan.Checked)
			{
				RowSet.RowFilter = "Pan like '" + txtSearch.Text.Replace("'", "''") + "*'";
			}
			// When nothing matches, the grid is not rebound and keeps the rows it already had.
			if (!(RowSet.Count == 0))
			{
				GridClient.DataSource = RowSet;
				GridClient.DataBind();
			}
		}
	}

	private void MakeConnectionFox(string CompuTaxPath)
	{
		// Opened read-only on the folder chosen by SetConnection.
		conFox.ConnectionString = "Provider=VFPOLEDB.1;Data Source=" + CompuTaxPath + ";Mode=Read;Password=;Collating Sequence=MACHINE";
		conFox.Open();
	}

	private void FillGrid()
	{
		DataSet DsSource = new DataSet();
		OleDbDataAdapter DaSource = new OleDbDataAdapter();
		// The first four characters of the session's financial year form the year that
		// SetConnection compares with 2006.
		string YearTemp = Session["FinancialYear"].ToString().Substring(0, 4);
		SetConnection(YearTemp);
		if (FoxTable == "")
			return;
		// Columns are renamed to CodeNo, Name, Pan and Father, the names the filters in Page_Load
		// use.
		DaSource.SelectCommand = new OleDbCommand("Select CodeNo,Name as Name,Paccno as Pan,Fname as Father from " + FoxTable + " order by name", conFox);
		DaSource.Fill(DsSource, "Table1");
		conFox.Close();
		// An empty result leaves the grid unbound.
		if ((DsSource.Tables.Count > 0 && DsSource.Tables[0].Rows.Count > 0))
		{
			GridClient.DataSource = DsSource;
			GridClient.DataBind();
		}
	}

	protected void BtnExit_Click(object sender, EventArgs e)
	{
		Response.Redirect("FrmSelectparty.aspx");
	}

	protected void GridClient_RowDataBound(object sender, GridViewRowEventArgs e)
	{
		if (e.Row.RowType == DataControlRowType.DataRow)
		{
			e.Row.Attributes["onmouseover"] = "javascript:setMouseOverColor(this);";
			e.Row.Attributes["onmouseout"] = "javascript:setMouseOutColor(this);";
			// selectRow gets the hidden field's client id, so the clicked row's code reaches
			// BtnOk_Click through Hddnselect.
			e.Row.Attributes.Add("onclick", "selectRow(this," + Hddnselect.ClientID + ");");
		}
	}

	/// <summary>
	/// Left empty because the search itself happens in Page_Load on the postback this button
	/// causes.
	/// </summary>
	protected void BtnSearch_Click(object sender, EventArgs e)
	{
	}

	protected void BtnOk_Click(object sender, EventArgs e)
	{
		GetCompuTaxClient(Hddnselect.Value);
	}

	private void GetCompuTaxClient(string CodeNo)
	{
		// Any id other than "0" is taken to mean the code is already in the database, and the
		// import stops with an alert.
		string ClientID = Fun.GetClientId(CodeNo);
		if (ClientID != "0")
		{
			string msg = "Code Already Exits...";
			ClientScript.RegisterStartupScript(this.GetType(), "script1", "<script language=JavaScript> alert('" + msg + "'); </script>");
			return;
		}
		SaveData(CodeNo);
		// The redirect also runs when SaveData returned early because no table or row was found.
		Response.Redirect("FrmSelectparty.aspx");
	}

	protected void SaveData(string CodeNo)
	{
		DataSet DsSource = new DataSet();
		OleDbDataAdapter DaSource = new OleDbDataAdapter();
		string YearTemp = Session["FinancialYear"].ToString().Substring(0, 4);
		SetConnection(YearTemp);
		if (FoxTable == "")
			return;
		// The code goes in as a positional OLE DB parameter; a null code is sent as an empty
		// string.
		DaSource.SelectCommand = new OleDbCommand("Select * from " + FoxTable + " where CodeNo=?", conFox);
		DaSource.SelectCommand.Parameters.AddWithValue("CodeNo", CodeNo ?? "");
		DaSource.Fill(DsSource, "Table1");
		conFox.Close();

		// Only the first matching row is used; with no match nothing is written.
		if ((DsSource.Tables.Count > 0 && DsSource.Tables[0].Rows.Count > 0))
		{
			// The client row is inserted first; the address and bank inserts below are keyed by
			// the same code number.
			DbCommand dcmd = db.GetStoredProcCommand("UspIndividual");
			db.AddInParameter(dcmd, "@QryType", System.Data.DbType.String, "Insert");
			db.AddInParameter(dcmd, "@Type", System.Data.DbType.String, "");
			db.AddInParameter(dcmd, "@nameid", System.Data.DbType.Int32, 1);
			db.AddInParameter(dcmd, "@codeno", System.Data.DbType.String, CodeNo);
			db.AddInParameter(dcmd, "@sex", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Sex"]));
			// Kept for the address blocks, where the value "01" decides which address types are
			// written.
			string sStatu = Convert.ToString(DsSource.Tables[0].Rows[0]["STATU"]);
			db.AddInParameter(dcmd, "@STATU", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["STATU"]));
			db.AddInParameter(dcmd, "@RSTATU", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["RSTATU"]));
			db.AddInParameter(dcmd, "@Birth", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Birth"]));
			db.AddInParameter(dcmd, "@FRNAME", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FRName"]));
			db.AddInParameter(dcmd, "@MDNAME", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["MDName"]));
			db.AddInParameter(dcmd, "@LTNAME", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["LTName"]));
			// Name parts are joined without separators, so "A", "" and "Kumar" give "AKumar"; the
			// result is sent as both @BusinessNm and @Name.
			string Businessnm = Convert.ToString(DsSource.Tables[0].Rows[0]["FRName"]) + Convert.ToString(DsSource.Tables[0].Rows[0]["MDName"]) + Convert.ToString(DsSource.Tables[0].Rows[0]["LTName"]);
			string fName = Convert.ToString(DsSource.Tables[0].Rows[0]["FFRName"]) + Convert.ToString(DsSource.Tables[0].Rows[0]["FMDName"]) + Convert.ToString(DsSource.Tables[0].Rows[0]["FLTName"]);
			db.AddInParameter(dcmd, "@FPrefix", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FPrefix"]));
			db.AddInParameter(dcmd, "@ffrname", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FFRName"]));
			db.AddInParameter(dcmd, "@fmdname", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FMDName"]));
			db.AddInParameter(dcmd, "@fltname", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FLTName"]));
			db.AddInParameter(dcmd, "@BPrefix", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Prefix"]));
			db.AddInParameter(dcmd, "@BusinessNm", System.Data.DbType.String, Businessnm);
			db.AddInParameter(dcmd, "@Prefix", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Prefix"]));
			db.AddInParameter(dcmd, "@Name", System.Data.DbType.String, Businessnm);
			db.AddInParameter(dcmd, "@fName", System.Data.DbType.String, fName);
			db.AddInParameter(dcmd, "@ADDCO", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["addco"]));
			// Today's date is sent as a day/month/year string.
			db.AddInParameter(dcmd, "@entrydate", System.Data.DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
			db.AddInParameter(dcmd, "@Tax", System.Data.DbType.Boolean, true);
			db.AddInParameter(dcmd, "@Paccno", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["paccno"]));
			db.AddInParameter(dcmd, "@Tan", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["TAN"]));
			db.AddInParameter(dcmd, "@Nature", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Nature"]));
			db.AddInParameter(dcmd, "@Stvalu", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Stvalu"]));
			db.AddInParameter(dcmd, "@NameRt", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["NameRt"]));
			db.AddInParameter(dcmd, "@FNameRt", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["FNameRt"]));
			db.AddInParameter(dcmd, "@Desig", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Desig"]));
			db.ExecuteNonQuery(dcmd);
			dcmd.Dispose();

			string hno = Convert.ToString(DsSource.Tables[0].Rows[0]["HNO"]);
			string bunm = Convert.ToString(DsSource.Tables[0].Rows[0]["BUNM"]);
			string street = Convert.ToString(DsSource.Tables[0].Rows[0]["STREET"]);
			string area = Convert.ToString(DsSource.Tables[0].Rows[0]["AREA"]);
			string city = Convert.ToString(DsSource.Tables[0].Rows[0]["city"]);

			// The house number alone doesn't trigger these inserts; at least one of building,
			// street, area or city must be non-empty.
			if (bunm != "" || street != "" || area != "" || city != "")
			{
				// The same address is written twice, as address ids 1 and 2.
				dcmd = db.GetStoredProcCommand("Modifyaddress");
				db.AddInParameter(dcmd, "@QryType", System.Data.DbType.String, "Insert");
				db.AddInParameter(dcmd, "@Type", System.Data.DbType.String, "");
				db.AddInParameter(dcmd, "@CodeNo", System.Data.DbType.Int32, CodeNo);
				db.AddInParameter(dcmd, "@addressId", System.Data.DbType.Int32, 1);
				// For STATU "01" the pair is typed 7 and 4 (permanent residence and residence,
				// both flagged as the same address); otherwise 2 and 1 (registered office and head
				// office).
				if (sStatu == "01")
				{
					db.AddInParameter(dcmd, "@addresstyp", System.Data.DbType.Int32, 7);
					db.AddInParameter(dcmd, "@addressof", System.Data.DbType.String, "Permanent Residence Address");
					db.AddInParameter(dcmd, "@Is_SameReadd", System.Data.DbType.Boolean, true);
				}
				else
				{
					db.AddInParameter(dcmd, "@addresstyp", System.Data.DbType.Int32, 2);
					db.AddInParameter(dcmd, "@addressof", System.Data.DbType.String, "Registered Office");
				}
				db.AddInParameter(dcmd, "@bunm", System.Data.DbType.String, bunm);
				db.AddInParameter(dcmd, "@hno", System.Data.DbType.String, hno);
				db.AddInParameter(dcmd, "@street", System.Data.DbType.String, street);
				db.AddInParameter(dcmd, "@area", System.Data.DbType.String, area);
				db.AddInParameter(dcmd, "@city", System.Data.DbType.String, city);
				db.AddInParameter(dcmd, "@pin", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["pin"]));
				db.AddInParameter(dcmd, "@state", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["STATE"]));
				db.AddInParameter(dcmd, "@phone1", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["MNTELO"]));
				db.AddInParameter(dcmd, "@phone2", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF2"]));
				db.AddInParameter(dcmd, "@mobile", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF3"]));
				db.ExecuteNonQuery(dcmd);
				dcmd.Dispose();
				dcmd = db.GetStoredProcCommand("Modifyaddress");
				db.AddInParameter(dcmd, "@QryType", System.Data.DbType.String, "Insert");
				db.AddInParameter(dcmd, "@Type", System.Data.DbType.String, "");
				db.AddInParameter(dcmd, "@CodeNo", System.Data.DbType.Int32, CodeNo);
				db.AddInParameter(dcmd, "@addressId", System.Data.DbType.Int32, 2);
				if (sStatu == "01")
				{
					db.AddInParameter(dcmd, "@addresstyp", System.Data.DbType.Int32, 4);
					db.AddInParameter(dcmd, "@addressof", System.Data.DbType.String, "Residence");
					db.AddInParameter(dcmd, "@Is_SameReadd", System.Data.DbType.Boolean, true);

				}
				else
				{
					db.AddInParameter(dcmd, "@addresstyp", System.Data.DbType.Int32, 1);
					db.AddInParameter(dcmd, "@addressof", System.Data.DbType.String, "Head Office");

				}
				db.AddInParameter(dcmd, "@bunm", System.Data.DbType.String, bunm);
				db.AddInParameter(dcmd, "@hno", System.Data.DbType.String, hno);
				db.AddInParameter(dcmd, "@street", System.Data.DbType.String, street);
				db.AddInParameter(dcmd, "@area", System.Data.DbType.String, area);
				db.AddInParameter(dcmd, "@city", System.Data.DbType.String, city);
				db.AddInParameter(dcmd, "@pin", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["pin"]));
				db.AddInParameter(dcmd, "@state", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["STATE"]));
				db.AddInParameter(dcmd, "@phone1", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["MNTELO"]));
				db.AddInParameter(dcmd, "@phone2", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF2"]));
				db.AddInParameter(dcmd, "@mobile", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF3"]));
				db.ExecuteNonQuery(dcmd);

			}


			string hnor = Convert.ToString(DsSource.Tables[0].Rows[0]["HNOR"]);
			string bunmr = Convert.ToString(DsSource.Tables[0].Rows[0]["BUNMR"]);
			string streetr = Convert.ToString(DsSource.Tables[0].Rows[0]["STREETR"]);
			string arear = Convert.ToString(DsSource.Tables[0].Rows[0]["AREAR"]);
			string cityr = Convert.ToString(DsSource.Tables[0].Rows[0]["cityr"]);

			// This second address comes from the columns ending in R, and any of its five parts
			// being filled is enough.
			if (hnor != "" || bunmr != "" || streetr != "" || arear != "" || cityr != "")
			{
				dcmd.Dispose();
				dcmd = db.GetStoredProcCommand("Modifyaddress");
				db.AddInParameter(dcmd, "@QryType", System.Data.DbType.String, "Insert");
				db.AddInParameter(dcmd, "@Type", System.Data.DbType.String, "");
				db.AddInParameter(dcmd, "@CodeNo", System.Data.DbType.Int32, CodeNo);
				db.AddInParameter(dcmd, "@addressId", System.Data.DbType.Int32, 3);
				// The third address (id 3, residence type 4) is written only when STATU isn't
				// "01".
				if (sStatu != "01")
				{
					db.AddInParameter(dcmd, "@addresstyp", System.Data.DbType.Int32, 4);
					db.AddInParameter(dcmd, "@addressof", System.Data.DbType.String, "Residence");
					db.AddInParameter(dcmd, "@bunm", System.Data.DbType.String, bunmr);
					db.AddInParameter(dcmd, "@hno", System.Data.DbType.String, hnor);
					db.AddInParameter(dcmd, "@street", System.Data.DbType.String, streetr);
					db.AddInParameter(dcmd, "@area", System.Data.DbType.String, arear);
					db.AddInParameter(dcmd, "@city", System.Data.DbType.String, cityr);
					db.AddInParameter(dcmd, "@pin", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["pin"]));
					db.AddInParameter(dcmd, "@state", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["STATE"]));
					db.AddInParameter(dcmd, "@phone1", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["MNTELO"]));
					db.AddInParameter(dcmd, "@phone2", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF2"]));
					db.AddInParameter(dcmd, "@mobile", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["PHOF3"]));
					db.ExecuteNonQuery(dcmd);

				}
			}



			dcmd.Dispose();

			// Bank details are inserted as the primary bank with id 1, and only when the bank
			// column is non-empty.
			if ((Convert.ToString(DsSource.Tables[0].Rows[0]["bank"]) != ""))
			{
				dcmd = db.GetStoredProcCommand("UspBank");
				db.AddInParameter(dcmd, "@QryType", System.Data.DbType.String, "Insert");
				db.AddInParameter(dcmd, "@Type", System.Data.DbType.String, "");
				db.AddInParameter(dcmd, "@bankid", System.Data.DbType.String, 1);
				db.AddInParameter(dcmd, "@CodeNo", System.Data.DbType.String, CodeNo);
				db.AddInParameter(dcmd, "@bank", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["bank"]));
				db.AddInParameter(dcmd, "@bankad", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["BankAd"]));
				db.AddInParameter(dcmd, "@bankno", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Bankno"]));
				db.AddInParameter(dcmd, "@banktype", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["BankType"]));
				db.AddInParameter(dcmd, "@bankmicr", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["BankMicr"]));
				db.AddInParameter(dcmd, "@bsr_code", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["bank"]));
				db.AddInParameter(dcmd, "@primary", System.Data.DbType.Boolean, true);
				db.AddInParameter(dcmd, "@card", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["Card"]));
				db.AddInParameter(dcmd, "@cardis", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["CardIs"]));
				db.AddInParameter(dcmd, "@cardno", System.Data.DbType.String, Convert.ToString(DsSource.Tables[0].Rows[0]["CardNo"]));
				db.ExecuteNonQuery(dcmd);
			}
		}
	}

	/// <summary>
	/// Chooses the FoxPro folder and table for a year. For 2006 or earlier, the fifth character of
	/// the financial year is appended to "data9" and "pm9". For later years, the third and fourth
	/// characters plus 10 are used, so "2008…" gives 8 + 10 = 18, folder data918 and table pm918,
	/// but only if that folder exists.
	/// </summary>
	private void SetConnection(string mYear)
	{
		if ((Convert.ToInt32(mYear) <= 2006))
		{
			MakeConnectionFox(CompuTaxPath + @"\database\data9" + Session["FinancialYear"].ToString().Substring(4, 1));
			FoxTable = "pm9" + Session["FinancialYear"].ToString().Substring(4, 1);
		}
		else
		{
			mYear = Convert.ToString(Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10);
			// If the folder is absent, no connection is opened and FoxTable stays empty.
			if (Directory.Exists(CompuTaxPath + @"\Database\data9" + mYear))
			{
				int iyr;
				iyr = Convert.ToInt32(Session["FinancialYear"].ToString().Substring(2, 2)) + 10;
				MakeConnectionFox(CompuTaxPath + @"\database\data9" + iyr);
				FoxTable = "pm9" + iyr;
			}
		}
	}
}
