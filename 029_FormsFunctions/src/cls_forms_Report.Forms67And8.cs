/*
 * Renders a statement of foreign income and foreign tax credit (Form 67) as landscape tables into
 * the shared RTF writer `mrtf`, and opens the RTF output for Form 8. `print_data_67` reads most
 * fields from `get_data_67`, split into one row per tab and one element row per field. Repeating
 * sections (income per country, carry-back refunds, disputed tax) come from `get_data_Annex_67`,
 * which groups each entry's elements by `RowIndex`. Each table follows the same sequence: set
 * `colwidth`, borders and any merge arrays, call `AddTable`, print rows with `PrintInTable`, then
 * `EndTable`. That state is shared fields, so settings left over from one table carry into the
 * next unless reset.
 */
using System;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using RTFDoc;
using System.Data.SqlClient;

namespace FormsFunctions
{
	public partial class cls_forms_Report
	{
		/// <summary>
		/// Runs the `usp_frm_AllFormat` stored procedure with query type 8 for one repeating
		/// section, identified by `id`. The section is scoped by the form, party, assessment year
		/// and entry fields of this instance, so those must be set before the call. Only
		/// `Tables[0]` of the result is read by callers, and each of its rows carries `id`,
		/// `ElementData` and `RowIndex`.
		/// </summary>
		private System.Data.DataSet get_data_Annex_67(string id)
		{
			System.Data.DataSet ds = new System.Data.DataSet();
			CalriMex.Function.Function fun1 = new CalriMex.Function.Function();
			Database db = fun1.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS,0);
			System.Data.Common.DbCommand cmd = db.GetStoredProcCommand("usp_frm_AllFormat");
			
			db.AddInParameter(cmd, "@QryType", System.Data.DbType.Int32, 8);
			db.AddInParameter(cmd, "@FormId", System.Data.DbType.Int32, this.sFormid);
			db.AddInParameter(cmd, "@PartyCode", System.Data.DbType.String, PartyCode);
			db.AddInParameter(cmd, "@AssYear", System.Data.DbType.String, AssYear);
			db.AddInParameter(cmd, "@EntryID", System.Data.DbType.Int32, this.gsEntryid);
			db.AddInParameter(cmd, "@id", System.Data.DbType.Int32, id);
			ds = new System.Data.DataSet();
			ds = db.ExecuteDataSet(cmd);
			return ds;
		}

		/// <summary>
		/// Writes the whole form in order: the title block, Part-A (assessee details and the
		/// per-country income table), Part-B (two yes/no questions, each followed by its detail
		/// entries), the verification text, the place and signature block, and a closing note.
		/// Every table here uses column widths that add up to 15800, which is the full row width of
		/// the landscape page. For example, 500 + 3500 + 11800 = 15800.
		/// </summary>
		private void print_data_67()
		{
			string sStr = "";
			FormsGeneral mb = new FormsGeneral();

			// The orientation is passed by ref together with the margin fields, so the page
			// settings have to be applied before any table is opened.
			pageorientation = PrintOrientation.Landscape;
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 260;

			fontname = "Arial";FontSize = "16";
			mrtf.FontName(ref fontname);
			FontBold = false;
			mrtf.FontBold(ref FontBold);
			mrtf.FontSize(ref FontSize, ref temp);
			mrtf.Alignment("C");
			// A single full-width column is used to centre the heading lines.
			rtfFunc.DefineArray(ref colwidth, 15800);
			setBorder(false, false, false, false);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "FORM NO. 67");
			FontSize = "8";
			mrtf.FontSize(ref FontSize, ref temp);
			rtfFunc.PrintInTable(ref mrtf, "\\I", "\\C", "[See rule 128]");
			fontname = "Arial";
			mrtf.FontName(ref fontname);
			FontSize = "10";
			mrtf.FontSize(ref FontSize, ref temp);
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Statement of income from a country or specified territory outside India and Foreign Tax Credit");
			rtfFunc.PrintInTable(ref mrtf, "");
			mrtf.EndTable();

