/*
 * Builds an RTF application form for composition of an offence from the DataSet given to the
 * constructor. PrintRTF writes the centred heading lines, copies the first row of table 0 into
 * string fields, writes the addressee block and a two-column details table. It then writes a
 * three-column place, date and signature table, and finishes with a name-and-address table built
 * from tables 1 and 2. The many layout fields are shared state passed by ref into every RTF call,
 * so one AddTable setting carries into the next table unless it is redefined first.
 */
using RTFDoc;
using System;
using System.Data;

namespace ITForms
{
	public class Form60
	{
		private bool fontbold;

		private bool italic;

		/// <summary>
		/// Font byte passed unchanged to every FontSize call; it stays at its default of 0 because
		/// nothing assigns it.
		/// </summary>
		private byte fb;

		private bool uLine;

		private bool line;

		/// <summary>
		/// Left at its default of 0 and passed to PageSettings together with the other page fields.
		/// </summary>
		private short pageorientation;

		private bool col136printer;

		private byte shirnk;

		private bool TopBorder;

		private bool BottomBorder;

		private bool LeftBorder;

		private bool RightBorder;

		private short MergeRowNo;

		private short CellLeftMargin;

		private short CellRightMargin;

		private short CellTopMargin;

		private short CellBottomMargin;

		private bool inncol;

		private byte TopBotBothBorder;

		private bool FontRotateOnMergeRow;

		private string TypeTableText;

		private string[] Arr;

		/// <summary>
		/// Stays false and is passed to FontBold to turn bold off; T below stays true and turns it
		/// on.
		/// </summary>
		private bool F;

		/// <summary>
		/// Replaced by the constructor's argument; the empty DataSet only covers the time before
		/// that assignment.
		/// </summary>
		private DataSet Ds = new DataSet();

		/// <summary>
		/// Column arrays start empty and are refilled by DefineArray before each AddTable that
		/// needs them; arrays left empty, such as MergeCols1 and MergeCols2, go to AddTable with no
		/// entries.
		/// </summary>
		private short[] colwidth = new short[0];

		private short[] LeftLineRemove = new short[0];

		private short[] RightLineRemove = new short[0];

		/// <summary>
		/// Empty for the first table, then set to {0} before the signature table and never reset,
		/// so the final name-and-address table receives {0} as well.
		/// </summary>
		private short[] TopLineDisplay = new short[0];

		private short[] ButtomLineDisplay = new short[0];

		private short[] MergeCols1 = new short[0];

		private short[] MergeCols2 = new short[0];

		private short[] RemoveTopBorder = new short[0];

		private string fontsize = "";

		/// <summary>
		/// Page margins are kept as strings because PageSettings takes them by ref as strings.
		/// </summary>
		private string LeftMargin = ".9";

		private string RightMargin = "1";

		private string TopMargin = "1";

		private string BotMargin = "1";

		private bool FirstPage = true;

		private short samefontforwhole = 16;

		private string FontSize = "12";

		private bool FontBold = true;

		private short ColumnHeight = 130;

		private string TableAlignment = "L";

		private string ColDataAlignment = "T";

		private bool KeepRowtogether = true;

		private string MergeValue = "";

		private string CellAlignment = "";

		private string strShowShadow = "";

		private byte DosFont = 13;

		private bool T = true;

		private string Area = "";

		private string EmailId = "";

		private string street = "";

		private string state = "";

		private string BuldingName = "";

		private string PinNo = "";

		private string TelNo = "";

		private string FaxNo = "";

		private string City = "";

		private string TinNo = "";

		private string DlrName = "";

		private string TO60 = "";

		private string US = "";

		private string NATURE = "";

		private string Penalty61 = "";

		private string prosecution67 = "";

		private string SurveyDate = "";

		private string DetectionDate = "";

		private string LastNoticeDate = "";

		private string RegNoifAny = "";

		private string Issue = "";

		private string DesignationofIssuing = "";

		private string DeclarationPlace = "";

		private string DeclarationDate = "";

		private string DealerPerson = "";

		private string DealerPersonName = "";

		private string DealerPersonNameID = "";

		private string DealerPersonNameClientID = "";

		private string DealerPersonNameChanged = "";

		private RTFFunctions rtfFunc = new RTFFunctions();

