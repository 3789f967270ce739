/*
 * Writes Part B of a remittance certificate form into the shared RTF document mrtf as a series of
 * tables filled from the data row drM_15ca, and then calls print_partB_15CA_sectionB. Rows are
 * built by setting the shared layout fields (colwidth, MergeRowNo, ColDataAlignment), calling
 * AddTable, and passing the cells to rtfFunc.PrintInTable. The remitter, remittee and accountant
 * addresses are each built from optional columns joined by ", ", and the leading separator is then
 * removed. Check and funcheck are static helpers that type one character in the Wingdings 2 font
 * into the current table cell and then set Arial 10 again.
 */
using System;
using RTFDoc;
namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
		/// <summary>
		/// Each row below follows the same order: the layout fields are set, AddTable is called,
		/// then PrintInTable writes the cells. A row that does not redefine colwidth reuses the
		/// widths of the previous row.
		/// </summary>
		private void print_partB_15CA()
		{
			ColDataAlignment="T";
			mrtf.NewParaGraph();
			// Merge arrays are emptied and MergeRowNo is zeroed, so merge state left by any
			// earlier table does not apply to the heading box.
			rtfFunc.DefineArray(ref TopLineDisplay,0);
			rtfFunc.DefineArray(ref MergeCols1,0);
			rtfFunc.DefineArray(ref MergeCols2,0);
			MergeRowNo=0;
			rtfFunc.DefineArray(ref colwidth,10000);
			setBorder(false,false,false,false);
			AddTable();
			//******************Data
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C","Part B");
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\J","(To be filled up if the remittance is chargeable to tax and exceeds fifty thousand rupees and the aggregate of such remittances made during the financial year exceeds two lakh fifty thousand rupees)");
			mrtf.EndTable();
			mrtf.NewParaGraph();
			rtfFunc.DefineArray(ref LeftLineRemove,0);
			rtfFunc.DefineArray(ref RightLineRemove,0);
			// Border-removal arrays are cleared and all four borders are turned on for the framed
			// section tables that follow.
			setBorder(true,true,true,true);
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,9000}));
			AddTable();
			//******************Data
			FontSize="10";
			mrtf.FontSize(ref FontSize,ref temp);
			// Cells are given as an optional "\\B", then an alignment code, then the text. Here
			// the section tag goes in the 1000 column and the bold title in the 9000 one.
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\L","Section A","\\B","\\C","GENERAL INFORMATION");
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,4000,5000}));
			AddTable();
			//******************Data
			rtfFunc.PrintInTable(ref mrtf,"","\\L","Name of the remitter","\\B","\\L",drM_15ca["BA_RemitterNm"].ToString());
			mrtf.EndTable();

			ColDataAlignment="T";
			rtfFunc.DefineArray(ref MergeCols1,1);
			rtfFunc.DefineArray(ref MergeCols2,1);
			// From here rows are grouped into blocks. MergeRowNo is 1 on a block's first row and 2
			// on the rows after it, and strPAN holds the block label (REMITTER, REMITEE,
			// ACCOUNTANT, A.O. ORDER) for the whole block.
			MergeRowNo=1;
			FontRotateOnMergeRow=true;
			// Seven widths for the seven cells of the next row: the block label, the PAN caption,
			// the bold PAN value and four caption cells.
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,2000,2000,1200,1200,1400,1200}));
			AddTable();
			//******************Data

			string strPAN,strCity,strEmail,strPhone,strStatus,strTAN,strAO,strITWC,strPrincPlace,strRange,strAOType;
			// The chained assignment runs right to left and leaves every buffer empty. The
			// variables are generic cell buffers whose names do not match their contents, e.g.
			// strEmail holds the "Area Code" caption below.
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPAN=strPhone=strEmail=strCity="";
			strPAN="REMITTER";
			strCity="PAN of remitter";
			strEmail="Area Code";
			strPhone="AO Type";
			strStatus="Range Code";
			strTAN="AO No";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",drM_15ca["BA_RemitterPAN"].ToString(),"\\C",strEmail,"\\C",strPhone,"\\C",strStatus,"\\C",strTAN);
			mrtf.EndTable();
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,4000,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Area Code";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",drM_15ca["BA_RemitterITWC"].ToString());
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,2000,2000,2000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Principal Place of Business";
			strPhone="TAN of remitter";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",drM_15ca["BA_RemitterPrincPlace"].ToString(),"\\L",strPhone,"\\B","\\L",drM_15ca["BA_RemitterTAN"].ToString());
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,4000,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Complete address, email and phone number of the remitter";
			// An address part is added only when it is non-blank after trimming, with a ", "
			// prefix, so a missing part leaves no empty separator. State and country values pass
			// through return_state and return_Country instead of being printed raw.
			if(drM_15ca["BA_RemitterFlat"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterFlat"].ToString();
			if(drM_15ca["BA_RemitterBuild"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterBuild"].ToString();
			if(drM_15ca["BA_RemitterRoad"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterRoad"].ToString();
			if(drM_15ca["BA_RemitterArea"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterArea"].ToString();
			if(drM_15ca["BA_RemitterCity"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterCity"].ToString();
			if(drM_15ca["BA_RemitterState"].ToString().Trim()!="")
                strEmail += ", " + return_state(drM_15ca["BA_RemitterState"].ToString());
			if(drM_15ca["BA_RemitterCountry"].ToString().Trim()!="")
                strEmail += ", " + return_Country(drM_15ca["BA_RemitterCountry"].ToString());
			if(drM_15ca["BA_RemitterPin"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitterPin"].ToString();
			if(drM_15ca["BA_RemitterEmail"].ToString().Trim()!="")
				strEmail+=Convert.ToChar(13)+drM_15ca["BA_RemitterEmail"].ToString();
			if(drM_15ca["BA_RemitterPhone"].ToString().Trim()!="")
				strEmail+=Convert.ToChar(13)+drM_15ca["BA_RemitterPhone"].ToString();
			// Address parts are prefixed with ", " and email/phone with a carriage return, so the
			// leading separator is removed, e.g. ", 12, MG Road" becomes "12, MG Road".
			if(strEmail.StartsWith(", "))
				strEmail=strEmail.Substring(2);
			else if(strEmail.StartsWith(Convert.ToString(Convert.ToChar(13))))
				strEmail=strEmail.Substring(1);
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",strEmail);
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,2000,2000,4000,1000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Status";
			// strEmail carries the raw status text into the bold third cell, and strStatus holds
			// the long caption for the fourth.
			strEmail=drM_15ca["BA_RemitterStatus"].ToString();
			strStatus="In case of company - If domestic, write 'l' and if other than domestic, --write '2'";
			// The company-type test trims and ignores case, so " DOMESTIC company " gives "1" and
			// any other value, blank included, gives "2".
			if(drM_15ca["BA_RemitterCompanyTyp"].ToString().Trim().ToLower()=="Domestic Company".ToLower())
				strPhone="1";
			else
				strPhone="2";
			// The flag is blanked when the status text lacks "Company". This search is
			// case-sensitive, so a status of "Individual" or "company" prints no flag, while
			// "Company" with type "Foreign" prints "2".
			if(drM_15ca["BA_RemitterStatus"].ToString().Trim().IndexOf("Company")==-1)
				strPhone="";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",strEmail,"\\L",strStatus,"\\B","\\L",strPhone);
			
			// The REMITEE block opens with MergeRowNo back at 1 and a new label in strPAN.
			MergeRowNo=1;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,3000,3000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strPAN="REMITEE";
			strCity="Name of recipient of remittance";
			strEmail=drM_15ca["BA_RemitteeNm"].ToString();
			strPhone="PAN of recipient of remittance";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",strEmail,"\\L",strPhone);
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,3000,3000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Status";
			strEmail=drM_15ca["BA_RemitteeStatus"].ToString();
			strPhone=drM_15ca["BA_RemitteePAN"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",strEmail,"\\L",strPhone);

			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,1000,5000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Address";
			if(drM_15ca["BA_RemitteeFlat"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeFlat"].ToString();
			if(drM_15ca["BA_RemitteeBuild"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeBuild"].ToString();
			if(drM_15ca["BA_RemitteeRoad"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeRoad"].ToString();
			if(drM_15ca["BA_RemitteeArea"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeArea"].ToString();
			if(drM_15ca["BA_RemitteeCity"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeCity"].ToString();
			if(drM_15ca["BA_RemitteeState"].ToString().Trim()!="")
                strEmail += ", " + return_state(drM_15ca["BA_RemitteeState"].ToString());
			if(drM_15ca["BA_RemitteeCountry"].ToString().Trim()!="")
                strEmail += ", " + return_Country(drM_15ca["BA_RemitteeCountry"].ToString());
			if(drM_15ca["BA_RemitteeZip"].ToString().Trim()!="")
				strEmail+=", "+drM_15ca["BA_RemitteeZip"].ToString();
			// No email or phone is mixed into this address, so any non-blank result starts with ",
			// " and exactly two characters are cut, e.g. ", London, 12345" becomes "London,
			// 12345".
			if(strEmail.Trim()!="")
				strEmail=strEmail.Substring(2);
			// return_Country is called even when BA_RemitteeCountryRmade is blank, and its result
			// is appended after the caption in the same cell.
			strPhone="Country to wish remittance is made: "+return_Country(drM_15ca["BA_RemitteeCountryRmade"].ToString());
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\B","\\L",strEmail,"\\L",strPhone);

			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,3000,3000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="Principal place of business";
			strEmail="Email address";
			strPhone="(ISD code) -Phone Number ";
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\L",strPhone);
			// AddTable is called without redefining colwidth, so this value row reuses the four
			// widths of the caption row above.
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity=drM_15ca["BA_RemitteePrincPlace"].ToString();
			strEmail=drM_15ca["BA_RemitteeEmailID"].ToString();
			strPhone=drM_15ca["BA_RemitteePhone"].ToString();
			// Every data cell of this row is bold because it holds the values under the captions
			// of the row above.
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\B","\\L",strCity,"\\B","\\L",strEmail,"\\B","\\L",strPhone);
			
			MergeRowNo=1;
			// In the ACCOUNTANT block a 400-wide column holds the item letter (a) to (e) between
			// the block label and the caption.
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strPAN="ACCOUNTANT";
			strCity="(a)";
			strEmail="Name of the Accountant signing the certificate";
			strPhone=drM_15ca["BA_AcntNm"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(b)";
			strEmail="Name of the proprietorship/firm of the accountant";
			strPhone=drM_15ca["BA_AcntPropNm"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(c)";
			strEmail="Address";
			// The accountant address is built in strPhone, because strEmail already holds the
			// "Address" caption.
			if(drM_15ca["BA_AcntFlat"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntFlat"].ToString();
			if(drM_15ca["BA_AcntBuild"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntBuild"].ToString();
			if(drM_15ca["BA_AcntRoad"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntRoad"].ToString();
			if(drM_15ca["BA_AcntArea"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntArea"].ToString();
			if(drM_15ca["BA_AcntCity"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntCity"].ToString();
			if(drM_15ca["BA_AcntState"].ToString().Trim()!="")
                strPhone += ", " + return_state(drM_15ca["BA_AcntState"].ToString());
			if(drM_15ca["BA_AcntCountry"].ToString().Trim()!="")
                strPhone += ", " + return_Country(drM_15ca["BA_AcntCountry"].ToString());
			if(drM_15ca["BA_AcntPin"].ToString().Trim()!="")
				strPhone+=", "+drM_15ca["BA_AcntPin"].ToString();
			// This removes the leading ", " in the same way as the remittee address.
			if(strPhone.Trim()!="")
				strPhone=strPhone.Substring(2);
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(d)";
			strEmail="Registration no. of the accountant";
			strPhone=drM_15ca["BA_AcntRegNo"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);
			
			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,2000,3000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			// The certificate date is reformatted only when non-blank. Convert.ToDateTime parses
			// with the current culture and throws FormatException on text it cannot parse, and
			// ToShortDateString also uses the current culture.
			string dt=drM_15ca["BA_AcntCertDate"].ToString(); 
			if (dt.Trim() != "") { 
				dt = System.Convert.ToDateTime(dt).ToShortDateString();
			}
			// The six widths here match the six cells printed below: the label, the letter, the
			// date caption, the bold date, the number caption and the bold certificate number.
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,2200,1400,2000,3000}));
			AddTable();
			//******************Data
			strCity="(e)";
			strEmail="Date of certificate ";
			strPhone=dt;
			strRange="Certificate No.";
			strStatus=drM_15ca["BA_AcntCertNo"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone,
				"\\L",strRange,"\\B","\\L",strStatus);
			
			// The A.O. ORDER block starts here. Rows (b) to (e) keep the 1000/400/3600/5000
			// widths, and rows (c) to (e) call AddTable without redefining colwidth.
			MergeRowNo=1;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strPAN="A.O. ORDER";
			strCity="(a)";
			strEmail="Whether any order/ certificate u/s 195(2)/ 195(3)/ 197 of Income-tax Act has been obtained from the Assessing Officer.";
			strPhone=drM_15ca["BA_AooOrder"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);

			MergeRowNo=2;
			rtfFunc.DefineArray(ref colwidth,DArrwid(new object[]{1000,400,3600,5000}));
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(b)";
			strEmail="Section under which order/certificate has been obtained";
			strPhone=drM_15ca["BA_AooSection"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);

			MergeRowNo=2;
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(c)";
			strEmail="Name and designation of the Assessing Officer who issued the order/certificate";
			strPhone=drM_15ca["BA_AooNmDesig"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);

			MergeRowNo=2;
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(d)";
			strEmail="Date of order/certificate";
			// The order date is printed exactly as stored, unlike the accountant certificate date,
			// which is reformatted.
			strPhone=drM_15ca["BA_AooCertDate"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);

			MergeRowNo=2;
			AddTable();
			//******************Data
			strAO=strAOType=strRange=strPrincPlace=strITWC=strTAN=strStatus=strPhone=strEmail=strCity="";
			strCity="(e)";
			strEmail="Order/certificate number";
			strPhone=drM_15ca["BA_AooCertNo"].ToString();
			rtfFunc.PrintInTable(ref mrtf,"\\B","\\C",strPAN,"\\L",strCity,"\\L",strEmail,"\\B","\\L",strPhone);
			// EndTable closes the last A.O. ORDER table before print_partB_15CA_sectionB runs.
			mrtf.EndTable();
			print_partB_15CA_sectionB();
		}

		/// <summary>
		/// Switches mrtf to Wingdings 2 at size 18 with left alignment and types the single
		/// character with code 82 into the current table cell. It then sets Arial, left alignment
		/// and size 10, so text typed after the call is not in the symbol font. The same byte b
		/// (12) is passed by ref to both FontSize calls.
		/// </summary>
		public static void Check(RTF mrtf)
		{
			string FontName,Alignment,CheckChar,FontSize;
			byte b=12;
			
			FontName="wingdings 2";
			mrtf.FontName(ref FontName);
			FontSize="18";
			mrtf.FontSize(ref FontSize,ref b);
			Alignment="L";
			mrtf.Alignment(Alignment);
			// Only this character code separates Check from funcheck, which uses 48.
			CheckChar=Convert.ToString(Convert.ToChar(82));
			
			mrtf.TypeTableText(ref CheckChar);
			
			FontName="Arial";
			mrtf.FontName(ref FontName);
			Alignment="L";
			mrtf.Alignment(Alignment);
			FontSize="10";
			mrtf.FontSize(ref FontSize,ref b);
		}

		/// <summary>
		/// Follows the same steps as Check but types the character with code 48. Whatever font was
		/// set before the call, it leaves mrtf in Arial 10 with left alignment.
		/// </summary>
		public static void funcheck(RTF mrtf)
		{
			string FontName,Alignment,CheckChar,FontSize;
			byte b=12;
			
			FontName="wingdings 2";
			mrtf.FontName(ref FontName);
			FontSize="18";
			mrtf.FontSize(ref FontSize,ref b);
			Alignment="L";
			mrtf.Alignment(Alignment);
			CheckChar=Convert.ToString(Convert.ToChar(48));
			
			mrtf.TypeTableText(ref CheckChar);
			
			FontName="Arial";
			mrtf.FontName(ref FontName);
			Alignment="L";
			mrtf.Alignment(Alignment);
			FontSize="10";
			mrtf.FontSize(ref FontSize,ref b);
		}
    }
}
