/*
 * Writes Part C, Section A ("General information") of a Form 15CA report into the shared RTF
 * document mrtf, then calls print_partC_15CA_sectionB to continue with Section B. Values come from
 * the data row drM_15ca, and state, country and status codes are turned into text through
 * return_state, return_Country and get_Status_of. Each table row follows the same order: set
 * class-level layout fields (colwidth, MergeRowNo, border and line-removal arrays), call AddTable,
 * then pass cell codes and text to rtfFunc.PrintInTable. The method reads and writes layout fields
 * that belong to the whole report class, so it sets every one it needs instead of relying on what
 * an earlier part left behind.
 */
using System;
using RTFDoc;

namespace FormsFunctions
{
    public partial class cls_forms_Report
    {
        /// <summary>
        /// Every colwidth set in this method adds up to 10000, the width of the first one-cell
        /// heading table. For example, 1000 + 2000 + 2000 + 1200 + 1200 + 1400 + 1200 = 10000. Keep
        /// that total when changing a row so the columns stay in line down the page.
        /// </summary>
        private void print_partCsecA_15CA()
        {
            ColDataAlignment = "T";
            mrtf.NewParaGraph();
            // TopLineDisplay, MergeCols1, MergeCols2 and MergeRowNo are class fields shared with
            // other report parts, so the heading block clears them before drawing its borderless
            // title table.
            rtfFunc.DefineArray(ref TopLineDisplay, 0);
            rtfFunc.DefineArray(ref MergeCols1, 0);
            rtfFunc.DefineArray(ref MergeCols2, 0);
            MergeRowNo = 0;
            rtfFunc.DefineArray(ref colwidth, 10000);
            setBorder(false, false, false, false);
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", "Part C");
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\J", "(To be filled up if the remittance is chargeable" +
                    " to tax under the provisions of Income-tax Act, 1961 and the remittance or" +
                    " the aggregate of such remittances, as the case may be, exceeds five " +
                    "lakh rupees during the financial year and a certificate in Form No. 15CB" +
                    " from an accountant as defined in the Explanation below sub-section (2)" +
                    " of section 288 has been obtained)");
            // The borderless heading table is closed before setBorder turns borders back on for
            // Section A, so the two settings do not mix in one table.
            mrtf.EndTable();
            mrtf.NewParaGraph();
            // The line-removal arrays are cleared here. They are only filled again for the A.O.
            // order tick row further down.
            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);

