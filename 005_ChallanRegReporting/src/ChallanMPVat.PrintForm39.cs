/*
 * Builds one copy of a Central Sales Tax Act payment challan in the RTF document held in obj, and
 * chooses which entry-tax challan routine prints its copies. PrintForm39 takes the copy's caption
 * and leading spacing from PageNo, builds a period label from chD.Period and chD.AssessmentYear,
 * then draws a series of tables. Before each group of rows it sets the column layout with
 * RtfFunc.DefineArray and addTable. Every printed value comes from the shared chD challan data.
 * Font, alignment, border and column-width fields are shared state that each step changes, so
 * every table keeps whatever the earlier steps left set.
 */
using System;
using Microsoft.Win32;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using RTFDoc;
public partial class Printing
{

    public partial class ChallanMPVat
    {
        /// <summary>
        /// Values of PageNo from 1 to 5 give the five copy captions; any other value prints an
        /// empty caption with no leading spacing.
        /// </summary>
        void PrintForm39(int PageNo)
        {
            string stype="";
            // A carriage return (character 13) is used to break lines inside a single table cell.
            string Newline = Convert.ToString(Convert.ToChar(13));
            switch(PageNo)
            {
                case 1:
                    stype="Original - to be sent to C.T.O. by the Treasury";
                    break;
                
                // The seven empty paragraphs put the second copy below the first on the same
                // sheet; copy 4 does the same under copy 3.
                case 2:
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    stype="Duplicate - to be retained by the Treasury";
                    break;
                
                // Copies 3 and 5 start on a new page, so copies 1–2 and 3–4 share sheets and copy
                // 5 stands alone, provided the calls come in PageNo order.
                case 3:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    stype="Triplicate - For the taxpayer to sent to C.T.O.";
                    break;
                
                case 4:
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    obj.NewParaGraph();
                    stype="Quadruplicate - For the Taxpayer's own Record";
                    break;
                
                case 5:
                    obj.NewParaGraph();
                    obj.pagebreak();
                    obj.NewParaGraph();
                    stype="(To be send by the Treasury Officer to the Accountant General)";
                    break;
                
            }
            
            string sPeriod="";
            sPeriod="";
            
            int iQuater=0;
            // An empty Period leaves iQuater at 0, which matches no branch, so sPeriod stays
            // empty; non-numeric text makes Convert.ToInt16 throw.
            if (!chD.Period.Equals("")) iQuater=Convert.ToInt16(chD.Period);
            DateTime dtQuater;
            
            // Values 1–12 are months counted from January of AssessmentYear. Months 1–3 are moved
            // into the following calendar year: Period "2" with year 2020 becomes 14,
            // AddMonths(13) gives Feb 2021, and the label is "Feb, 2021". Period "5" gives "May,
            // 2020".
            if(iQuater<=12 && iQuater >0)
            {
                if (iQuater <=3) iQuater=iQuater+12;
                
                dtQuater= new DateTime(Convert.ToInt16(chD.AssessmentYear),1,1);
                dtQuater=dtQuater.AddMonths(iQuater-1);;
                
                sPeriod=dtQuater.ToString("MMM") + ", " + dtQuater.Year.ToString();
            }
            else if(iQuater>12 && iQuater <17)
            {
                // Values 13–16 are quarters starting in April, and the step turns each into a
                // starting month: 13 gives 4 (Apr–Jun), 14 gives 7 (Jul–Sep), 15 gives 10
                // (Oct–Dec) and 16 gives 13, which is Jan–Mar of the next year. For example, 16
                // with year 2020 prints "Jan - Mar, 2021".
                iQuater = (iQuater - 12) * 3;
                iQuater++;
                
                
                DateTime dtHalf=new DateTime(Convert.ToInt16(chD.AssessmentYear),1,1);
                dtHalf=dtHalf.AddMonths(iQuater-1);
                sPeriod=dtHalf.ToString("MMM") +" - "+ dtHalf.AddMonths(2).ToString("MMM") + ", " + dtHalf.Year.ToString();
            }
            else if(iQuater==17)
            {
                // A value of 17 is the whole year from April to the next March, labelled with the
                // later year, e.g. "Apr - Mar, 2021" for 2020.
                DateTime dtHalf=new DateTime(Convert.ToInt16(chD.AssessmentYear),4,1);
                
                sPeriod=dtHalf.ToString("MMM") +" - "+ dtHalf.AddMonths(11).ToString("MMM") + ", " + (dtHalf.Year+1).ToString();
            }
                    
                    
            // The underscore placeholders stay in the printed form for whichever of rows (a) and
            // (b) is not used.
            string sCurMonth="__________";
            string sForYear="__________";
            string sCaseNo="__________";
            string sAssessedBy="__________"; 
            string stax="";
            string sForYearAmount="";            

            // PayType "3" fills row (b), tax demanded after assessment, and takes the case number
            // and assessing authority from the CrBankName and CrBankBranch fields. Any other pay
            // type fills row (a) with the period label and the tax amount.
            if (chD.PayType.Equals("3"))
            {
                sForYear= chD.AssessmentYearBoth;
                sCaseNo = chD.roChallanData["CrBankName"].ToString();
                sAssessedBy = chD.roChallanData["CrBankBranch"].ToString();
                sForYearAmount = chD.AmountOfTax;
            }
            else
            {
                sCurMonth = sPeriod;
                stax=chD.AmountOfTax;
            }

            obj.FontName(ref sArial);
            FontSizeRTF="8";
            obj.FontSize(ref FontSizeRTF, ref byZero);
            
            setBorder(true,true,true,true);
            // The widths increase and every layout in this method ends at 10100, so the right
            // edges of all the tables line up.
            RtfFunc.DefineArray(ref colwidth,new object[] {1000, 6000 ,10100 });
            addTable();

            obj.FontBold(ref bTrue);
            obj.Alignment("C");
            RtfFunc.PrintInTable(ref obj,new object[] {"Form X" + Newline + Newline + "Challan"
                ,"The Central Sales Tax Act, 1956" + Newline + "[040-A-Sales Tax-Tax(es) under the Central Sales Tax Act]",  
                stype});
            RtfFunc.DefineArray(ref colwidth,new object[] {10100 });
            addTable();
            obj.Alignment("L");
            obj.FontBold(ref bFalse);
            RtfFunc.PrintInTable(ref obj,new object[] {"Challan to Tax/Penalty/Composition Money/Fee for Purchase of the books of Declaration forms Paid to _______ "
                + Newline + "Government Treasury/Sub Treasury/Branch of the State Bank of India " + chD.roChallanData["dpBankName"].ToString() + " " + chD.roChallanData["dpBankBranch"].ToString() });

            obj.Alignment("C");
            RtfFunc.DefineArray(ref colwidth,new object[] {1000, 5500 ,8500, 10100});
            addTable();
            
            RtfFunc.PrintInTable(ref obj,new object[] {"By Whom Tendered",
                "Name and Address of the Dealer on whose behalf money is paid and R.C.No., License No., and Case No. if any", 
                "Payment on account of","Amount"+Newline+"(To be entered in figure)"});
            // The "\C" entries are not cells. The array carries four numbered headings for four
            // columns, each preceded by a centring marker; the rows below use "\L" and "\R" the
            // same way.
            RtfFunc.PrintInTable(ref obj,new object[] {"\\C", "[1]","\\C",
                "[2]","\\C","[3]","\\C","[4]" });
            obj.Alignment("L");
            // With the top and bottom borders off, rows (a) to (i) print as one boxed block with
            // no rules between them; the borders are switched back on for the total row.
            TopBorder=false;
            BottomBorder=false;
            addTable();
            
            // The amount for each head comes from a separate chD field in this fixed order. The
            // texts in the middle column, such as "Purchase Tax", are labels printed beside
            // whatever those fields hold.
            RtfFunc.PrintInTable(ref obj,new object[] {chD.roChallanData["ToWhomeTendered"].ToString(),  "\\L",  chD.DeductorName.ToString(),  
                "(a) Tax according to Return for the period  " + sCurMonth, 
                "\\R",  
                stax
                });
            RtfFunc.PrintInTable(ref obj,new object[] {"", "\\L", chD.DeductorData["draddress"].ToString(), "(b) Tax demanded after assessment for the year " + sForYear, 
                "\\R",
                sForYearAmount                
                });
            RtfFunc.PrintInTable(ref obj,new object[] {"", "\\L", "Tin No." + chD.DeductorData["vrn"].ToString(),"(c) Purchase Tax",
                "\\R",
                chD.HEduCess                
                });
            RtfFunc.PrintInTable(ref obj,new object[] {"", "\\L", "","(d) Composition Money",
                "\\R",
                chD.EduCess                
                });  
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L",
                "Case :" +sCaseNo,"(e) Penalty",
                "\\R",
                chD.Panelty                
                });
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L",
                "","(f) Interest",  
                "\\R",  
                chD.Interest                
                });
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L",
                "Assessed By"+sAssessedBy,"(g) Registration Fee",
                "\\R",
                chD.Surcharge                
                });            
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L",
                "","(h) License",  
                "\\R",
                Convert.ToInt32(chD.roChallanData["ExcessAmount"]==null?0:0) });
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L","","(i) Miscelaneous",
                "\\R",  
                chD.others                
                });
            obj.FontBold(ref bTrue);
            TopBorder=true;
            BottomBorder=true;
            addTable();
            // This row has four cells, like the rows above. "Total" is right-aligned in the third
            // column and chD.Total goes in the amount column.
            RtfFunc.PrintInTable(ref obj,new object[] {"","\\L",
                "FOR USE IN TREASURY OR STATE BANK", "\\R", "Total",  chD.Total   });
            obj.FontBold(ref bFalse);
            obj.Alignment("L");
            RtfFunc.DefineArray(ref colwidth,new object[] {5500 ,10100   });
            addTable();
            RtfFunc.PrintInTable(ref obj,new object[] {
                "Received payment of Rs.(in figure) :" + chD.Total,
                "Total (In Words)"  });
            // The amount in words is printed in both columns, once after its label and once on its
            // own.
            RtfFunc.PrintInTable(ref obj,new object[] {
                "Rs. (In Words)" + chD.RupeesInWord + Newline + Newline + "Date of Entry "+ Newline + Newline + Newline,
                chD.RupeesInWord  });
            
            RtfFunc.DefineArray(ref colwidth,new object[] {1100,2700 ,5500, 7000, 10100  });
            addTable();
            obj.FontBold(ref bTrue);
            // A blank ChallanDate leaves the date after "Date: " empty. Otherwise the text is
            // parsed with Convert.ToDateTime and printed as dd-MMM-yyyy; unparsable text throws.
            if (chD.ChallanDate.Trim().Equals(""))
                RtfFunc.PrintInTable(ref obj,new object[] {"\\C","Treasurer","Accountant","Treasury Officer/ Agent or Manager",
                "\\L","Date: ", "\\R", "Signature of Dealer/ Depositer"});
            else
                RtfFunc.PrintInTable(ref obj,new object[] {"\\C","Treasurer",
                    "Accountant","Treasury Officer/ Agent or Manager","\\L","Date: "+Convert.ToDateTime(chD.ChallanDate).ToString("dd-MMM-yyyy"), "\\R", "Signature of Dealer/ Depositer"});
            // The paragraph after EndTable separates this copy from whatever is printed next.
            obj.EndTable();
            obj.NewParaGraph();
        }



        void PrintEntryTax()
        {
            // Format "2" prints five copies through PrintEntryTax(int); any other format prints
            // three copies through PrintEntryTaxNew. Both are called with ascending copy numbers.
            if(sChallanFormat == "2")
            {
                PrintEntryTax(1);
                PrintEntryTax(2);
                PrintEntryTax(3);
                PrintEntryTax(4);
                PrintEntryTax(5);
            }
            else
            {
                 PrintEntryTaxNew(1);
                PrintEntryTaxNew(2);
                PrintEntryTaxNew(3);
            }
        }
 
               
    }

}