		/// <summary>
		/// Keeps the reference to the caller's DataSet rather than a copy, so changes the caller
		/// makes before PrintRTF are seen; a null argument would make the first Ds.Tables access in
		/// PrintRTF throw.
		/// </summary>
		public Form60(DataSet ds)
		{
			Ds = ds;
		}

		/// <summary>
		/// Writes the whole form into mrtf in one pass; every formatting call changes the current
		/// state of mrtf, so each heading sets alignment, bold and size before its TypeText.
		/// </summary>
		public void PrintRTF(RTF mrtf)
		{
			string FileName = "";
			string Input = "";
			FileName = "Form23.rtf";
			mrtf.Add(ref FileName);
			// PageSettings receives the page fields by ref, so it must come before any text is
			// typed for the settings to apply to the page content.
			mrtf.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
			fontbold = true;
			mrtf.FontBold(ref fontbold);
			mrtf.Alignment("C");
			fontsize = "14";
			mrtf.FontSize(ref fontsize, ref fb);
			Input = "FORM VAT 60";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			fontbold = false;
			mrtf.FontBold(ref fontbold);
			fontsize = "12";
			mrtf.FontSize(ref fontsize, ref fb);
			Input = "[Rule 74(1)]";
			mrtf.Alignment("C");
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			fontsize = "13";
			mrtf.FontBold(ref T);
			mrtf.FontSize(ref fontsize, ref fb);
			Input = " Application for composition of offence under";
			mrtf.Alignment("C");
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			Input = " Sub-section (1) of Section 68";
			mrtf.Alignment("C");
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			// Only the first row of table 0 is read. Each column is copied only when its text is
			// non-empty, so a null (DBNull) value, which gives "", leaves the field at its ""
			// default; a missing column name makes the DataRow indexer throw.
			if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
			{
				if (Ds.Tables[0].Rows[0]["TO60"].ToString()!="")
				{
					TO60 = Ds.Tables[0].Rows[0]["TO60"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["US"].ToString()!="")
				{
					US = Ds.Tables[0].Rows[0]["US"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["NATURE"].ToString()!="")
				{
					NATURE = Ds.Tables[0].Rows[0]["NATURE"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["Penalty61"].ToString()!="")
				{
					Penalty61 = Ds.Tables[0].Rows[0]["Penalty61"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["prosecution67"].ToString()!="")
				{
					prosecution67 = Ds.Tables[0].Rows[0]["prosecution67"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["SurveyDate"].ToString()!="")
				{
					SurveyDate = Ds.Tables[0].Rows[0]["SurveyDate"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DetectionDate"].ToString()!="")
				{
					DetectionDate = Ds.Tables[0].Rows[0]["DetectionDate"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["LastNoticeDate"].ToString()!="")
				{
					LastNoticeDate = Ds.Tables[0].Rows[0]["LastNoticeDate"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["RegNoifAny"].ToString()!="")
				{
					RegNoifAny = Ds.Tables[0].Rows[0]["RegNoifAny"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["Issue"].ToString()!="")
				{
					Issue = Ds.Tables[0].Rows[0]["Issue"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DesignationofIssuing"].ToString()!="")
				{
					DesignationofIssuing = Ds.Tables[0].Rows[0]["DesignationofIssuing"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DeclarationPlace"].ToString()!="")
				{
					DeclarationPlace = Ds.Tables[0].Rows[0]["DeclarationPlace"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DeclarationDate"].ToString()!="")
				{
					DeclarationDate = Ds.Tables[0].Rows[0]["DeclarationDate"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DealerPerson"].ToString()!="")
				{
					DealerPerson = Ds.Tables[0].Rows[0]["DealerPerson"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DealerPersonName"].ToString()!="")
				{
					DealerPersonName = Ds.Tables[0].Rows[0]["DealerPersonName"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DealerPersonNameID"].ToString()!="")
				{
					DealerPersonNameID = Ds.Tables[0].Rows[0]["DealerPersonNameID"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DealerPersonNameClientID"].ToString()!="")
				{
					DealerPersonNameClientID = Ds.Tables[0].Rows[0]["DealerPersonNameClientID"].ToString();
				}
				if (Ds.Tables[0].Rows[0]["DealerPersonNameChanged"].ToString()!="")
				{
					DealerPersonNameChanged = Ds.Tables[0].Rows[0]["DealerPersonNameChanged"].ToString();
				}
			}
			// Body text from here on is left-aligned, not bold and 11 point, until the tables
			// change nothing of this.
			mrtf.NewParaGraph();
			mrtf.Alignment("L");
			mrtf.FontBold(ref F);
			fontsize = "11";
			mrtf.FontSize(ref fontsize, ref fb);
			Input = "To ";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			mrtf.FontBold(ref F);
			Input = "The Dy. Commissioner (Adm.)";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			// An empty zone prints a blank line to be filled in by hand instead of "Zone "
			// followed by nothing.
			if (TO60 != "")
			{
				Input = "Zone  " + TO60;
			}
			else
			{
				Input = "Zone ___________";
			}
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			Input = "Sir,";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			// The stored code is turned into wording in place: "0" selects the penalty text, and
			// any other value, including an empty one, selects the prosecution text.
			if (US == "0")
			{
				US = "penalty U/s 61(1) ";
			}
			else
			{
				US = "prosecution u/s 67";
			}
			Input = "I have been served with a notice for imposition of " + US + " . Details of the offence for which notice has been issued, are as under :-";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			mrtf.NewParaGraph();
			// All four outer border flags are cleared before the details table; they are never set
			// back to true, so the later tables also get them as false.
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// Two columns for label and value; each of the three tables ends its width list with
			// 9200.
			rtfFunc.DefineArray(ref colwidth, 4000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// Each PrintInTable call writes one row; "\\L" and "\\B" are the codes that precede a
			// cell's text, so labels go out with "\\L" and values with "\\B".
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(1)   Nature of offence committed", "\\B", NATURE);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(2)   Section relating to the offence:", "");
			rtfFunc.PrintInTable(ref mrtf, "\\L", "        (a) Penalty u/s 61(1)", "\\B", Penalty61);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "        (b) Prosecution u/s 67", "\\B", prosecution67);
			// Dates are printed only when present. Convert.ToDateTime parses with the current
			// culture and throws FormatException on text it cannot read; "dd/MMM/yyyy" gives a
			// two-digit day, the abbreviated month name and a four-digit year.
			if (SurveyDate != "")
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(3)   Date of Survey conducted", "\\B", Convert.ToDateTime(SurveyDate).ToString("dd/MMM/yyyy"));
			}
			else
			{
				// An empty date still prints the numbered label so the row numbering stays
				// complete.
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(3)   Date of Survey conducted", "");
			}
			if (DetectionDate != "")
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(4)   Date of detection of the case", "\\B", Convert.ToDateTime(DetectionDate).ToString("dd/MMM/yyyy"));
			}
			else
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(4)   Date of detection of the case", "");
			}
			if (LastNoticeDate != "")
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(5)   Date of last notice received", "\\B", Convert.ToDateTime(LastNoticeDate).ToString("dd/MMM/yyyy"));
			}
			else
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "(5)   Date of last notice received", "");
			}
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(6)   Registration No. (TIN), if any", "\\B", RegNoifAny);
			// Same code-to-wording pattern as US: "0" gives "officer" and anything else gives
			// "authority", which is inserted into row (7)'s label.
			if (Issue == "0")
			{
				Issue = "officer";
			}
			else
			{
				Issue = "authority";
			}
			rtfFunc.PrintInTable(ref mrtf, "\\L", "(7)   Designation of issuing  " + Issue + " of notice", "\\B", DesignationofIssuing);
			// EndTable closes the details table before the declaration sentence, which must sit
			// outside the table.
			mrtf.EndTable();
			mrtf.NewParaGraph();
			Input = "In this regard, it is submitted that I admit the offence and request for composition of the offence in lieu of penalty or prosecution.";
			mrtf.TypeText(ref Input);
			mrtf.NewParaGraph();
			LeftBorder = false;
			BottomBorder = false;
			RightBorder = false;
			TopBorder = false;
			// Three columns for the declaration block; the extra third column holds "Signature" on
			// the date row.
			rtfFunc.DefineArray(ref colwidth, 1000, 5000, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref TopLineDisplay, 0);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "Place :", "\\B", DeclarationPlace, "");
			if (DeclarationDate != "")
			{
				// The third cell gets the "\\C" code so "Signature" is centred; it is printed
				// whether or not a date exists.
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date: ", "\\B", Convert.ToDateTime(DeclarationDate).ToString("dd/MMM/yyyy"), "\\C", "Signature");
			}
			else
			{
				rtfFunc.PrintInTable(ref mrtf, "\\L", "Date: ", "", "", "\\C", "Signature");
			}
			mrtf.EndTable();
			// New widths for the last table; the border flags and TopLineDisplay keep the values
			// set for the signature table.
			rtfFunc.DefineArray(ref colwidth, 3500, 5500, 9200);
			rtfFunc.DefineArray(ref LeftLineRemove, 1, 2, 3);
			rtfFunc.DefineArray(ref RightLineRemove, 1, 2, 3);
			mrtf.AddTable(ref colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol, ref MergeValue, ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);
			// "0" gives "dealer" and anything else gives "person"; the word goes into the name
			// label printed at the end.
			if (DealerPerson == "0")
			{
				DealerPerson = "dealer";
			}
			else
			{
				DealerPerson = "person";
			}
			// Table 1 supplies the address and contact parts, read only from its first row.
			// BuldingName is reset first, and each non-empty part is appended with ", " only when
			// something is already there. For example, hno "12", flatno "" and bunm "Sun Tower"
			// give "12, Sun Tower". These parts keep their original case, while city, pin, state,
			// fax, phones and mail ids are upper-cased.
			if (Ds.Tables.Count > 1 && Ds.Tables[1].Rows.Count > 0)
			{
				BuldingName = "";
				if (Ds.Tables[1].Rows[0]["hno"].ToString() != "")
				{
					if (BuldingName.Length > 0)
					{
						BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["hno"].ToString();
					}
					else
					{
						BuldingName += Ds.Tables[1].Rows[0]["hno"].ToString();
					}
				}
				if (Ds.Tables[1].Rows[0]["flatno"].ToString() != "")
				{
					if (BuldingName.Length > 0)
					{
						BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["flatno"].ToString();
					}
					else
					{
						BuldingName += Ds.Tables[1].Rows[0]["flatno"].ToString();
					}
				}
				if (Ds.Tables[1].Rows[0]["bunm"].ToString() != "")
				{
					if (BuldingName.Length > 0)
					{
						BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["bunm"].ToString();
					}
					else
					{
						BuldingName += Ds.Tables[1].Rows[0]["bunm"].ToString();
					}
				}
				if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
				{
					if (BuldingName.Length > 0)
					{
						BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["area"].ToString();
					}
					else
					{
						BuldingName += Ds.Tables[1].Rows[0]["area"].ToString();
					}
				}
				if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
				{
					if (BuldingName.Length > 0)
					{
						BuldingName = BuldingName + ", " + Ds.Tables[1].Rows[0]["street"].ToString();
					}
					else
					{
						BuldingName += Ds.Tables[1].Rows[0]["street"].ToString();
					}
				}
				if (Ds.Tables[1].Rows[0]["area"].ToString() != "")
				{
					Area = Ds.Tables[1].Rows[0]["area"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["street"].ToString() != "")
				{
					street = Ds.Tables[1].Rows[0]["street"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["city"].ToString() != "")
				{
					City = Ds.Tables[1].Rows[0]["city"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["pin"].ToString() != "")
				{
					PinNo = Ds.Tables[1].Rows[0]["pin"].ToString().ToUpper();
				}
				// state starts as the district and the state name is appended after it. For
				// example, district "Pune" and state "Maharashtra" give "PUNE, MAHARASHTRA".
				if (Ds.Tables[1].Rows[0]["district"].ToString() != "")
				{
					state = Ds.Tables[1].Rows[0]["district"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["state"].ToString() != "")
				{
					if (state.Length > 0)
					{
						state = state + ", " + Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
					}
					else
					{
						state += Ds.Tables[1].Rows[0]["state"].ToString().ToUpper();
					}
				}
				if (Ds.Tables[1].Rows[0]["fax"].ToString() != "")
				{
					FaxNo = Ds.Tables[1].Rows[0]["fax"].ToString().ToUpper();
				}
				// The STD code is wrapped in parentheses and held in Temp while TelNo is rebuilt
				// from phone1, phone2 and mobile, then put back in front. For example, STD "22",
				// phone1 "123", phone2 "" and mobile "987" give "( 22 )123, 987".
				if (Ds.Tables[1].Rows[0]["STD"].ToString() != "")
				{
					TelNo = "( " + Ds.Tables[1].Rows[0]["STD"].ToString().ToUpper() + " )";
				}
				string Temp = TelNo;
				TelNo = "";
				if (Ds.Tables[1].Rows[0]["phone1"].ToString() != "")
				{
					TelNo += Ds.Tables[1].Rows[0]["phone1"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["phone2"].ToString() != "")
				{
					if (TelNo.Length > 0)
					{
						TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
					}
					else
					{
						TelNo += Ds.Tables[1].Rows[0]["phone2"].ToString().ToUpper();
					}
				}
				if (Ds.Tables[1].Rows[0]["mobile"].ToString() != "")
				{
					if (TelNo.Length > 0)
					{
						TelNo = TelNo + ", " + Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
					}
					else
					{
						TelNo += Ds.Tables[1].Rows[0]["mobile"].ToString().ToUpper();
					}
				}
				TelNo = Temp + TelNo;
				// mailid1 and mailid2 are joined with ", " when both are present, in the same way
				// as the phone numbers.
				if (Ds.Tables[1].Rows[0]["mailid1"].ToString() != "")
				{
					EmailId = Ds.Tables[1].Rows[0]["mailid1"].ToString().ToUpper();
				}
				if (Ds.Tables[1].Rows[0]["mailid2"].ToString() != "")
				{
					if (EmailId.Length > 0)
					{
						EmailId = EmailId + ", " + Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
					}
					else
					{
						EmailId += Ds.Tables[1].Rows[0]["mailid2"].ToString().ToUpper();
					}
				}
			}
			// The short-circuit checks make sure table 2 exists and has a row before its first
			// row's businessnm column is read.
			if (Ds.Tables.Count > 2 && Ds.Tables[2].Rows.Count > 0 && Ds.Tables[2].Rows[0]["businessnm"].ToString() != "")
			{
				DlrName = Ds.Tables[2].Rows[0]["businessnm"].ToString();
			}
			// The final address joins its non-empty parts with a bare "," (no space). The parts
			// are the building line, city, the district and state, pin, email, telephone and fax,
			// in that order. For example, "12, Sun Tower", "PUNE" and "411001" give "12, Sun
			// Tower,PUNE,411001". Empty parts are skipped, so no doubled commas appear.
			string Address = "";
			if (BuldingName != "")
			{
				if (Address.Length == 0)
				{
					Address = BuldingName;
				}
				else
				{
					Address = Address + "," + BuldingName;
				}
			}
			if (City != "")
			{
				if (Address.Length == 0)
				{
					Address = City;
				}
				else
				{
					Address = Address + "," + City;
				}
			}
			if (state != "")
			{
				if (Address.Length == 0)
				{
					Address = state;
				}
				else
				{
					Address = Address + "," + state;
				}
			}
			if (PinNo != "")
			{
				if (Address.Length == 0)
				{
					Address = PinNo;
				}
				else
				{
					Address = Address + "," + PinNo;
				}
			}
			if (EmailId != "")
			{
				if (Address.Length == 0)
				{
					Address = EmailId;
				}
				else
				{
					Address = Address + "," + EmailId;
				}
			}
			if (TelNo != "")
			{
				if (Address.Length == 0)
				{
					Address = TelNo;
				}
				else
				{
					Address = Address + "," + TelNo;
				}
			}
			if (FaxNo != "")
			{
				if (Address.Length == 0)
				{
					Address = FaxNo;
				}
				else
				{
					Address = Address + "," + FaxNo;
				}
			}
			// Writes the name and address rows into the third table; the name label uses the word
			// chosen from DealerPerson above.
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Name of the " + DealerPerson, "\\B", DealerPersonName);
			rtfFunc.PrintInTable(ref mrtf, "\\L", "", "Address", "\\B", Address);
			// Closes the last table; nothing else is written to mrtf after this.
			mrtf.EndTable();
		}
	}
}
