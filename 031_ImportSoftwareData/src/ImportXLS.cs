/*
 * Reads the first worksheet of a client workbook from row 3 down and copies its columns by
 * position onto a fixed list of string fields, dropping blank rows. Each kept row gets a display
 * Name and Address, and its state name is turned into a code through GetStateCodeByName. Sex and
 * residential status become single letters, and dates pass through SetDate2String. A PAN is taken
 * from the GSTIN when it is missing, and status codes are fixed for company PANs. Each row then
 * gets an IdName from its PAN or a unique random number.
 */
using System;
using System.Data;
using System.Data.OleDb;
using CalriMex;
using CalriMex.Function;
using NativeExcel;

namespace ImportSoftwareData
{
    public class ImportXLS:ImportCommonTDS
    {
        public DataTable GetListOfClients(string XlsFilePath2Import)
        {
            Function function2 = new Function();
            Random random = new Random();
            // The order must match the sheet's columns, because values are copied by index. The
            // length of this list also sets how many sheet columns are read.
            string[] arrayColumn = "IdName,Prefix,ClientName,FirstName,MiddleName,LastName,BussinessName,FatherFirstName,FatherMiddleName,FatherLastName,Sex,DOB,ResidentialStatus,Pan,PassportNo,TanNo,TINNo,CSTNo,Ward,Rang,AOCode,SigningPerson,SigningPersonFatherName,Designation,SignSex,SignPanNo,SignDob,CINNo,DIN,STaxRegNo,Software,flat,building,Road,street,Area,Locality,Taluka,District,City,State,Pin,STDCode,Phone1,Phone2,MobileNo,Fax,EmailId,BankAccountNo,BankName,BankBranch,AccountType,MICRNo,IFSCCode,BSRCode,GSTIN,StatusCode,ITDUid,ITDPassword,GstUserID,GstPassword,AadharNo,grpno".Split(new char[] { ',' });
            IWorkbook workbook = NativeExcel.Factory.OpenWorkbook(XlsFilePath2Import);
                                    
            DataTable dtTemp = new DataTable();
            DataTable dt = new DataTable();

            // Rows 1 and 2 are not read. The range runs from row 3 to the last used row.
            dtTemp = workbook.Worksheets[1].UsedRange[3, 1, workbook.Worksheets[1].UsedRange.Rows.Count, arrayColumn.Length].GetDataTable(false,false);

            dt = dtTemp.Copy();
            dtTemp = new DataTable();
            // The table is rebuilt with string columns named from arrayColumn, so every value is
            // stored as text.
            for (int j = 0; j < arrayColumn.Length; j++)
            {
                dtTemp.Columns.Add(arrayColumn[j], typeof(string));
            }

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow dr = dtTemp.NewRow();
                bool MayBeFillRows = false;
                // A row is kept if any copied cell is non-blank. If cells 0 to 6 are all blank,
                // setting j past the end stops the copy, and the row is dropped even if later
                // cells hold data.
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (dt.Rows[i][j].ToString().Trim() != "") { MayBeFillRows = true; }
                    dr[j] = dt.Rows[i][j].ToString();

                    if (j == 6 && MayBeFillRows == false)
                    {                                                        
                        j = dt.Columns.Count + 1;
                    }
                }
                if (MayBeFillRows == true)
                {
                    dtTemp.Rows.Add(dr);
                }
            }

