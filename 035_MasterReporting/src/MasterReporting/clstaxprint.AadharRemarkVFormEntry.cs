/*
 * Builds reports for client records in three layouts: an Aadhar details list taken from a passed
 * DataSet, a remark-entry log loaded through a stored procedure, and a V-form entry list taken
 * from a DataView. Each RTF report runs the same steps in order: attach the RTF object to the file
 * path, set margins and orientation, write the header and footer, set the font, define column
 * widths and open a table, write one row per record, then end the table and return the string from
 * CloseRTFweb. Page, font and table settings live in fields of the partial class shared by all
 * methods, so each method sets the ones it relies on before using them. A fourth method runs the
 * same stored procedure for the following year.
 */
using System;
using System.Web;
using RTFDoc;
using System.Data ; 
using System.IO ;
using System.Data.Common;
using CO.EFILE;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace MasterReporting
{
	public partial class clstaxprint
	{
		/// <summary>
		/// Writes every row of the first table of dsred, numbered from 1, into an eight-column RTF
		/// table; any exception during the build makes the method return an empty string instead of
		/// the CloseRTFweb result.
		/// </summary>
		public string Print_AadharReport(string filepath, string extpara,DataSet dsred)
		{			
			string Cnt = "";
			try
			{
				int SnoCnt = 1;
					
				RTFDoc.RTF r = new RTF();
				string aadhar="",PanNo="",name="",grp_name="",Codeno="",Sno="",aadharName="",linkResponse="";
				int TapeWidth = 15800;
				r.Add(ref filepath);
				LeftMargin  = "0.25";
					RightMargin = "0.25";
					TopMargin   = "0.25";
					BotMargin   = "0.25";
					pageorientation = 0;
					r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,ref samefontforwhole, ref shirnk); 	
				headerFooter_AAdharReport(ref r,true, TapeWidth,extpara);
				headerFooter_AAdharReport(ref r,false, TapeWidth,extpara);

				FontSizeRTF = "9";
				r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Arial";
				r.FontName(ref  FontName);
				// USING THE COLWIDTH.....
				RTFFunc.DefineArray(ref Colwidth,DArrwid(400,1000,2400,1000,1500,1500,1500,1500));
				// These border flags are shared fields, so they are cleared here rather than left
				// at whatever an earlier report set.
				BottomBorder = TopBorder = false;
				r.AddTable (ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,ref MergeValue ,ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);		
								
				FontSizeRTF = "9";
				r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				int i = 0;
				string sortby = "codeno";
				// An empty filter selects all rows, sorted by the codeno column; if that column
				// holds text, "10" sorts before "9".
				DataRow[] uprows = dsred.Tables[0].Select("", sortby);
				for(i = 0; i < uprows.Length; i++)
				{
					Sno = SnoCnt.ToString(); 

					Codeno   = uprows[i]["Codeno"].ToString();
					name     = uprows[i]["name"].ToString();
					grp_name = uprows[i]["groupnam"].ToString();
					PanNo    = uprows[i]["PaccNo"].ToString();
					aadhar   = uprows[i]["AadharNo"].ToString();
					aadharName   = uprows[i]["AadharName"].ToString();
					linkResponse = uprows[i]["AadharLinkResponse"].ToString();
					
					// Each value follows its alignment code, with the serial number and PAN
					// centred and the rest left-aligned.
					RTFFunc.PrintInTable11(ref r,"\\C", Sno, "\\L",Codeno,"\\L",name,"\\L",grp_name,"\\C",PanNo,"\\L",aadhar,"\\L",aadharName,"\\L",linkResponse);
					r.MoveNextRow();					
					SnoCnt = SnoCnt + 1;
					
				}
				r.EndTable();
				Cnt = CloseRTFweb(ref r);	
				return Cnt;
			}    
			catch(Exception)
			{
				return "";
			}			
		}
		/// <summary>
		/// When bPrintexcel is false, writes an RTF file and returns the CloseRTFweb result. When
		/// it is true, no file is touched: rows are collected into a grid held in session and the
		/// method returns an empty string. Rpttype 1 sorts by name; any other value sorts by code.
		/// </summary>
		public string Print_RemarkReport(string filepath, int Rpttype, string extpara,bool bPrintexcel,string swstr)
		{			
			string Cnt = "";
			try
			{
				int SnoCnt = 1;
					
				RTFDoc.RTF r = new RTF();
				string reason="",dt="",code="",name="",yr="",software="",Sno="";
				int TapeWidth = 10800;
				if(!bPrintexcel)
				{
					r.Add(ref filepath);
					LeftMargin  = "0.25";
						RightMargin = "0.25";
						TopMargin   = "0.25";
						BotMargin   = "0.25";
						pageorientation = 0;
						r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,ref samefontforwhole, ref shirnk); 	
					headerFooter_RemarkReport(ref r,true, TapeWidth, Rpttype,extpara,swstr);
					headerFooter_RemarkReport(ref r,false, TapeWidth, Rpttype,extpara,swstr);

					FontSizeRTF = "9";
					r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
					FontName = "Arial";
					r.FontName(ref  FontName);
				}
				DataSet ds = null;
				// Joins the session assessment year and the year after it with a hyphen; a missing
				// or non-numeric AssYear throws, and the catch then returns an empty string.
				string TaxYr = System.Web.HttpContext.Current.Session["AssYear"].ToString() + "-" + (Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1);
				// cmd2 is a shared field, so this command replaces any one built earlier; the
				// report type 13 set below selects the rows for this report.
				cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
					DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16,UserId);	   	
					DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte,CalriMex.CoSettings.IsOnline);
					DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
					DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
					DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, 13);
					DbTax.AddInParameter(cmd2,"@softstr",DbType.String,getsoftwareforRemark(swstr,TaxYr));
				// If the procedure returns no table, ds.Tables[0] throws and the method returns an
				// empty string.
				ds = new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);
				if(!bPrintexcel)
				{
					// USING THE COLWIDTH.....
					RTFFunc.DefineArray(ref Colwidth,DArrwid(600,1000,2500,1400,1400,1500,2400));
					BottomBorder = TopBorder = false;
					r.AddTable (ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,ref MergeValue ,ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);		
				
					FontSizeRTF = "9";
					r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				}
				int i = 0;
				// The grid gets seven columns, z1 to z7, and its first row holds the caption text,
				// so the spreadsheet shows the headings as an ordinary data row.
				DataTable DTGrd = new DataTable("TblGrd"); 
				if(bPrintexcel)
				{
					for (i = 1; i < 8; ++i)
					{
						DTGrd.Columns.Add("z" + i.ToString());
					}					
					Sno = "S.No.";
					code = "Code";
					name = "Name";
					dt = "Date";
					yr = "Return not file in the year";
					software = "Software";
					reason = "Reason";
					DTGrd.Rows.Add(Sno,code,name,dt,yr,software,reason);
				}
				
				string sortby = "codeno";
				if(Rpttype==1)
				{
					sortby = "name";
				}
				DataRow[] uprows = ds.Tables[0].Select("", sortby);
				for(i = 0; i < uprows.Length; i++)
				{
					Sno = SnoCnt.ToString(); 

					code   = uprows[i]["Codeno"].ToString();
					name     = uprows[i]["name"].ToString();
					dt   = uprows[i]["filingdate"].ToString();
					// A non-blank filing date is parsed with the current culture and rewritten as
					// day/month/year; a value that can't be parsed throws and ends the whole
					// report with an empty string.
					if(dt.Trim()!="")
					{
						DateTime ss = Convert.ToDateTime(dt);
						dt = ss.ToString("dd/MM/yyyy");
					}
					yr = uprows[i]["Yr"].ToString();
					software     = uprows[i]["software"].ToString();
					reason     = uprows[i]["remarktext"].ToString();

					if(!bPrintexcel)
					{
						RTFFunc.PrintInTable11(ref r,"\\C", Sno, "\\L",code,"\\L",name,"\\C",dt,"\\C",yr,"\\L",software,"\\L",reason);
						r.MoveNextRow();
					}
					if(bPrintexcel)
					{
						DTGrd.Rows.Add(Sno,code,name,dt,yr,software,reason);
					}
					SnoCnt = SnoCnt + 1;
					
				}
				if(!bPrintexcel)
				{
					r.EndTable();
					Cnt = CloseRTFweb(ref r);	
				}
				if(bPrintexcel)
				{
					// Sno is reused here to hold the sheet title.
					Sno ="Log Report for remark entry";
					
					HttpContext.Current.Session["exheader"]    = Sno;
					// Seven tilde-separated widths, one for each grid column.
					HttpContext.Current.Session["exColwidth"]  = "8~10~30~15~15~15~15"; 
					HttpContext.Current.Session["DtChln"]      = DTGrd;
					HttpContext.Current.Session["sFilename"]   = "tmp1.xls";
					HttpContext.Current.Session["sRtfVal"]     = "mm"; 	
				}
				// In spreadsheet mode Cnt was never assigned, so this returns an empty string.
				return Cnt;
			}    
			catch(Exception)
			{
				return "";
			}			
		}
		public void NextYear_RemarkReport(string filepath,int Rpttype,string extpara,bool bPrintexcel,string swstr)
		{
			string TaxYr ="";
			TaxYr            = System.Web.HttpContext.Current.Session["AssYear"].ToString();
			int TaxYear1     = Convert.ToInt16(System.Web.HttpContext.Current.Session["AssYear"].ToString()) + 1;
			int TaxYear2     = TaxYear1 + 1;
			// With AssYear n this gives "n+1-n+2", one year later than the TaxYr built in
			// Print_RemarkReport.
			TaxYr            = TaxYear1 + "-" + TaxYear2.ToString();

			cmd2 = DbTax.GetStoredProcCommand("usp_Mst_GetCodewiseclientRPT");
				DbTax.AddInParameter(cmd2, "@UserId", DbType.Int16,UserId);	   	
				DbTax.AddInParameter(cmd2, "@IsOnline", DbType.Byte,CalriMex.CoSettings.IsOnline);
				DbTax.AddInParameter(cmd2, "@IsTMPLApplicable", DbType.Byte, CalriMex.CoSettings.IsTMPLApplicable);
				DbTax.AddInParameter(cmd2, "@cmsassid", DbType.Int16, CalriMex.CoUserSettings.UserAssociationId);
				DbTax.AddInParameter(cmd2, "@rtptp", DbType.Int16, 18);
				DbTax.AddInParameter(cmd2,"@softstr",DbType.String,getsoftwareforRemarkNextYear(swstr,TaxYr));
				DbTax.AddInParameter(cmd2, "@year", DbType.String, TaxYr);
			new CalriMex.Function.GF().ExeDsQuery(ref DbTax, ref cmd2);
		}
		/// <summary>
		/// Writes the rows of Gv, in the view's current sort and filter order, into a ten-column
		/// RTF table with serial numbers counting from 1; any exception makes it return an empty
		/// string.
		/// </summary>
		public string Print_VFormEntry(string filepath, DataView Gv,
			string ReportHeading, string ReportHeading2,
			string ReportHeading3)
		{			
			string Cnt = "";
            try
			{
				// Any existing file at the path is deleted before the RTF object is attached to
				// it.
				if(File.Exists(filepath))
				{
					File.Delete(filepath);
				}
				int Cntr = 0;
					
				RTFDoc.RTF r = new RTF();
				string FilingDate="",CPCDate="",VerifyDate="";
				r.Add(ref filepath);
				//header and footer
				LeftMargin  = "0.25";
				RightMargin = "0.25";
				TopMargin   = "0.25";
				BotMargin   = "0.25";
				// Orientation 1 here, while the other two reports use 0.
				pageorientation = 1;
				r.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer,ref samefontforwhole, ref shirnk); 	
				headerFooter_VFormEntry(ref r,true, ReportHeading,ReportHeading2,ReportHeading3);
				headerFooter_VFormEntry(ref r,false, ReportHeading,ReportHeading2,ReportHeading3);

				FontSizeRTF = "9";
				r.FontSize(ref FontSizeRTF, ref FontSizeDOS);
				FontName = "Arial";
				r.FontName(ref FontName);
			
				// USING THE COLWIDTH.....
				RTFFunc.DefineArray(ref Colwidth,DArrwid(600,1000,3400,1500,1500,2300,1300,1500,1200,1500));
				// The border flags are not set in this method, so the table uses whatever values
				// the shared fields last held.
				r.AddTable (ref Colwidth, ref LeftLineRemove, ref RightLineRemove, ref TopLineDisplay, ref MergeCols1, ref MergeCols2, ref TopBorder, ref BottomBorder, ref LeftBorder, ref RightBorder, ref ColumnHeight, ref MergeRowNo, ref TableAlignment, ref ColDataAlignment, ref CellLeftMargin, ref CellRightMargin, ref CellTopMargin, ref CellBottomMargin, ref KeepRowtogether, inncol,ref MergeValue ,ref TopBotBothBorder, ref CellAlignment, FontRotateOnMergeRow, ref strShowShadow);		
				
				FilingDate = "";
				CPCDate    = "";
				VerifyDate = "";				 
								
				Cntr = 0;
				for(Cntr=0; Cntr<Gv.Count; Cntr=Cntr+1)
				{
					// Each of the three dates is reformatted only when non-blank, so a blank
					// source stays blank; "MMM" writes the month abbreviation of the current
					// culture.
					FilingDate = Gv[Cntr]["FilingDateSt"].ToString();
					if(FilingDate.Trim()!="")
					{
						DateTime FilingDate1= Convert.ToDateTime(FilingDate);
						FilingDate = FilingDate1.ToString("dd/MMM/yyyy");
					}

					CPCDate = Gv[Cntr]["CPCDateSt"].ToString();
					if(CPCDate.Trim()!="")
					{
						DateTime CPCDate1 = Convert.ToDateTime(CPCDate);
						CPCDate = CPCDate1.ToString("dd/MMM/yyyy");
					}

					VerifyDate = Gv[Cntr]["VerifyDateSt"].ToString();
					if(VerifyDate.Trim()!="")
					{
						DateTime VerifyDate1 = Convert.ToDateTime(VerifyDate);
						VerifyDate = VerifyDate1.ToString("dd/MMM/yyyy");
					}

					// Ten alignment and value pairs match the ten widths above; only the serial
					// number, Cntr+1, is centred.
					RTFFunc.PrintInTable11(ref r,"\\C",Convert.ToString(Cntr+1),"\\L",Gv[Cntr]["codeno"].ToString(),"\\L",Gv[Cntr]["PartyName"].ToString(),"\\L",Gv[Cntr]["cPhone"].ToString(),"\\L",FilingDate,"\\L",Gv[Cntr]["sno"].ToString(),"\\L",Gv[Cntr]["Yr"].ToString(),"\\L",CPCDate,"\\L",Gv[Cntr]["verifySNO"].ToString(),"\\L",VerifyDate);
					r.MoveNextRow();
				}				
				r.EndTable();
				Cnt = CloseRTFweb(ref r);	
				return Cnt;
			}    
			catch(Exception)
			{
				return "";
			}			
		}


	}
}