            setBorder(true, true, true, true);
            // A new colwidth is set before each AddTable because the rows below have different
            // column counts. The number of cells passed to PrintInTable must match the number of
            // widths given here.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 9000));
            AddTable();
            // FontSize is passed by ref, so it has to be a variable and not a literal. The size
            // stays at 10 for the rest of this method.
            FontSize = "10";
            mrtf.FontSize(ref FontSize, ref temp);
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\L", "Section A",
                "\\B", "\\C", "GENERAL INFORMATION");

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 4000, 5000));
            AddTable();
            rtfFunc.PrintInTable(ref mrtf,
                ""
                , "\\L", "Name of the remitter"
                , "\\B", "\\L", drM_15ca["CA_RemitterNm"].ToString());

            mrtf.EndTable();

            ColDataAlignment = "T";
            // From here the code sets MergeRowNo to 1 on the first row of each labelled group
            // (REMITTER, REMITEE, ACCOUNTANT, A.O. ORDER) and to 2 on the rows after it. Each of
            // those rows passes the same group label in e as its first cell.
            rtfFunc.DefineArray(ref MergeCols1, 1);
            rtfFunc.DefineArray(ref MergeCols2, 1);
            MergeRowNo = 1;
            // FontRotateOnMergeRow is set once here and is not reset anywhere in this method.
            FontRotateOnMergeRow = true;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000,
                2000, 2000, 1200, 1200, 1400, 1200));
            AddTable();
            // The strings e, i, j, s, v, y and z hold the text for one row at a time. They are
            // cleared before each row so a value from the row before cannot show up in the wrong
            // cell. Only e, the group label, is deliberately kept across the rows of a group.
            String s, i;
            s = ""; i = "";
            String e, j, y, z, v;
            j = ""; y = ""; v = ""; z = "";

            e = "REMITTER"; i = "PAN of remitter";
            s = "Area Code"; v = "AO Type"; y = "Range Code"; z = "AO No";
            // This row has seven cells, one for each of the seven widths above: label, PAN
            // caption, PAN value, then four captions (area code, AO type, range code, AO number).
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e,
                "\\L", i,
                "\\B", "\\L", drM_15ca["CA_RemitterPAN"].ToString(),
                "\\C", s,
                "\\C", v, "\\C", y, "\\C", z);
            mrtf.EndTable();
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000,
                4000, 5000));
            AddTable();
            // This row clears i and leaves the value cell empty. Only e carries over, so the row
            // gives the REMITTER group a second line under the PAN row.
            z = ""; y = ""; v = "";s = ""; j = ""; i = "";
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e,
                "\\L", i,
                "\\B", "\\L", "");
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000,
                2000, 2000, 2000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Principal Place of Business";
            s = "TAN of remitter";
            // Five cells match the five widths: label, caption, an empty value for place of
            // business, the TAN caption and the TAN value.
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e,
                "\\L", i,
                "\\B", "\\L", "",
                "\\L", s,
                "\\B", "\\L", drM_15ca["CA_RemitterTAN"].ToString());

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000,
                4000, 5000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Complete address, email and phone number of the remitter";
            // Each non-blank address part is added with a leading ", ". Email and phone are added
            // after a carriage return (character 13) so they start on a new line in the cell.
            if (drM_15ca["CA_RemitterFlat"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterFlat"].ToString();
            if (drM_15ca["CA_RemitterBuild"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterBuild"].ToString();
            if (drM_15ca["CA_RemitterRoad"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterRoad"].ToString();
            if (drM_15ca["CA_RemitterArea"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterArea"].ToString();
            if (drM_15ca["CA_RemitterCity"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterCity"].ToString();
            if (drM_15ca["CA_RemitterState"].ToString().Trim() != "")
                j += ", " + return_state(drM_15ca["CA_RemitterState"].ToString());
            if (drM_15ca["CA_RemitterCountry"].ToString().Trim() != "")
                j += ", " + return_Country(drM_15ca["CA_RemitterCountry"].ToString());
            if (drM_15ca["CA_RemitterPin"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitterPin"].ToString();
            if (drM_15ca["CA_RemitterEmail"].ToString().Trim() != "")
                j += Convert.ToChar(13).ToString() + drM_15ca["CA_RemitterEmail"].ToString();
            if (drM_15ca["CA_RemitterPhone"].ToString().Trim() != "")
                j += Convert.ToChar(13).ToString() + drM_15ca["CA_RemitterPhone"].ToString();
            // Removes the leading separator. Example: flat "12" and city "Pune" build ", 12,
            // Pune", which becomes "12, Pune". If only the email is present, j is "\r" + email and
            // Substring(1) drops the carriage return. If every field is blank, j stays empty.
            if (j.StartsWith(", ", StringComparison.Ordinal)) j = j.Substring(2);
            else if (j.Trim() != "") j = j.Substring(1);

            // remitrrAdd is a class field, not a local. It is built from the same postal fields as
            // j but leaves out the email and phone.
            remitrrAdd = "";
            if (drM_15ca["CA_RemitterFlat"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterFlat"].ToString();
            if (drM_15ca["CA_RemitterBuild"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterBuild"].ToString();
            if (drM_15ca["CA_RemitterRoad"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterRoad"].ToString();
            if (drM_15ca["CA_RemitterArea"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterArea"].ToString();
            if (drM_15ca["CA_RemitterCity"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterCity"].ToString();
            if (drM_15ca["CA_RemitterState"].ToString().Trim() != "")
                remitrrAdd += ", " + return_state(drM_15ca["CA_RemitterState"].ToString());
            if (drM_15ca["CA_RemitterCountry"].ToString().Trim() != "")
                remitrrAdd += ", " + return_Country(drM_15ca["CA_RemitterCountry"].ToString());
            if (drM_15ca["CA_RemitterPin"].ToString().Trim() != "")
                remitrrAdd += ", " + drM_15ca["CA_RemitterPin"].ToString();

            rtfFunc.PrintInTable(ref mrtf,
                        "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000,
                2000, 1500, 2500, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Status";
            // get_Status_of turns the stored status code into display text. The residential status
            // on the line below is printed exactly as stored.
            j = get_Status_of(drM_15ca["CA_RemitterStatus"].ToString());
            s = "Residential status of remitter";
            v = drM_15ca["CA_RemitterResStatus"].ToString();
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j,
                                    "\\L", s, "\\B", "\\L", v);

            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 3000, 3000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            e = "REMITEE"; i = "Name of recipient of remittance";j = drM_15ca["CA_RemitteeNm"].ToString();
            s = "PAN of recipient of remittance";
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j, "\\L", s);

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 3000, 3000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            // The PAN value goes in the fourth column, under the "PAN of recipient" caption from
            // the row above, while the name cell of this row is left empty.
            s = drM_15ca["CA_RemitteePAN"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j, "\\B", "\\L", s);

            // s is cleared here, so the Status row prints an empty fourth cell and not the PAN
            // again.
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Status";
            j = get_Status_of(drM_15ca["CA_RemitteeStatus"].ToString());
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j, "\\B", "\\L", s);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 1000, 5000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Address";
            if (drM_15ca["CA_RemitteeFlat"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeFlat"].ToString();
            if (drM_15ca["CA_RemitteeBuild"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeBuild"].ToString();
            if (drM_15ca["CA_RemitteeRoad"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeRoad"].ToString();
            if (drM_15ca["CA_RemitteeArea"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeArea"].ToString();
            if (drM_15ca["CA_RemitteeCity"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeCity"].ToString();
            if (drM_15ca["CA_RemitteeState"].ToString().Trim() != "")
                j += ", " + return_state(drM_15ca["CA_RemitteeState"].ToString());
            if (drM_15ca["CA_RemitteeCountry"].ToString().Trim() != "")
                j += ", " + return_Country(drM_15ca["CA_RemitteeCountry"].ToString());
            if (drM_15ca["CA_RemitteeZip"].ToString().Trim() != "")
                j += ", " + drM_15ca["CA_RemitteeZip"].ToString(); 
            // Every piece added above begins with ", ", so any non-blank j starts with those two
            // characters, and Substring(2) removes exactly them.
            if (j.Trim() != "") j = j.Substring(2);

            // The country the remittance goes to comes from its own column
            // (CA_RemitteeCountryRmade). It can differ from the country in the remittee's address.
            s =  "Country to wish remittance is made: " + return_Country(drM_15ca["CA_RemitteeCountryRmade"].ToString());
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\B", "\\L", j , "\\L", s);

            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 3000, 3000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "Principal place of business"; j = "Email address"; s = "(ISD code) -Phone Number ";
            // The caption row and the value row below use the same colwidth. A second AddTable is
            // called between them so the values print as their own row under the captions.
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\L", s);
            AddTable();

            z = ""; y = ""; v = ""; s = ""; j= ""; i = "";
            i = drM_15ca["CA_RemitteePrincPlace"].ToString();
            j = drM_15ca["CA_RemitteeEmailID"].ToString();
            s = drM_15ca["CA_RemitteePhone"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\B", "\\L", i, "\\B", "\\L", j, "\\B", "\\L", s);

            MergeRowNo = 1;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 5000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            // The accountant rows (a) to (e) use a narrow 400-wide column for the item letter,
            // placed between the group label and the caption.
            e = "ACCOUNTANT"; i = "(a)"; j = "Name of the Accountant v signing the certificate";
            s = drM_15ca["CA_AcntNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 5000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(b)"; j = "Name of the proprietorship/firm of the accountant";
            s = drM_15ca["CA_AcntPropNm"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);
            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 5000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(c)"; j = "Address";
            if (drM_15ca["CA_AcntFlat"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntFlat"].ToString();
            if (drM_15ca["CA_AcntBuild"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntBuild"].ToString();
            if (drM_15ca["CA_AcntRoad"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntRoad"].ToString();
            if (drM_15ca["CA_AcntArea"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntArea"].ToString();
            if (drM_15ca["CA_AcntCity"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntCity"].ToString();
            if (drM_15ca["CA_AcntState"].ToString().Trim() != "")
                s += ", " + return_state(drM_15ca["CA_AcntState"].ToString());
            if (drM_15ca["CA_AcntCountry"].ToString().Trim() != "")
                s += ", " + return_Country(drM_15ca["CA_AcntCountry"].ToString());
            if (drM_15ca["CA_AcntPin"].ToString().Trim() != "")
                s += ", " + drM_15ca["CA_AcntPin"].ToString();
            // Same rule as the remittee address: a non-blank s always starts with ", ", so two
            // characters are removed.
            if (s.Trim() != "") s = s.Substring(2);
            rtfFunc.PrintInTable(ref mrtf, "\\B", "\\C", e, "\\L", i, "\\L", j,
                "\\B", "\\L", s);

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 5000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(d)"; j = "Registration no. of the accountant";
            s = drM_15ca["CA_AcntRegNo"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);

            MergeRowNo = 2;
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 2000, 3000));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            // A blank certificate date is printed as empty. A non-blank value goes through
            // Convert.ToDateTime, which throws a FormatException if the text cannot be read as a
            // date. ToShortDateString formats it in the current culture.
            String stp =  drM_15ca["CA_AcntCertDate"].ToString();
            if (stp.Trim() != "")
                stp = Convert.ToDateTime(stp).ToShortDateString();

            // This six-width layout is the one in effect when the row below is printed: label,
            // letter, caption, date, certificate-number caption and certificate number.
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 2200, 1400, 2000, 3000));
            AddTable();
            i = "(e)"; j = "Date of certificate "; s = stp;
            v = "Certificate No."; y = drM_15ca["CA_AcntCertNo"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s,
                "\\L", v, "\\B", "\\L", y);

            MergeRowNo = 1;
            // Column numbers 4–7 and 5–8 are listed for this tick row only. Both arrays are set
            // back to 0 right after the row, before the (b) row.
            rtfFunc.DefineArray(ref RightLineRemove, 4, 5, 6, 7);
            rtfFunc.DefineArray(ref LeftLineRemove, 5, 6, 7, 8);
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 1000, 500, 500, 500, 2500));
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            e = "A.O. ORDER"; i = "(a)";
            j = "Whether any order/ certificate u/s 195(2)/195(3)/ 197 of Income-tax Act has been obtained from the Assessing Officer.";

            // This row is typed cell by cell instead of through PrintInTable, so bold and
            // alignment are set by hand before each piece of text. Bold is turned on for the label
            // e and turned off before the item letter.
            bool booleans = true, booleans1 = false;
            mrtf.FontBold(ref booleans);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref e);
            mrtf.Alignment("C");
            mrtf.FontBold(ref booleans1);
            mrtf.TypeTableText(ref i);
            mrtf.Alignment("L");
            mrtf.TypeTableText(ref j);
            mrtf.Alignment("L");
            // The cells after the caption are "(Tick)", a mark, "Yes", a mark and "No". Together
            // with e, i and j that makes the eight cells the eight widths expect.
            s = "(Tick)"; mrtf.TypeTableText(ref s);
            // The value is trimmed and lower-cased before it is compared, so "Y" or " y " also
            // count. A value that is neither "y" nor "n" makes both marks go through funcheck.
            if (drM_15ca["CA_AooOrder"].ToString().Trim().ToLower() == "y") Check(mrtf);
            else funcheck(mrtf);
            s = "Yes"; mrtf.TypeTableText(ref s);
            if (drM_15ca["CA_AooOrder"].ToString().Trim().ToLower() == "n") Check(mrtf);
            else funcheck(mrtf);
            s = "No"; mrtf.TypeTableText(ref s);
            // MoveNextRow ends this row, since PrintInTable is not used here to close it.
            mrtf.MoveNextRow();


            rtfFunc.DefineArray(ref LeftLineRemove, 0);
            rtfFunc.DefineArray(ref RightLineRemove, 0);
            rtfFunc.DefineArray(ref colwidth, DArrwid(1000, 400, 3600, 5000));
            MergeRowNo = 2;
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(b)";
            j = "Section under which order/certificate has been obtained";
            s = drM_15ca["CA_AooSection"].ToString();
            // A stored section of "-1" is shown as "NA". Any other value is printed as it is.
            if (s == "-1") s = "NA";
            rtfFunc.PrintInTable(ref mrtf,
                 "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);
            MergeRowNo = 2;
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(c)";
            j = "Name and designation of the Assessing Officer who issued the order/certificate";
            // The name and designation are joined with one space. When both are blank the cell
            // holds just that space.
            s = drM_15ca["CA_AooName"].ToString() + " " + drM_15ca["CA_AooDesig"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);
            MergeRowNo = 2;
            AddTable();

            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            // The order date is printed as stored, without the DateTime formatting used for the
            // accountant's certificate date.
            i = "(d)"; j = "Date of order/certificate"; s = drM_15ca["CA_AooCertDate"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);
            MergeRowNo = 2;
            AddTable();
            z = ""; y = ""; v = ""; s = ""; j = ""; i = "";
            i = "(e)"; j = "Order/certificate number"; s = drM_15ca["CA_AooCertNo"].ToString();
            rtfFunc.PrintInTable(ref mrtf,
                "\\B", "\\C", e, "\\L", i, "\\L", j, "\\B", "\\L", s);

            // Section A's table is closed before Section B starts, so Section B sets up its own
            // tables.
            mrtf.EndTable();

            print_partC_15CA_sectionB();

        }
    }
}