			DataSet ds = new DataSet();
			ds = get_data_67();
			// The first two tables are renamed so that the named lookups below can find them,
			// which assumes `get_data_67` returns at least two tables. `tbl_frm_AllFormatTabs`
			// needs at least three rows, because Part-A, Part-B and Verification use tab rows 0, 1
			// and 2.
			ds.Tables[0].TableName = "tbl_frm_AllFormat";
			ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
			DataTable dtf = ds.Tables["tbl_frm_AllFormat"];
			DataTable dttab = ds.Tables["tbl_frm_AllFormatTabs"];
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "\\U", "Part-A");
			mrtf.EndTable();
			mrtf.NewParaGraph();

			int i = 0;
			int j = 0;
			FontSize = "9";
			mrtf.FontSize(ref FontSize, ref temp);
			DataView dv = dtf.DefaultView;
			// The default view is re-filtered for each section, so `t1` only ever holds the
			// element rows of the current tab. Here `j` is still 0, which selects the Part-A tab.
			dv.RowFilter = "FormNoTab='" + dttab.Rows[j]["FormNoTab"].ToString() + "'";
			DataTable t1 = dv.ToTable();
			DataRow[] rw = t1.Select("id=2", "");
			FontSize = "9";mrtf.FontSize(ref FontSize, ref temp);
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 3500, 11800));
			setBorder(false, false, false, false);
			AddTable();
			// The elements with ids 2, 3 and 14 are indexed without a length check, so each of
			// them must exist in the Part-A tab or `rw[0]` throws.
			rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "Name of the assessee", "\\B", "\\L", rw[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			rw = t1.Select("id=3", "");
			rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "PAN", "\\B", "\\L", rw[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			sStr = "";
			// The address is built by joining the elements with input orders 6 to 12, each
			// preceded by a space. Blank elements are skipped, except order 11, which is always
			// passed through `return_state`. For example, "12", "" and "Main Rd" at orders 6 to 8
			// give " 12 Main Rd".
			rw = t1.Select("InputOrder>=6 and InputOrder<=12", "");
			if (rw.Length!=0)
			{
				for (i=0; i < rw.Length; i++)
				{
					if (rw[i]["InputOrder"].ToString()=="11")
					{
						sStr = sStr + " " + return_state(rw[i]["ElementData"].ToString());
					}
					else if (rw[i]["ElementData"].ToString().Trim()!="")
					{
						sStr = sStr + " " + rw[i]["ElementData"].ToString();
					}
				}
			}
			rtfFunc.PrintInTable(ref mrtf, "\\R", "3.", "\\L", "Address", "\\B", "\\L", sStr);
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			rw = t1.Select("id=14", "");
			rtfFunc.PrintInTable(ref mrtf, "\\R", "4.", "\\L", "Assessment year", "\\B", "\\L", getAssyear(rw[0]["ElementData"].ToString()));
			mrtf.EndTable();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 15300));
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\R", "5.", "\\L", "Details of income from a country or specified territory outside India and Foreign Tax Credit claimed");
			mrtf.EndTable();
			mrtf.NewParaGraph();

			// The two header rows share columns 1 to 4 and the last two columns. The columns left
			// out of these lists are the ones split in the second row: "Tax paid" (2200) becomes
			// Amount and Rate (1200 + 1000), and "Credit under 90/90A" (3600) becomes three
			// columns of 1200.
			rtfFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 6, 7, 9, 10);
			rtfFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 6, 7, 9, 10);
			MergeRowNo = 1;
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2000, 2000, 1200, 2200, 1000, 1000, 3600, 1100, 1200));
			setBorder(true, true, true, true);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sl." + Environment.NewLine + "No.", "\\B", "\\L", "Name of the country/specified territory", "\\B", "\\L", "Source of income", "\\B", "\\C", "Income from outside India", "\\B", "\\L", "Tax paid outside India", "\\B", "\\L", "Tax payable on such income under normal provisions in India", "\\B", "\\L", "Tax payable on such income under section 115JB/JC", "\\B", "\\C", "Credit claimed under section 90/90A", "\\B", "\\L", "Credit claimed under section 91 Amount", "\\B", "\\L", "Total foreign tax credit claimed");
			mrtf.EndTable();

			rtfFunc.DefineArray(ref MergeCols1, 1, 2, 3, 4, 7, 8, 12, 13);
			rtfFunc.DefineArray(ref MergeCols2, 1, 2, 3, 4, 7, 8, 12, 13);
			MergeRowNo = 2;
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2000, 2000, 1200, 1200, 1000, 1000, 1000, 1200, 1200, 1200, 1100, 1200));
			setBorder(true, true, true, true);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "Sl." + Environment.NewLine + "No.", "\\B", "\\L", "Name of the country/specified territory", "\\B", "\\L", "Source of income", "\\B", "\\L", "Income from outside India", "\\B", "\\L", "Amount", "\\B", "\\L", "Rate", "\\B", "\\L", "Tax payable on such income under normal provisions in India", "\\B", "\\L", "Tax payable on such income under section 115JB/JC", "\\B", "\\L", "Article No. of Double Taxation Avoidance Agreements", "\\B", "\\L", "Rate of tax as per Double Taxation Avoidance Agreements", "\\B", "\\L", "Amount", "\\B", "\\L", "Credit claimed under section 91 Amount", "\\B", "\\L", "Total foreign tax credit claimed");
			mrtf.EndTable();

			// The merge arrays and the row number are cleared so that the column-number row and
			// the data rows print as plain cells.
			rtfFunc.DefineArray(ref MergeCols1, 0);
			rtfFunc.DefineArray(ref MergeCols2, 0);
			MergeRowNo = 0;
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 2000, 2000, 1200, 1200, 1000, 1000, 1000, 1200, 1200, 1200, 1100, 1200));
			setBorder(true, true, true, true);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "(1)", "\\B", "\\C", "(2)", "\\B", "\\C", "(3)", "\\B", "\\C", "(4)", "\\B", "\\C", "(5)", "\\B", "\\C", "(6)", "\\B", "\\C", "(7)", "\\B", "\\C", "(8)", "\\B", "\\C", "(9)", "\\B", "\\C", "(10)", "\\B", "\\C", "(11)", "\\B", "\\C", "(12)", "\\B", "\\C", "(13)");

			// Section 15 holds one entry per country. The number of elements with id 16 (country)
			// gives the number of entries, and their `RowIndex` values are expected to run from 0
			// to count − 1.
			DataTable dt_Out = get_data_Annex_67("15").Tables[0];
			DataRow[] rws = dt_Out.Select("id=16", "");
			int r_Cnt = rws.Length;
			int k = 0;
			string SttrResult = "";
			// Sets every cell variable, and `sStr`, to the empty string in a single chain.
			string Id16, Id17, Id18, Id19, Id20, Id21, Id22, Id23, Id24, Id25, Id26, Id27 = SttrResult = Id26 = Id25 = Id24 = Id23 = Id22 = Id21 = Id20 = Id19 = Id18 = Id17 = Id16 = sStr = SttrResult;
			if (r_Cnt > 0)
			{
				for (i = 0; i < r_Cnt; i++)
				{
					// Fetches all elements of entry `i`, sorted by id. If an index has no rows,
					// its row prints with only a serial number.
					rws = dt_Out.Select("RowIndex=" + i.ToString(), "id");
					// Resetting the variables for each entry stops a field missing from one entry
					// from showing the previous entry's value.
					Id27 = Id26 = Id25 = Id24 = Id23 = Id22 = Id21 = Id20 = Id19 = Id18 = Id17 = Id16 = sStr = SttrResult = "";
					for (k = 0; k < rws.Length; k++)
					{
						// Element ids are shifted by one against the variable names: id 16 goes to
						// `sStr` (country), id 17 to `Id16` (source), and ids 18–27 to
						// `Id17`–`Id26`, which become printed columns (4) to (13). For example, id
						// 18 = "50000" appears under "Income from outside India".
						if (rws[k]["id"].ToString() == "16")
						{
							sStr = rws[k]["ElementData"].ToString();
							if (sStr.Trim() != "")
								sStr = return_Country(sStr);
						}
						if (rws[k]["id"].ToString() == "17")
						{
							Id16 = rws[k]["ElementData"].ToString();
							if (Id16.Trim() != "")
								Id16 = return_SourceOfincome(Id16);
						}
						if (rws[k]["id"].ToString() == "18")
							Id17 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "19")
							Id18 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "20")
							Id19 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "21")
							Id20 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "22")
							Id21 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "23")
							Id22 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "24")
							Id23 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "25")
							Id24 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "26")
							Id25 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "27")
							Id26 = rws[k]["ElementData"].ToString();
					}
					// Prints 13 cells, matching the 13 widths. The serial number is `i + 1` and
					// the amounts are right-aligned.
					rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", System.Convert.ToString(i + 1), "\\L", sStr, "\\L", Id16, "\\R", Id17, "\\R", Id18, "\\R", Id19, "\\R", Id20, "\\R", Id21, "\\R", Id22, "\\R", Id23, "\\R", Id24, "\\R", Id25, "\\R", Id26);
				}
			}
			else
			{
				// With no entries, one empty bordered row of 13 cells is still printed so the
				// table shows a body.
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "", "", "", "", "", "", "", "", "");
			}
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			setBorder(false, false, false, false);
			rtfFunc.DefineArray(ref colwidth, 15800);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\L", "\\U", "Part-B");
			mrtf.EndTable();
			mrtf.NewParaGraph();

			// Switches to the Part-B tab, row 1 of the tab table.
			dv.RowFilter = "FormNoTab='" + dttab.Rows[1]["FormNoTab"].ToString() + "'";
			t1 = dv.ToTable();
			rw = t1.Select("id=30", "");
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 11800, 3500));
			setBorder(false, false, false, false);
			AddTable();
			sStr = "";
			if (rw.Length!=0)
				sStr = return_yesNo(rw[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf, "\\R", "1.", "\\L", "(a) Whether any refund of foreign tax has been claimed in any prior accounting year as a result of carry backward of losses", "\\B", "\\L", sStr);
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(b) If reply to (a) above is Yes, furnish the following details:-", "");

			// Section 32 holds the carry-back refund entries. Each entry has ids 33–36 for items
			// (i) to (iv), and id 33 is counted to find how many entries exist.
			DataTable dt_PartB1 = get_data_Annex_67("32").Tables[0];
			rws = dt_PartB1.Select("id=33", "");
			r_Cnt = rws.Length;
			k = 0;
			Id17 = Id18 = Id19 = Id20 = sStr = "";
			// The first two narrow columns indent the detail items under question 1. The third
			// column holds the roman numeral.
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 500, 10800, 3500));
			setBorder(false, false, false, false);
			AddTable();
			if (r_Cnt > 0)
			{
				for (i = 0; i < r_Cnt; i++)
				{
					rws = dt_PartB1.Select("RowIndex=" + i.ToString(), "id");
					Id16 = Id20 = Id19 = Id18 = Id17 = sStr = "";
					for (k = 0; k < rws.Length; k++)
					{
						if (rws[k]["id"].ToString() == "33")
							sStr = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "34")
							Id16 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "35")
							Id17 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "36")
							Id18 = rws[k]["ElementData"].ToString();
					}
					// From the second entry on, a blank row is added before the entry so that
					// consecutive entries are visibly separated.
					if (i > 0)
						rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(i)", "\\L", "the accounting year to which such loss pertains", "\\B", "\\L", sStr);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(ii)", "\\L", "the accounting year(s) in which set off of carry backward of loss has been undertaken", "\\B", "\\L", Id16);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(iii)", "\\L", "refund claimed for the accounting year(s)", "\\B", "\\L", Id17);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(iv)", "\\L", "previous year to which refund referred to in (iii) relates", "\\B", "\\L", Id18);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				}
			}
			else
			{
				sStr = "";
				Id20 = Id19 = Id18 = Id17 = sStr;
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(i)", "\\L", "the accounting year to which such loss pertains", "\\L", sStr);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(ii)", "\\L", "the accounting year(s) in which set off of carry backward of loss has been undertaken", "\\L", Id19);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(iii)", "\\L", "refund claimed for the accounting year(s)", "\\L", Id20);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(iv)", "\\L", "previous year to which refund referred to in (iii) relates", "\\L", Id18);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
			}
			mrtf.EndTable();
			mrtf.NewParaGraph();

			rw = t1.Select("id=38", "");
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 11800, 3500));
			setBorder(false, false, false, false);
			AddTable();
			sStr = "";
			if (rw.Length!=0)
				sStr = return_yesNo(rw[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf, "\\R", "2.", "\\L", "(a) Whether credit for any foreign tax has been claimed which is under dispute", "\\B", "\\L", sStr);
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			rtfFunc.PrintInTable(ref mrtf, "\\R", "", "\\L", "(b) If reply to (a) above is Yes, furnish the following details:-", "");

			// Section 40 holds the disputed-tax entries. Ids 41 and 42 are combined on two lines
			// under item (i), and id 43 is the disputed amount.
			DataTable dt_PartB2 = get_data_Annex_67("40").Tables[0];
			rws = dt_PartB2.Select("id=41", "");
			r_Cnt = rws.Length;
			k = 0;
			Id17 = Id18 = Id19 = Id20 = sStr = "";
			rtfFunc.DefineArray(ref colwidth, DArrwid(500, 500, 500, 10800, 3500));
			setBorder(false, false, false, false);
			AddTable();
			if (r_Cnt > 0)
			{
				for (i = 0; i < r_Cnt; i++)
				{
					rws = dt_PartB2.Select("RowIndex=" + i.ToString(), "id");
					Id16 = Id20 = Id19 = Id18 = Id17 = sStr = "";
					for (k = 0; k < rws.Length; k++)
					{
						if (rws[k]["id"].ToString() == "41")
							sStr = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "42")
							Id16 = rws[k]["ElementData"].ToString();
						if (rws[k]["id"].ToString() == "43")
							Id17 = rws[k]["ElementData"].ToString();
					}
					if (i > 0)
						rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(i)", "\\L", "the nature and amount of income in respect of which tax is disputed", "\\B", "\\L", sStr + Environment.NewLine + Id16);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");

					rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(ii)", "\\L", "the amount of such disputed tax", "\\B", "\\L", Id17);
					rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				}
			}
			else
			{
				sStr = "";
				Id20 = Id19 = Id18 = Id17 = sStr;
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(i)", "\\L", "the nature and amount of income in respect of which tax is disputed", "\\B", "\\L", sStr + Environment.NewLine + Id18);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
				rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "(ii)", "\\L", "the amount of such disputed tax", "\\B", "\\L", Id17);
				rtfFunc.PrintInTable(ref mrtf, "", "", "", "", "");
			}
			mrtf.EndTable();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref colwidth, 15800);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", "Verification");
			mrtf.EndTable();
			mrtf.NewParaGraph();

			AddTable();

			// Switches to the Verification tab, row 2 of the tab table. Each field below is looked
			// up by element id and stays empty when its element is missing, so the declaration
			// still prints with gaps.
			dv.RowFilter = "FormNoTab='" + dttab.Rows[2]["FormNoTab"].ToString() + "'";
			t1 = dv.ToTable();
			string myName, myFatherName, myPAN, myCapacity, myVerDate, myPlace;
			myName = myFatherName = myPAN = myCapacity = myVerDate = myPlace = "";

			rw = t1.Select("id=46", "");
			if (rw.Length > 0)
				myName = rw[0]["ElementData"].ToString();
			rw = t1.Select("id=47", "");
			if (rw.Length > 0)
				myFatherName = rw[0]["ElementData"].ToString();
			rw = t1.Select("id=48", "");
			if (rw.Length > 0)
				myPAN = rw[0]["ElementData"].ToString();
			rw = t1.Select("id=49", "");
			if (rw.Length > 0)
				myCapacity = rw[0]["ElementData"].ToString();
			rw = t1.Select("id=52", "");
			if (rw.Length > 0)
				myVerDate = rw[0]["ElementData"].ToString();
			rw = t1.Select("id=53", "");
			if (rw.Length > 0)
				myPlace = rw[0]["ElementData"].ToString();

			sStr = "I " + myName + " son/daughter of " + myFatherName + " holding permanent account number " + myPAN + " solemnly declare that to the best of my knowledge and belief, the information given in Part-A and Part-B of the statement above is correct and complete and is truly stated.";
			rtfFunc.PrintInTable(ref mrtf, "\\J", sStr);
			sStr = "I further declare that I am making this statement in my capacity as " + myCapacity + " and I am also competent to make this statement and verify it.";
			rtfFunc.PrintInTable(ref mrtf, "\\J", sStr);
			rtfFunc.PrintInTable(ref mrtf, "");
			string dd, dm, dy;
			dd = dm = dy = "";
			// A non-empty date is parsed with `Convert.ToDateTime` under the current culture, so
			// text that is not a date throws `FormatException`. An empty date leaves the day,
			// month and year blank.
			if (myVerDate.Trim() != "")
			{
				dd = Convert.ToDateTime(myVerDate).Day.ToString(); dm = monthname(Convert.ToDateTime(myVerDate).Month); dy = Convert.ToDateTime(myVerDate).Year.ToString();
			}
			sStr = "Verified today the " + dd + " day of " + dm + " " + dy;
			rtfFunc.PrintInTable(ref mrtf, "\\J", sStr);
			mrtf.EndTable();
			mrtf.NewParaGraph();

			// The lists of columns 1 to 3 for removing side lines are set just before the place
			// and signature table, which has three columns: 1000 + 12800 + 2000 = 15800.
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 12800, 2000));
			setBorder(false, false, false, false);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place", "\\L", "\\B", myPlace, "");
			rtfFunc.PrintInTable(ref mrtf, "", "", "");
			rtfFunc.PrintInTable(ref mrtf, "", "", "\\C", "Signature");
			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref colwidth, 15800);
			AddTable();
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Note: Attach certificate or statement and proof of payment/deduction of foreign tax as referred to in clause (ii) of sub-rule (8) of rule 128.");
			mrtf.EndTable();
		}

		/// <summary>
		/// Maps the codes Y, N and NA to "Yes", "No" and "Not Applicable", ignoring case, so "na"
		/// also gives "Not Applicable". Any other input returns the empty string.
		/// </summary>
		private string return_yesNo(string sttr)
		{
			string SttrResult = "";
			if (sttr.ToUpper() == "Y")
				SttrResult = "Yes";
			if (sttr.ToUpper() == "N")
				SttrResult = "No";
			if (sttr.ToUpper() == "NA")
				SttrResult = "Not Applicable";
			return SttrResult;
		}

		/// <summary>
		/// Looks up a source-of-income code in a `~`-separated list of `code^label` pairs. Each
		/// pair is upper-cased before it is split, so the label comes back in capitals, for example
		/// "BP" gives "BUSINESS/PROFESSIONAL INCOME". The input is not upper-cased, so a lower-case
		/// code such as "bp" does not match and returns the empty string, as does any unknown code.
		/// </summary>
		private string return_SourceOfincome(string sttr)
		{
			string[] CountArr = "-1^Select~SA^Salary~HP^House property~BP^Business/professional income~LT^Long term capital gain~ST^Short term capital gain~II^Interest income~DV^Dividend~RB^Royalty not being part of business income~FT^Fees for technical services not being part of business income~OT^Others".Split('~');
			string SttrResult = "";
			for (int i = 0; i < CountArr.Length; i++)
			{
				if (CountArr[i].ToUpper().Split('^')[0].ToString() == sttr)
				{
					SttrResult = CountArr[i].ToUpper().Split('^')[1].ToString();
					break;
				}
			}
			return SttrResult;
		}
		#region New code for Form 8 20130625

		/// <summary>
		/// Prepares and renders Form 8 into the caller's RTF object. The entry id is stored in
		/// `CvalIDD`, `mrt` becomes the shared writer `mrtf`, and `compuForm` gets a database
		/// connection, all before `print_data_8` runs, which can therefore rely on them.
		/// </summary>
		private void Form8_report(ref RTF mrt, string EntryID)
		{
			CvalIDD = EntryID;
			mrtf = mrt;
			compuForm = new CalriMex.Function.Function().GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS, 0);
			var strFile = "nn";
			// `HttpContext.Current` is only set during an ASP.NET request, so this method must be
			// called from request code. The output path is the name "nn" mapped against the
			// current request, with ".rtf" appended.
			string strFileStore = System.Web.HttpContext.Current.Server.MapPath(strFile);
			strFileStore = strFileStore + ".rtf";
			mrtf.Add(ref strFileStore);
			print_data_8();
		}


		#endregion
	}

}
