/*
 * Renders an appeal form into the shared RTF document held in mrtf, along with any annexures the
 * form needs, and also sets up a second report entry point. print_data_35old sets page and font
 * settings, prints a centred heading table, then loads element rows for the first tab and prints
 * numbered question and answer rows. While printing, it records in a "~"-tagged string which
 * annexure tables have data, and passes those tables and the tag string to print_annexureA_35old,
 * which prints each annexure after a page break. Form3CEAA_report stores the identifiers and a
 * database connection in class fields, adopts the caller's RTF object and hands it a path, then
 * calls print_data_3CEAA. Table layout works through shared fields (colwidth, LeftLineRemove,
 * RightLineRemove, FontSize, temp), so each block sets them, calls AddTable, prints rows, and
 * closes with EndTable before the next block.
 */
namespace FormsFunctions
{
	using System;
	using System.Data;
	using System.Web;  
	using Microsoft.Practices.EnterpriseLibrary.Data;
	using CalriMex.Function;
  
		
	public partial class cls_forms_Report 
	{
		/// <summary>
		/// Writes the whole form in a fixed top-to-bottom order into mrtf, which must already be
		/// set up by the caller. Most answers are read with drow[0] after a Select by id, so every
		/// one of those ids must exist in the tab's rows. Only ids 36, 38, 39 and 40 are checked
		/// for presence first.
		/// </summary>
		private void print_data_35old()
		{
			// sAnnextoprint collects the tags "~10", "~17" and "~21" for annexures that have rows,
			// and print_annexureA_35old searches for exactly these tags. iCntOut is the number
			// quoted in "As per annexure" and grows only when an annexure is referenced. For
			// example, if only the tables for 17 and 21 have rows, question 10 cites
			// return_AnnexStr(1) and question 11 cites return_AnnexStr(2), which matches the 1 and
			// 2 the annexure printer assigns when it walks them in the same order.
			string sAnnextoprint = "";
			string outstring = "";
			int iCntOut = 1;
			new FormsGeneral();
			// The orientation has to be set before PageSettings, because it is passed by reference
			// together with the margin and printer fields that call works with.
			pageorientation = PrintOrientation.Potrait;
			mrtf.PageSettings(ref pageorientation,ref LeftMargin,ref RightMargin,ref TopMargin,ref BotMargin,ref FirstPage,ref col136printer,ref samefontforwhole,ref shirnk);

			TopBorder = false;
			BottomBorder = false;
			LeftBorder = false;
			RightBorder = false;
			ColumnHeight = 260;
			fontname = "Arial";
			FontSize = "16";

			// Font name, bold flag and size are each pushed to mrtf through ref fields. Changing a
			// field alone has no effect until the matching mrtf call is made, which is why every
			// FontSize assignment below is followed by mrtf.FontSize.
			mrtf.FontName(ref fontname);

			FontBold = false;
			mrtf.FontBold(ref FontBold);

			mrtf.FontSize(ref FontSize, ref temp);

			mrtf.Alignment("C");

			// The heading block is a single full-width column of 10000 with all borders off. In
			// each PrintInTable call, formatting flags such as "\\B" and "\\C" come before the
			// text they apply to.
			rtfFunc.DefineArray(ref colwidth,10000);

			setBorder(false,false,false,false);
			AddTable();

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","FORM NO. 35"); // Hardcoded

			FontSize = "8";

			mrtf.FontSize(ref FontSize, ref temp);

			rtfFunc.PrintInTable(ref mrtf,"\\C","[See rule 45]");  // Hardcoded

			fontname = "Arial";
			mrtf.FontName(ref fontname);
			FontSize = "12";

			mrtf.FontSize(ref FontSize, ref temp);

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Appeal to the Commissioner of Income-tax (Appeals)");  // Hardcoded

			FontSize = "10";

			mrtf.FontSize(ref FontSize, ref temp);

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Designation of the Commissioner (Appeals)");  // Hardcoded

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","No.     of        ");  // Hardcoded

			mrtf.EndTable();

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Both tables are renamed so they can be fetched by name. Table 0 holds the element
			// rows and table 1 lists the tabs, so the dataset must contain at least two tables.
			DataSet _ds = get_data_35OLD();

			_ds.Tables[0].TableName = "tbl_frm_AllFormat";
			_ds.Tables[1].TableName = "tbl_frm_AllFormatTabs";
			System.Data.DataTable dtInf = _ds.Tables["tbl_frm_AllFormat"];
			System.Data.DataTable dtInfTabs = _ds.Tables["tbl_frm_AllFormatTabs"];

			int tabnum = 0;
			FontSize = "10";

			mrtf.FontSize(ref FontSize, ref temp);

			System.Data.DataView dv = dtInf.DefaultView;

			// tabnum is 0, so only elements belonging to the first listed tab are visible until
			// the filter is replaced for the verification section.
			dv.RowFilter = "FormNoTab='" + dtInfTabs.Rows[tabnum]["FormNoTab"].ToString() + "'";
			System.Data.DataTable dtTab;

			// ToTable copies the filtered rows, which lets the later Select calls search only this
			// tab's elements without being affected by later RowFilter changes.
			dtTab = dv.ToTable();
			System.Data.DataRow[] drow;

			drow = dtTab.Select("id=2");//ElementInfoID Name = TxtName

			FontSize = "10";

			mrtf.FontSize(ref FontSize, ref temp);
			// These three widths add up to 10000, the same total as the heading table, so the
			// question rows span the same page width.
			rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4500, 5000 }));

			AddTable();

			// Elements 2 and 3 are upper-cased and joined with a carriage return (char 13), so
			// both print in one answer cell on separate lines. Items 5 and 13(d) reuse this
			// pattern.
			outstring = drow[0]["ElementData"].ToString().ToUpper();
			drow = dtTab.Select("id=3");//ElementInfoID 
			outstring = outstring + Convert.ToChar(13) + drow[0]["ElementData"].ToString().ToUpper();

			// Each question row is an empty first cell, the label, then the value in bold. The
			// following row of empty strings acts as a blank spacer.
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","1. Name and address of the appellant","\\B","\\L",outstring);
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=4");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","2. Permanent Account Number","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=5");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","3. Assessment year in connection with which the appeal is preferred","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=6");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","4. Assessing Officer/Valuation Officer passing the order appealed against ","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=8");//ElementInfoID 
			outstring = drow[0]["ElementData"].ToString().ToUpper();
			drow = dtTab.Select("id=9");//ElementInfoID 
			outstring = outstring + Convert.ToChar(13) + drow[0]["ElementData"].ToString().ToUpper();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","5. Section and sub-section of the Income-tax Act, 1961, under which the Assessing Officer/Valuation Officer passed the order appealed against and the date of such order ","\\B","\\L",outstring);
			rtfFunc.PrintInTable(ref mrtf,"","","");

			// The annexure data for item 6 is fetched unconditionally. With zero rows the item
			// prints with no answer text; otherwise the tag is recorded and the answer cell points
			// to the annexure.
			DataTable dt_annex1 = get_data_Annex_35old("10").Tables[0];

			outstring = "6. Where the appeal relates to any tax deducted under section 195(1), the date of payment of the tax";

			if(dt_annex1.Rows.Count == 0)
			{
				rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"");
			}
			else
			{
				sAnnextoprint = sAnnextoprint + "~10";
				rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"\\B","\\L","As per annexure " + return_AnnexStr(iCntOut));
				iCntOut = iCntOut + 1;
			}
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=13");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","7. Where the appeal relates to any assessment or penalty, the date of service of the relevant notice of demand ","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=14");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","8. In any other case, the date of service of the intimation of the order appealed against","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=15");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","9. Section and clause of the Income-tax Act, 1961, under which the appeal is preferred Section 246A","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=16");//ElementInfoID 
			// The value is trimmed and upper-cased before comparison, so " y " gives "Yes", and
			// anything else, including an empty value, gives "No".
			outstring = drow[0]["ElementData"].ToString().Trim().ToUpper() == "Y" ? "Yes" : "No";

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","10. Where a return has been filed by the appellant for the assessment year in connection with which the appeal is preferred, whether tax due on the income returned has been paid in full","\\B","\\L",outstring);
			rtfFunc.PrintInTable(ref mrtf,"","","");

			// dt_annex2 stays null unless the answer is "Yes". This is consistent because "~17" is
			// appended only inside that branch, and the annexure printer touches dt_annex2 only
			// when it finds "~17".
			DataTable dt_annex2 = null;
			if(outstring == "Yes")
			{
				dt_annex2 = get_data_Annex_35old("17").Tables[0];
				outstring = "details of date of payment and amount paid";
				if(dt_annex2.Rows.Count == 0)
				{
					rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"");
				}
				else
				{
					sAnnextoprint = sAnnextoprint + "~17";
					rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"\\B","\\L","As per annexure " + return_AnnexStr(iCntOut));
					iCntOut = iCntOut + 1;
				}
			}

			drow = dtTab.Select("id=20");//ElementInfoID 
			outstring = drow[0]["ElementData"].ToString().Trim().ToUpper() == "Y" ? "Yes" : "No";

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","11. Where no return has been filed by the appellant for the assessment year in connection with which the appeal is preferred, whether an amount equal to the amount of advance tax payable by him during the financial year immediately preceding such assessment year has been paid","\\B","\\L",outstring);
			rtfFunc.PrintInTable(ref mrtf,"","","");

			// The same rule applies here: dt_annex3 is filled only on "Yes", and only then can
			// "~21" be added to sAnnextoprint.
			DataTable dt_annex3 = null;
			if(outstring == "Yes")
			{
				dt_annex3 = get_data_Annex_35old("21").Tables[0];
				outstring = "details of date of payment and amount paid";
				if(dt_annex3.Rows.Count == 0)
				{
					rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"");
				}
				else
				{
					sAnnextoprint = sAnnextoprint + "~21";
					rtfFunc.PrintInTable(ref mrtf,"","\\L",outstring,"\\B","\\L","As per annexure " + return_AnnexStr(iCntOut));
					iCntOut = iCntOut + 1;
				}
			}

			drow = dtTab.Select("id=24");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","12. Relief claimed in appeal","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=25");//ElementInfoID 
			outstring = drow[0]["ElementData"].ToString().Trim().ToUpper() == "Y" ? "Yes" : "No";

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","13. Where an appeal in relation to any other assessment year is pending in the case of the appellant with any Commissioner (Appeals),","\\B","\\L",outstring);
			rtfFunc.PrintInTable(ref mrtf,"","","");

			// Sub-items (a) to (d) are printed only when item 13 is answered Yes, so their ids 26
			// to 31 must exist only in that case.
			if(outstring == "Yes")
			{
				drow = dtTab.Select("id=26");//ElementInfoID 

				rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","(a) Commissioner (Appeals), with whom the appeal is pending;","\\B","\\L",drow[0]["ElementData"].ToString());
				rtfFunc.PrintInTable(ref mrtf,"","","");

				drow = dtTab.Select("id=27");//ElementInfoID 

				rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","(b) assessment year in connection with which the appeal has been preferred;","\\B","\\L",drow[0]["ElementData"].ToString());
				rtfFunc.PrintInTable(ref mrtf,"","","");

				drow = dtTab.Select("id=28");//ElementInfoID 

				rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","(c) Assessing Officer passing the order appealed against;","\\B","\\L",drow[0]["ElementData"].ToString());
				rtfFunc.PrintInTable(ref mrtf,"","","");

				drow = dtTab.Select("id=30");//ElementInfoID 
				outstring = drow[0]["ElementData"].ToString().ToUpper();
				drow = dtTab.Select("id=31");//ElementInfoID 
				outstring = outstring + Convert.ToChar(13) + drow[0]["ElementData"].ToString().ToUpper();

				rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","(d) section and sub-section of the Act, under which the Assessing Officer passed the order appealed against and the date of such order","\\B","\\L",outstring);
				rtfFunc.PrintInTable(ref mrtf,"","","");
			}

			drow = dtTab.Select("id=32");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","14. Address to which notices may be sent to the appellant","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			mrtf.EndTable();
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// Widths and line-removal arrays are kept in fields that persist between tables, so
			// every block resets all three before calling AddTable.
			rtfFunc.DefineArray(ref colwidth,8500, 10000);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);
			AddTable();

			rtfFunc.PrintInTable(ref mrtf,"","\\C","Signed"); //Hardcoded
			rtfFunc.PrintInTable(ref mrtf,"","\\C","(Appellant)"); //Hardcoded

			mrtf.EndTable();

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			// The three-column layout is restored for items 15 and 16, after the two-column
			// signature block changed the shared arrays.
			rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 500, 4500, 5000 }));
			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);

			AddTable();

			drow = dtTab.Select("id=33");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","15. STATEMENT OF FACTS","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			drow = dtTab.Select("id=34");//ElementInfoID 

			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","","\\L","16. GROUNDS OF APPEAL","\\B","\\L",drow[0]["ElementData"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"","","");

			mrtf.EndTable();

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref colwidth,8500, 10000);
			rtfFunc.DefineArray(ref LeftLineRemove,1,2);
			rtfFunc.DefineArray(ref RightLineRemove,1,2);

			AddTable();

			rtfFunc.PrintInTable(ref mrtf,"","\\C","Signed"); //Hardcoded
			rtfFunc.PrintInTable(ref mrtf,"","\\C","(Appellant)");//Hardcoded

			mrtf.EndTable();

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref colwidth,10000);
			rtfFunc.DefineArray(ref LeftLineRemove,1);
			rtfFunc.DefineArray(ref RightLineRemove,1);
			AddTable();

			outstring = "Form of Verification";  //Hardcoded
			rtfFunc.PrintInTable(ref mrtf,"\\I","\\B","\\C",outstring);

			rtfFunc.PrintInTable(ref mrtf,"");

			// The filter is switched to the second listed tab, which requires dtInfTabs to have at
			// least two rows. dtTab is rebuilt from it, so ids 36 to 40 are searched only in that
			// tab.
			dv.RowFilter = "";
			dv.RowFilter = "FormNoTab='" + dtInfTabs.Rows[1]["FormNoTab"].ToString() + "'";

			dtTab = dv.ToTable();

			drow = dtTab.Select("id=36");//ElementInfoID 

			outstring = "";

			// Missing verification elements leave outstring empty rather than throwing. If id 36
			// is absent, for example, the declaration reads "I  , the appellant, ...".
			if (drow.Length>0)
			{
				outstring = drow[0]["ElementData"].ToString();
			}

			outstring = "I " + outstring + " , the appellant, do hereby declare that what is stated above is true to the best of my information and belief.";//Hardcoded

			rtfFunc.PrintInTable(ref mrtf,"\\J",outstring);

			rtfFunc.PrintInTable(ref mrtf,"");

			mrtf.EndTable();

			string outstring1 = "";

			mrtf.NewParaGraph();
			mrtf.NewParaGraph();

			rtfFunc.DefineArray(ref LeftLineRemove,1,2,3);
			rtfFunc.DefineArray(ref RightLineRemove,1,2,3);
			rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 1500, 5000, 3500 }));

			AddTable();

			drow = dtTab.Select("id=38");//ElementInfoID 
			outstring =""; outstring1 = "";

			if (drow.Length>0)
			{
				outstring = drow[0]["ElementData"].ToString();
			}
			rtfFunc.PrintInTable(ref mrtf,"\\L","Place:","\\B","\\L",outstring,"\\C","Signature:"); //Hardcoded

			rtfFunc.PrintInTable(ref mrtf,"","","","");
			outstring1 =""; 
			drow = dtTab.Select("id=39");//ElementInfoID 
			outstring =""; outstring1 = "";
			if (drow.Length>0)
			{
				outstring = drow[0]["ElementData"].ToString();
			}
			// A blank or whitespace-only date falls back to today's date, formatted with the
			// current culture's short date pattern.
			if(outstring.Trim() == "")
			{
				outstring = System.DateTime.Today.ToShortDateString();
			}
			// outstring1 is printed bold and centred in the third column beside the date, under
			// the "Signature:" label printed in the row above.
			drow = dtTab.Select("id=40");//ElementInfoID 

			if (drow.Length>0)
			{
				outstring1 = drow[0]["ElementData"].ToString();
			}

			rtfFunc.PrintInTable(ref mrtf,"\\L","Date:","\\B","\\L",outstring,"\\B","\\C",outstring1); //Hardcoded

			rtfFunc.PrintInTable(ref mrtf,"","","\\C","Status of appellant:");//Hardcoded

			rtfFunc.PrintInTable(ref mrtf,"","","",""); 

			mrtf.EndTable();

			// Annexures are printed last, after the verification. The tables passed here may be
			// null when their tags were never added.
			print_annexureA_35old(dt_annex1,dt_annex2,dt_annex3,sAnnextoprint);
		}

		/// <summary>
		/// Prints the annexures named in sAnnextoprint in the fixed order 10, 17, 21, numbering
		/// them from 1 with iAnncnt. Each annexure has a 12-point centred title, a 10-point
		/// question text, and a bordered three-column table headed Sr.No., date of payment and
		/// amount.
		/// </summary>
		private void print_annexureA_35old(System.Data.DataTable dt_annex1, System.Data.DataTable dt_annex2, System.Data.DataTable dt_annex3, string sAnnextoprint)
		{
			// First Column is Sr.No, Rest The columns are their data
			// Variable declaration
			int cnt;
			System.Data.DataRow[] dr;
			string outstring;
			int col,row;
			cnt = col = row =0;

			// If no tag was collected, nothing is written at all, not even the page break.
			if(sAnnextoprint.Trim() != "")
			{
				mrtf.pagebreak();
				mrtf.NewParaGraph();
				int iAnncnt=1;

				if (sAnnextoprint.Trim().IndexOf("~10") != -1)
				{
					if(dt_annex1.Rows.Count >0)
					{
						rtfFunc.DefineArray(ref LeftLineRemove,1);
						rtfFunc.DefineArray(ref RightLineRemove,1);
						rtfFunc.DefineArray(ref colwidth,10000);
						setBorder(false,false,false,false);
						AddTable();
						FontSize = "12"; //Hardcoded


						mrtf.FontSize(ref FontSize, ref temp);
						rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Annexure " + return_AnnexStr(iAnncnt)); //Hardcoded

						iAnncnt = iAnncnt + 1;
						// The number of entries is taken as the count of rows with element id 11.
						// The loop then expects RowIndex values to run from 0 to cnt-1 without
						// gaps.
						cnt = dt_annex1.Select("id=11").Length;

						mrtf.EndTable(); 

						mrtf.NewParaGraph();
						FontSize = "10";
						mrtf.FontSize(ref FontSize, ref temp);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","6. Where the appeal relates to any tax deducted under section 195(1), the date of payment of the tax"); //Hardcoded

						mrtf.EndTable();
						mrtf.NewParaGraph();

						outstring = "";
						row = col = 0;
						mrtf.EndTable();

						rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 3000, 6300 }));
						rtfFunc.DefineArray(ref LeftLineRemove,0);
						rtfFunc.DefineArray(ref RightLineRemove,0);
						setBorder(true,true,true,true);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","Sr.No.","\\B","\\L","Date of payment","\\B","\\L","Amount of Tax paid"); //Hardcoded

						for(row=0;row<cnt;row++)
						{
							// The rows for one entry are sorted by id, so dr[0] is the lowest-id
							// element and fills the date column. Every later non-blank element is
							// appended after ", ". Example: elements "01/04", "5000", "" build ",
							// 5000", and Substring(1) drops only the comma, leaving " 5000".
							dr = dt_annex1.Select("RowIndex=" + row.ToString(),"id");

							outstring = "";
							for(col=1;col< dr.Length;col++)
							{
								if(dr[col]["ElementData"].ToString().Trim() != "")
								{
									outstring += ", "+  dr[col]["ElementData"].ToString();
								}
							}

							if(outstring.Trim() != "")
							{
								outstring =outstring.Substring(1);
							}
							// The serial number is row+1, so entries are numbered from 1 in
							// RowIndex order.
							rtfFunc.PrintInTable(ref mrtf,"\\L",Convert.ToString(row+1),"\\L",dr[0]["ElementData"].ToString(),"\\L",outstring);
						}

						mrtf.EndTable();

					}

					// These paragraph breaks fall outside the row-count check, so they are written
					// whenever the tag is present.
					mrtf.NewParaGraph();
					mrtf.NewParaGraph();

				}//end if

				if (sAnnextoprint.Trim().IndexOf("~17") != -1)
				{
					if(dt_annex2.Rows.Count >0)
					{
						rtfFunc.DefineArray(ref LeftLineRemove,1);
						rtfFunc.DefineArray(ref RightLineRemove,1);
						rtfFunc.DefineArray(ref colwidth,10000);
						setBorder(false,false,false,false);
						AddTable();
						FontSize = "12"; //Hardcoded

						mrtf.FontSize(ref FontSize, ref temp);
						rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Annexure " + return_AnnexStr(iAnncnt)); //Hardcoded

						iAnncnt = iAnncnt + 1;
						// For this annexure, the entry count comes from element id 18, and rows
						// are grouped by RowIndex exactly as in the first annexure.
						cnt = dt_annex2.Select("id=18").Length;

						mrtf.EndTable(); 

						mrtf.NewParaGraph();
						FontSize = "10";
						mrtf.FontSize(ref FontSize, ref temp);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","10. Where a return has been filed by the appellant for the assessment year in connection with which the appeal is preferred, whether tax due on the income returned has been paid in full (if the answer is in the affirmative, give details of date of payment and amount paid)"); //Hardcoded

						mrtf.EndTable();
						mrtf.NewParaGraph();

						outstring = "";
						row = col = 0;
						mrtf.EndTable();

						rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 3000, 6300 }));
						rtfFunc.DefineArray(ref LeftLineRemove,0);
						rtfFunc.DefineArray(ref RightLineRemove,0);
						setBorder(true,true,true,true);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","Sr.No.","\\B","\\L","Date of payment","\\B","\\L","Amount of Tax paid"); //Hardcoded

						for(row=0;row<cnt;row++)
						{
							dr = dt_annex2.Select("RowIndex=" + row.ToString(),"id");

							outstring = "";
							for(col=1;col< dr.Length;col++)
							{
								if(dr[col]["ElementData"].ToString().Trim() != "")
								{
									outstring += ", "+  dr[col]["ElementData"].ToString();
								}
							}

							if(outstring.Trim() != "")
							{
								outstring =outstring.Substring(1);
							}
							rtfFunc.PrintInTable(ref mrtf,"\\L",Convert.ToString(row+1),"\\L",dr[0]["ElementData"].ToString(),"\\L",outstring);
						}

						mrtf.EndTable();

					}

					mrtf.NewParaGraph();
					mrtf.NewParaGraph();

				}//end if

				if (sAnnextoprint.Trim().IndexOf("~21") != -1)
				{
					if(dt_annex3.Rows.Count >0)
					{
						rtfFunc.DefineArray(ref LeftLineRemove,1);
						rtfFunc.DefineArray(ref RightLineRemove,1);
						rtfFunc.DefineArray(ref colwidth,10000);
						setBorder(false,false,false,false);
						AddTable();
						FontSize = "12"; //Hardcoded

						mrtf.FontSize(ref FontSize, ref temp);
						rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Annexure " + return_AnnexStr(iAnncnt)); //Hardcoded

						iAnncnt = iAnncnt + 1;
						// For this annexure, the entry count comes from element id 22. The title
						// number is whatever iAnncnt has reached, so it is 1 when this is the only
						// annexure printed.
						cnt = dt_annex3.Select("id=22").Length;

						mrtf.EndTable(); 

						mrtf.NewParaGraph();
						FontSize = "10";
						mrtf.FontSize(ref FontSize, ref temp);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","11. Where no return has been filed by the appellant for the assessment year in connection with which the appeal is preferred, whether an amount equal to the amount of advance tax payable by him during the financial year immediately preceding such assessment year has been paid (If the answer is in the affirmative, give details of date of payment and amount paid)"); //Hardcoded

						mrtf.EndTable();
						mrtf.NewParaGraph();

						outstring = "";
						row = col = 0;
						mrtf.EndTable();

						rtfFunc.DefineArray(ref colwidth, DArrwid(new object[] { 700, 3000, 6300 }));
						rtfFunc.DefineArray(ref LeftLineRemove,0);
						rtfFunc.DefineArray(ref RightLineRemove,0);
						setBorder(true,true,true,true);
						AddTable();

						rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","Sr.No.","\\B","\\L","Date of payment","\\B","\\L","Amount of Tax paid"); //Hardcoded

						for(row=0;row<cnt;row++)
						{
							dr = dt_annex3.Select("RowIndex=" + row.ToString(),"id");

							outstring = "";
							for(col=1;col< dr.Length;col++)
							{
								if(dr[col]["ElementData"].ToString().Trim() != "")
								{
									outstring += ", "+  dr[col]["ElementData"].ToString();
								}
							}

							if(outstring.Trim() != "")
							{
								outstring =outstring.Substring(1);
							}
							rtfFunc.PrintInTable(ref mrtf,"\\L",Convert.ToString(row+1),"\\L",dr[0]["ElementData"].ToString(),"\\L",outstring);
						}

						mrtf.EndTable();

					}

					mrtf.NewParaGraph();
					mrtf.NewParaGraph();

				}//end if
			}//end if
		}

		/// <summary>
		/// Copies the party, assessment year, entry and form identifiers into class fields, and
		/// replaces mrtf with the caller's RTF object. print_data_3CEAA is called last, so it sees
		/// all of this state in place.
		/// </summary>
		private void  Form3CEAA_report(ref RTFDoc.RTF mrt, string EntryID,string Formid,string Pt,string ay)
		{
			PartyCode = Pt; AssYear = ay;
			gsEntryid = EntryID; sFormid = Formid;

			mrtf = mrt;
			CalriMex.Function.Function fn = new Function();
			// The connection is stored in the compuForm field rather than a local, so it stays
			// available after this method returns.
			compuForm = fn.GetDatabaseConnection((int)EnumClass.Library.eFUNCTIONS,0);//for_multi_tenency

			string newname = "nn";
			// MapPath resolves "nn" against the current HTTP request, so this needs
			// HttpContext.Current to be non-null. Adding ".rtf" gives a path ending in "nn.rtf",
			// which is then passed to mrtf.Add.
			string rtfname = HttpContext.Current.Server.MapPath(newname);
			rtfname +=  ".rtf";

			mrtf.Add(ref rtfname);	


			print_data_3CEAA();
		}	
	}
}