            dtTemp.Columns.Add("Name");
            dtTemp.Columns.Add("Address");
            dtTemp.Columns.Add("eFileBelvanex");
            for (int rn = 0; rn < dtTemp.Rows.Count; rn++)
            {
                var dr = dtTemp.Rows[rn];

                // ClientName is used when present; otherwise the first, middle and last names are
                // joined.
                if (dr["ClientName"].ToString() != "") { dr["Name"] = dr["ClientName"].ToString(); }
                else { dr["Name"] = ConcatenateString(new string[] { dr["FirstName"].ToString(), dr["MiddleName"].ToString(), dr["LastName"].ToString() }); }
                dr["Address"] = ConcatenateString(new string[] { dr["flat"].ToString(), dr["building"].ToString(), dr["Road"].ToString(), dr["street"].ToString(), dr["Area"].ToString(), dr["Locality"].ToString(), dr["Taluka"].ToString(), dr["District"].ToString(), dr["City"].ToString(), dr["Pin"].ToString() });
                dr["eFileBelvanex"] = dr["ITDPassword"].ToString();

                // isRowEmpty becomes true when IdName, Prefix, ClientName or FirstName is
                // non-blank. Rows where it stays false are removed below.
                bool isRowEmpty = false;
                for (int RowColIndex = 0; RowColIndex < 4; RowColIndex++)
                {
                    if (dr[RowColIndex].ToString().Trim() != "")
                    {
                        isRowEmpty = true;
                        break;
                    }
                }

                // The state conversion runs on every row, including rows about to be removed.
                dr["State"] = function2.GetStateCodeByName(dr["State"].ToString());

                if (isRowEmpty == false)
                {
                    dtTemp.Rows.Remove(dr);
                    // rn-- is needed because removing the row moves the next one into index rn.
                    rn--;
                }
                else
                {
                    // Matching ignores case through ToUpper. "male" or "m" gives "M", "female" or
                    // "f" gives "F", and anything else becomes blank.
                    if (dr["Sex"].ToString().ToUpper() == "MALE"||dr["Sex"].ToString().ToUpper()=="M")
                    { dr["Sex"] = "M"; }
                    else if (dr["Sex"].ToString().ToUpper() == "FEMALE" || dr["Sex"].ToString().ToUpper() == "F")
                    { dr["Sex"] = "F"; }
                    else { dr["Sex"] = ""; }

                    dr["DOB"] = SetDate2String(dr["DOB"].ToString());
                    dr["SignDob"] = SetDate2String(dr["SignDob"].ToString());

                    // The value is trimmed and case-insensitive: "resident" gives Y,
                    // "non-resident" gives N, and "not ordinarily resident" gives O. Anything else
                    // becomes blank.
                    if (dr["ResidentialStatus"].ToString().Trim().ToUpper() == "Resident".ToUpper())
                    { dr["ResidentialStatus"] = "Y"; }
                    else if (dr["ResidentialStatus"].ToString().Trim().ToUpper() == "Non-Resident".ToUpper())
                    { dr["ResidentialStatus"] = "N"; }
                    else if (dr["ResidentialStatus"].ToString().Trim().ToUpper() == "Not Ordinarily Resident".ToUpper())
                    { dr["ResidentialStatus"] = "O"; }
                    else { dr["ResidentialStatus"] = ""; }

                    if (dr["SignSex"].ToString().ToUpper() == "MALE" || dr["SignSex"].ToString().ToUpper() == "M")
                    { dr["SignSex"] = "M"; }
                    else if (dr["SignSex"].ToString().ToUpper() == "FEMALE" || dr["SignSex"].ToString().ToUpper() == "F")
                    { dr["SignSex"] = "F"; }
                    else { dr["SignSex"] = ""; }

                    string sPan;
                    string sGst;
                    string sCorrectStaus;

                    sPan=dr["Pan"].ToString().Trim();
                    sGst=dr["GSTIN"].ToString().Trim();

                    // A GSTIN holds the PAN in characters 3 to 12, e.g. "27ABCDE1234F1Z5" gives
                    // "ABCDE1234F".
                    if (sPan.Trim() == "" && sGst.Trim() != "" && sGst.Length >= 14)
                    {
                        sPan=sGst.Substring(2, 10);
                        dr["Pan"]=sPan;
                    }

                    // A 'C' as the fourth PAN character marks a company. Its status is forced to
                    // 12, 13 or 14. A code longer than two characters uses its second and third,
                    // e.g. "013" gives "13". An empty or other code becomes "12".
                    if (sPan.Length >= 10 && sPan.Substring(3, 1) == "C")
                    {
                        sCorrectStaus = "12";
                        if (dr["StatusCode"].ToString() != "")
                        {
                            if (dr["StatusCode"].ToString().Trim().Length > 2) {
                                sCorrectStaus = dr["StatusCode"].ToString().Trim().Substring(1, 2);
                            } else {
                                sCorrectStaus = dr["StatusCode"].ToString().Trim();
                            }
                            if (sCorrectStaus != "12" && sCorrectStaus != "13" && sCorrectStaus != "14")
                            {
                                sCorrectStaus = "12";
                            }
                        }
                        dr["StatusCode"] = sCorrectStaus;
                    }
                    else if (dr["StatusCode"].ToString() != "")
                    {
                        // For a short or placeholder PAN, a status code of three or more
                        // characters keeps its second and third, e.g. "101" gives "01". Other rows
                        // keep the code as given.
                        if (sPan.Length < 10 || sPan == "PANNOTAVBL" || sPan == "PANINVALID" || sPan=="PANAPPLIED")
                        {
                            if (dr["StatusCode"].ToString().Trim().Length >= 3)
                            {
                                dr["StatusCode"] = dr["StatusCode"].ToString().Trim().Substring(1, 2);
                            }
                        }
                    }
                    // An IdName already in the sheet is kept. Otherwise a real PAN becomes the id.
                    if (dr["IdName"].ToString() == "")
                    {
                        if (sPan != "" && sPan != "PANNOTAVBL" && sPan != "PANINVALID" && sPan !="PANAPPLIED")
                        {
                            dr["IdName"] = sPan;
                        }
                        else {
                            // With no valid PAN, a random five-digit id is used. It is redrawn
                            // until no other row in the table has it.
                            string sNewId;
                            do
                            {
                                sNewId = random.Next(10000, 99999).ToString();
                            } while (dtTemp.Select("IdName = '" + sNewId + "'").Length > 0);
                            dr["IdName"] = sNewId;
                        }
                    }
                }
            }
                        
            return dtTemp;
        }

        
    }
}
