/*
 * Reads client master records and carried-forward loss records, either from a TAXBASE.MDB Access
 * file in a folder or, for getDataV2 and GetLosses, from MySQL, and writes the losses as rows in
 * the client database. The constructor picks the source: "MDB" keeps a folder path, and any other
 * format connects to MySQL at once. getData and getDataV2 return client lists keyed by IdName and
 * pass them through RemoveDuplicatePan so that rows sharing a real PAN are reduced. GetPartyData
 * and GetPartyDataV2 fetch one client by that key. InsertLossDetail walks loss rows for one
 * assessment year, using GetYearNumber and SetValues to fill the shared LS fields before each
 * insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Windows.Forms;
using CalriMex.CommFunctions;
using System.Data.OleDb;
using MySql.Data;
using MySql.Data.MySqlClient;

namespace ImportSoftwareData
{
  public class TaxBaseTax : ImportCommonTDS
    {
        OleDbCommand oleCmd;
        OleDbDataAdapter oleAdpt;
        MySqlConnection conSql;
        /// <summary>
        /// Holds the folder for TAXBASE.MDB, ending in a backslash, or, after the MySQL
        /// constructor, the MySQL connection input that GetLosses reconnects with.
        /// </summary>
        string sFolderPath = string.Empty;
        /// <summary>
        /// Set to a message when the data file is missing; getData and getDataV2 then return null.
        /// </summary>
        string sError = string.Empty;
        OleDbConnection oleCon = new OleDbConnection();
        /// <summary>
        /// Any value other than "MDB" sends getDataV2 and GetLosses to the MySQL connection in
        /// conSql.
        /// </summary>
        public string _FormatType = "MDB";
        /// <summary>
        /// formatType "MDB" treats DataBaseName as a folder holding TAXBASE.MDB; any other value
        /// treats it as MySQL connection input and connects at once, keeping that input in sFolderPath.
        /// </summary>
        public TaxBaseTax(string DataBaseName,string formatType)
        {
            _FormatType = formatType;
            if (formatType == "MDB")
            {
                // A trailing backslash is added so that the file name can be appended directly to
                // the folder.
                if (!DataBaseName.EndsWith("\\"))
                {
                    DataBaseName = DataBaseName + "\\";
                }
                sFolderPath = DataBaseName;
            }
            else
            {
                  // The MySQL connection is made here at once, and the same input is kept in
                  // sFolderPath so that GetLosses can reconnect with it.
                  MakeSqlConnection(ref conSql, DataBaseName);
                  sFolderPath = DataBaseName;
                 
            }
        }

        /// <summary>
        /// Always treats the argument as a folder, and _FormatType keeps its default of "MDB".
        /// </summary>
        public TaxBaseTax(string FolderPath)
        {
            if (!FolderPath.EndsWith("\\"))
            {
                FolderPath = FolderPath + "\\";
            }
            sFolderPath = FolderPath;
        }


        #region "Deductors Details"
        /// <summary>
        /// Opens oleCon on TAXBASE.MDB in sFolderPath through MakeMdbConnection, and every MDB read
        /// in this class calls it first. The closed-state check matters because calling Open on a
        /// connection that is already open throws.
        /// </summary>
        public void MakeConnection()
        {
            string DbFile = sFolderPath + "TAXBASE.MDB";
            MakeMdbConnection(ref oleCon, DbFile, "MDB_PASSWORD_PLACEHOLDER");
            if (oleCon.State == System.Data.ConnectionState.Closed)
            {
                oleCon.Open();
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal. For MySQL,
        /// backslashes are doubled as well, because MySQL reads a backslash as an escape inside
        /// strings by default. A null stays null and joins into the SQL text as empty.
        /// </summary>
        private static string EscapeSql(string value, bool mySql)
        {
            if (value == null)
                return null;
            if (mySql)
                value = value.Replace("\\", "\\\\");
            return value.Replace("'", "''");
        }

        public DataTable getData()
        {
            DataTable tbl = new DataTable();
            string sFilePath = sFolderPath + "TAXBASE.MDB";
            // An absent file returns null with sError set, before any connection is tried.
            if (System.IO.File.Exists(sFilePath) == false)
            {
                sError = "Data File Not Found: " + sFilePath;
                return null;
            }

            MakeConnection();
            // IdName is built as GROUP~code, the form GetPartyData later splits on '~'. Rows come
            // ordered by Name, GROUP and code before duplicate PANs are reduced.
            tbl = getDataListMDB("select GROUP+'~'+code as IdName,name,NAME2,pan,STATUS as STATUSCode,SEX, o_add1,o_add2,o_city,o_state,o_pin "
                            + " ,O_TEL,o_fax,R_ADD1,R_ADD2,R_CITY,R_PIN,R_STATE "
                            + " ,R_TEL,r_fax,FATHER,RESIDENT_STATUS,DATE_BIRTH"
                            + " ,TAN,WARD,emailid from AC_MAS order by Name,GROUP, code", oleCon);
            tbl = RemoveDuplicatePan(tbl);
            return tbl;
        }

        /// <summary>
        /// Result data containing all pan
        /// </summary>
        /// <returns></returns>
        public DataTable getDataV2()
        {
            DataTable tbl = new DataTable();
            // The MDB branch checks for the file first and returns null with sError set when it is
            // absent.
            if(_FormatType == "MDB")
            {
                string sFilePath = sFolderPath + "TAXBASE.MDB";
                if (System.IO.File.Exists(sFilePath) == false)
                {
                    sError = "Data File Not Found: " + sFilePath;
                    return null;
                }

                MakeConnection();
                tbl = getDataListMDB("SELECT * FROM AC_MAS order by NAME,PAN", oleCon);
            }
            else
            {
                // The MySQL branch runs the same query through a data reader on the conSql made in
                // the MySQL constructor.
                MySqlCommand cmd = new MySqlCommand("SELECT * FROM AC_MAS order by NAME,PAN", conSql);
                MySqlDataReader reader = cmd.ExecuteReader();
                tbl = new DataTable();
                tbl.Load(reader);
            }
            // The distinct NAME and PAN pairs drive the output. For each pair the view is filtered
            // to that pair and only its first row is copied, so source rows sharing both a name
            // and a PAN collapse to one.
            DataView view = tbl.DefaultView;
            DataTable dtp = view.ToTable(true, new string[] { "NAME", "PAN" });
            // dnlist takes the source's columns with no rows, plus an IdName column, and renames
            // STATUS to STATUSCode. This requires the source to have a STATUS column.
            DataTable dnlist = tbl.Copy();
            dnlist.Rows.Clear();
            dnlist.Columns.Add("IdName");
            dnlist.Columns["STATUS"].ColumnName = "STATUSCode";
            DataColumnCollection DtColumns = dnlist.Columns;
            for (int i = 0; i < dtp.Rows.Count; i++)
            {
                DataRow dr1 = dtp.Rows[i];
                string sName = dr1["NAME"].ToString();
                string span = dr1["PAN"].ToString();
                // Quotes in the name and PAN are doubled so that the filter text stays valid.
                view.RowFilter = "NAME='" + sName.Replace("'", "''") + "' and PAN='" + span.Replace("'", "''") + "'";
                if (view.Count > 0)
                {
                    DataRow drRow = dnlist.NewRow();
                    DataView viewUnique = dnlist.DefaultView;
                    for (int colId = 0; colId < dnlist.Columns.Count; colId++)
                    {
                        // Each output column is mapped to its source here. STATUSCode reads the
                        // source's STATUS column, because only dnlist carries the rename, and
                        // IdName gets a fresh random key instead of a copied value.
                        string columndtName = DtColumns[colId].ColumnName;
                        if (columndtName == "IdName")
                        {
                            string randomValue;
                            // The IdName is a random number from 1 to 9998, or up to the row count
                            // plus one when there are more rows, redrawn until no row already
                            // added uses it, so a free value always remains.
                            do
                            {
                                System.Random rndNum = new Random();
                                randomValue = rndNum.Next(1, Math.Max(9999, dtp.Rows.Count + 2)).ToString();
                                viewUnique.RowFilter = "IdName=" + randomValue;
                            }
                            while (viewUnique.Count > 0);
                            drRow["IdName"] = randomValue;
                        }
                        else if (columndtName == "name")
                            drRow["NAME"] = view[0]["name"].ToString();
                        else if (columndtName == "pan")
                            drRow["PAN"] = view[0]["pan"].ToString();
                        else if (columndtName == "STATUSCode")
                            drRow["STATUSCode"] = view[0]["STATUS"].ToString();
                        else if (columndtName == "DATE_BIRTH")
                        {
                            // DATE_BIRTH is copied as text only when it is not empty, and the
                            // branch below skips every other DateTime column. Empty values are
                            // never copied, so those cells stay DBNull in the new row.
                            if (view[0]["DATE_BIRTH"].ToString() != "")
                                drRow["DATE_BIRTH"] = view[0]["DATE_BIRTH"].ToString();
                        }
                        else if (DtColumns[colId].DataType.FullName != "System.DateTime") // This is for date type
                        {
                            if (!String.IsNullOrEmpty(view[0][columndtName].ToString()))
                                drRow[columndtName] = view[0][columndtName].ToString();
                        }
                    }
                    dnlist.Rows.Add(drRow);
                }
            }
            // Rows that share a PAN but have different names are reduced last, after the
            // name-and-PAN collapse above.
            dnlist = RemoveDuplicatePan(dnlist);
            return dnlist;
        }

        /// <summary>
        /// Reads the DataSet stored in the session under SplitTable, takes the table at position
        /// ImportFrom and returns, as a new table, the rows whose IdName equals RowNo. When nothing
        /// matches, the result is an empty table with the same columns.
        /// </summary>
        public DataTable GetPartyDataV2(int ImportFrom, int RowNo)
        {
            DataTable dtdata;
            DataView view;
            DataSet ds = (DataSet)HttpContext.Current.Session["SplitTable"];
            view = ds.Tables[ImportFrom].DefaultView;
            view.RowFilter = "IdName=" + RowNo.ToString();
            dtdata = view.ToTable();
            return dtdata;
        }

        /// <summary>
        /// CodeNo must be in the GROUP~code form: the first part is matched against Group and the
        /// second against Code. Input without a '~' leaves no second element, so indexing it
        /// throws.
        /// </summary>
        public DataTable GetPartyData(string CodeNo)
        {
            MakeConnection();
            DataTable tbl = new DataTable();
            string[] codeNo1 = CodeNo.Split('~');
            tbl = getDataListMDB("select GROUP,code,code as IdName,name,NAME2,pan,STATUS,SEX, o_add1,o_add2,o_city,o_state,o_pin "
                            + " ,O_TEL,o_fax,R_ADD1,R_ADD2,R_CITY,R_PIN,R_STATE "
                            + " ,R_TEL,r_fax,FATHER,RESIDENT_STATUS,DATE_BIRTH"
                            + " ,TAN,WARD,emailid from AC_MAS where AC_MAS.Group='"
                            + EscapeSql(codeNo1[0], false) + "' and AC_MAS.Code='"
                            + EscapeSql(codeNo1[1], false) + "' order by pan", oleCon);
            return tbl;
        }

    /// <summary>
    /// Rows whose trimmed PAN is one of the three placeholder values are kept as they are. For any
    /// other PAN found more than once, the matching rows are compared by trimmed name length: the
    /// row with the shorter name is removed, or the earlier row on a tie. The matches are then
    /// selected again and the comparison restarts until one row remains. For example, names "AB"
    /// and "ABCD" on one PAN leave only "ABCD".
    /// </summary>
    public DataTable RemoveDuplicatePan(DataTable DtList)
    {
        for (int i = 0; i < DtList.Rows.Count; i++)
        {
            string newpan = DtList.Rows[i]["pan"].ToString().Trim();
            if ((newpan != "PANNOTAVBL") && (newpan != "PANINVALID") && ((newpan != "PANAPPLIED")))
            {
                DataRow[] dr = DtList.Select("pan='" + newpan + "'");
                if (dr.Length > 1)
                {
                    for (int j = 1; j < dr.Length; j++)
                    {
                        string name1 = dr[j - 1]["name"].ToString().Trim();
                        string name2 = dr[j]["name"].ToString().Trim();
                        if (name1.Length > name2.Length)
                            DtList.Rows.Remove(dr[j]);
                        else
                            DtList.Rows.Remove(dr[j - 1]);
                        dr = DtList.Select("pan='" + newpan + "'");
                        j = 0;
                        // Each removal shifts the later rows up, so i steps back by one for every
                        // removal; a value that falls below zero is reset to 0 just below.
                        i--;
                    }
                }
                if (i < 0)
                    i = 0;
            }
        }
        return DtList;
    }

        /// <summary>
        /// Returns the BF_LOSS_DETAILS rows for one Code and AY, read from the MDB file or from
        /// MySQL according to _FormatType. Each value is escaped by the literal rules of its
        /// target.
        /// </summary>
        public DataTable GetLosses(string CodeNo,string AssYear)
        {
            DataTable tbllosses = new DataTable();
            if (_FormatType == "MDB")
            {
                MakeConnection();
                if (oleCon.State == System.Data.ConnectionState.Closed)
                {
                    oleCon.Open();
                }
                tbllosses = getDataListMDB("select * from BF_LOSS_DETAILS where Code='" + EscapeSql(CodeNo, false) + "' and AY='" + EscapeSql(AssYear, false) + "'", oleCon);
            }
            else
            {
                // The MySQL path reconnects using sFolderPath, which holds the MySQL connection
                // input when the MySQL constructor was used.
                MakeSqlConnection(ref conSql, sFolderPath);
                tbllosses = GetMySqlResult("select * from BF_LOSS_DETAILS where Code='" + EscapeSql(CodeNo, true) + "' and AY='" + EscapeSql(AssYear, true) + "'",conSql);
            }
            return tbllosses;
        }

        /// <summary>
        /// Per-slot values for one loss row. The digit 1 to 8 is the slot chosen by GetYearNumber,
        /// each prefix holds the amount for one LOSS_CODE as set in SetValues, and the LSRT fields
        /// hold the return date as text.
        /// </summary>
        int LSBS1 = 0;
        int LSBS2 = 0;
        int LSBS3 = 0;
        int LSBS4 = 0;
        int LSBS5 = 0;
        int LSBS6 = 0;
        int LSBS7 = 0;
        int LSBS8 = 0;
        int LSCG1 = 0;
        int LSCG2 = 0;
        int LSCG3 = 0;
        int LSCG4 = 0;
        int LSCG5 = 0;
        int LSCG6 = 0;
        int LSCG7 = 0;
        int LSCG8 = 0;
        int LSHP1 = 0;
        int LSHP2 = 0;
        int LSHP3 = 0;
        int LSHP4 = 0;
        int LSHP5 = 0;
        int LSHP6 = 0;
        int LSHP7 = 0;
        int LSHP8 = 0;
        string LSRT1 = "";
        string LSRT2 = "";
        string LSRT3 = "";
        string LSRT4 = "";
        string LSRT5 = "";
        string LSRT6 = "";
        string LSRT7 = "";
        string LSRT8 = "";
        int LSLG1 = 0;
        int LSLG2 = 0;
        int LSLG3 = 0;
        int LSLG4 = 0;
        int LSLG5 = 0;
        int LSLG6 = 0;
        int LSLG7 = 0;
        int LSLG8 = 0;
        int LSBP1 = 0;
        int LSBP2 = 0;
        int LSBP3 = 0;
        int LSBP4 = 0;
        int LSBP5 = 0;
        int LSBP6 = 0;
        int LSBP7 = 0;
        int LSBP8 = 0;
        int LSDP1 = 0;
        int LSDP2 = 0;
        int LSDP3 = 0;
        int LSDP4 = 0;
        int LSDP5 = 0;
        int LSDP6 = 0;
        int LSDP7 = 0;
        int LSDP8 = 0;

        /// <summary>
        /// Does nothing for an empty table. Only rows whose AY is the previous year joined to Ayear
        /// (2016 gives "2015-2016") and whose trimmed BF_YEAR has at least nine characters are
        /// used, and each such row gets its own insert.
        /// </summary>
        public void InsertLossDetail(DataTable tblls, string clientid, int Ayear)
        {
            if (tblls.Rows.Count <= 0)
                return;
            int PrevYear = Ayear - 1;
            string AY = PrevYear.ToString() + "-" + Ayear.ToString();
            string safeClientId = EscapeSql(clientid, false);
            for (int i = 0; i < tblls.Rows.Count; i++)
            {
                if (tblls.Rows[i]["AY"].ToString() == AY && ((tblls.Rows[i]["BF_YEAR"].ToString().Trim().Length >= 9)))
                {
                    // A slot of 0 means the loss year lies outside the eight years before Ayear,
                    // so the row is skipped.
                    int YearNo = GetYearNumber(tblls.Rows[i]["BF_YEAR"].ToString().Trim(), Ayear);
                    if (YearNo != 0)
                    {
                        // Every slot field is reset for each row, so each TblLoss insert carries
                        // only the single amount and date set by this row's SetValues call.
                        LSBS1 = LSBS2 = LSBS3 = LSBS4 = LSBS5 = LSBS6 = LSBS7 = LSBS8 = 0;
                        LSCG1 = LSCG2 = LSCG3 = LSCG4 = LSCG5 = LSCG6 = LSCG7 = LSCG8 = 0;
                        LSHP1 = LSHP2 = LSHP3 = LSHP4 = LSHP5 = LSHP6 = LSHP7 = LSHP8 = 0;
                        LSLG1 = LSLG2 = LSLG3 = LSLG4 = LSLG5 = LSLG6 = LSLG7 = LSLG8 = 0;
                        LSBP1 = LSBP2 = LSBP3 = LSBP4 = LSBP5 = LSBP6 = LSBP7 = LSBP8 = 0;
                        LSDP1 = LSDP2 = LSDP3 = LSDP4 = LSDP5 = LSDP6 = LSDP7 = LSDP8 = 0;
                        LSRT1 = LSRT2 = LSRT3 = LSRT4 = LSRT5 = LSRT6 = LSRT7 = LSRT8 = "";
                        int cfloss1 = 0;
                        // An unparsable CF_LOSS stays 0; a decimal amount such as "1500.50" is
                        // rounded to a whole number.
                        decimal cfdec;
                        if (decimal.TryParse((tblls.Rows[i]["CF_LOSS"].ToString()), out cfdec))
                            cfloss1 = (int)Math.Round(cfdec, MidpointRounding.AwayFromZero);
                        SetValues(tblls.Rows[i]["LOSS_CODE"].ToString(), YearNo, tblls.Rows[i]["BF_YEAR_RET_DT"].ToString(), cfloss1);

                        // The LSBP and LSDP values are not part of this insert; they are written
                        // to TblBP and TBLLC below.
                        string UpdateText = "INSERT INTO TblLoss(ClientId,[Manual]" +
                        "," + "LSBS1" + "," + "LSBS2" + "," + "LSBS3" + "," + "LSBS4" + "," + "LSBS5" + "," + "LSBS6" + "," + "LSBS7" + "," + "LSBS8" + "" +
                        "," + "LSCG1" + "," + "LSCG2" + "," + "LSCG3" + "," + "LSCG4" + "," + "LSCG5" + "," + "LSCG6" + "," + "LSCG7" + "," + "LSCG8" + "" +
                        "," + "LSHP1" + "," + "LSHP2" + "," + "LSHP3" + "," + "LSHP4" + "," + "LSHP5" + "," + "LSHP6" + "," + "LSHP7" + "," + "LSHP8" + "" +
                        "," + "LSRT1" + "," + "LSRT2" + "," + "LSRT3" + "," + "LSRT4" + "," + "LSRT5" + "," + "LSRT6" + "," + "LSRT7" + "," + "LSRT8" + "" +
                        "," + "LSLG1" + "," + "LSLG2" + "," + "LSLG3" + "," + "LSLG4" + "," + "LSLG5" + "," + "LSLG6" + "," + "LSLG7" + "," + "LSLG8" + "" +
                        ") VALUES ('" + safeClientId + "','N'," + LSBS1.ToString() + "," + LSBS2.ToString() + ","
                        + LSBS3.ToString() + "," + LSBS4.ToString() + "," + LSBS5.ToString() + "," + LSBS6.ToString() + "," + LSBS7.ToString() + "," + LSBS8.ToString() + "," + LSCG1.ToString() + ","
                        + LSCG2.ToString() + "," + LSCG3.ToString() + "," + LSCG4.ToString() + "," + LSCG5.ToString() + "," + LSCG6.ToString() + "," + LSCG7.ToString() + "," + LSCG8.ToString() + ","
                        + LSHP1.ToString() + "," + LSHP2.ToString() + "," + LSHP3.ToString() + "," + LSHP4.ToString() + "," + LSHP5.ToString() + "," + LSHP6.ToString() + "," + LSHP7.ToString() + ","
                        + LSHP8.ToString() + ",'" + LSRT1 + "','" + LSRT2 + "','" + LSRT3 + "','" + LSRT4 + "','" + LSRT5 + "','" + LSRT6 + "','" + LSRT7 + "','" + LSRT8 + "',"
                        + LSLG1.ToString() + "," + LSLG2.ToString() + "," + LSLG3.ToString() + "," + LSLG4.ToString() + "," + LSLG5.ToString() + "," + LSLG6.ToString() + "," + LSLG7.ToString() + "," + LSLG8.ToString() + ")";

                        UpdateData(UpdateText, Ayear);
                        // Only when an LSBP or LSDP slot is positive are three more rows written:
                        // one TblBP row, and two TBLLC rows typed B1 and D1 holding those slot
                        // amounts.
                        if ((LSBP1 + LSBP2 + LSBP3 + LSBP4 + LSBP5 + LSBP6 + LSBP7 + LSBP8 + LSDP1 + LSDP2 + LSDP3 + LSDP4 + LSDP5 + LSDP6 + LSDP7 + LSDP8) > 0)
                        {
                            UpdateText = "INSERT INTO TblBP(ClientId,MinorId,BType,BCODE,Bppar10,BpAmt10,LSBP,AutoBs) VALUES ('" + safeClientId + "',0,1,'BUS1','Profit as per Profit and Loss a/c',0,'Y',0)";
                            UpdateData(UpdateText, Ayear);
                            UpdateText = "INSERT INTO TBLLC(ClientId,LType,LCBP1,LCBP2,LCBP3,LCBP4,LCBP5,LCBP6,LCBP7,LCBP8" +
                                "," + "MinorId) VALUES ('" + safeClientId + "','B1'," + LSBP1.ToString() + "," + LSBP2.ToString() + "," + LSBP3.ToString() + "," + LSBP4.ToString() + ","
                            + LSBP5.ToString() + "," + LSBP6.ToString() + "," + LSBP7.ToString() + "," + LSBP8.ToString() + ",0)";
                            UpdateData(UpdateText, Ayear);
                            UpdateText = "INSERT INTO TBLLC(ClientId,LType,LCBP1,LCBP2,LCBP3,LCBP4,LCBP5,LCBP6,LCBP7,LCBP8" +
                                "," + "MinorId) VALUES ('" + safeClientId + "','D1'," + LSDP1.ToString() + "," + LSDP2.ToString() + "," + LSDP3.ToString() + "," + LSDP4.ToString() + ","
                            + LSDP5.ToString() + "," + LSDP6.ToString() + "," + LSDP7.ToString() + "," + LSDP8.ToString() + ",0)";
                            UpdateData(UpdateText, Ayear);
                        }
                    }
                }
            }
         }

     /// <summary>
     /// Opens a client-database connection for the given assessment year on every call and returns
     /// whatever ExecNonQryText returns.
     /// </summary>
     public int UpdateData(string CmdText, int ayear)
     {
         dataConnSQL conSql = new dataConnSQL(DataConnCategory.ClientDB, ayear);
         return (conSql.ExecNonQryText(CmdText));
     }

        /// <summary>
        /// Maps the gap between the assessment year and the first four characters of the loss year
        /// to a slot, counting down from 8. For example, Ayear 2016 with BF_YEAR "2010-2011" gives
        /// 2016 - 2010 = 6, which is slot 3. A gap outside 1 to 8 returns 0, and leading characters
        /// that are not digits make Convert.ToInt32 throw.
        /// </summary>
        private int GetYearNumber(string syear, int ayear)
        {
            int YearNo = 0;
            int year1 = Convert.ToInt32(syear.Substring(0, 4));
            switch (ayear - year1)
            {
                case 1: YearNo = 8; break;
                case 2: YearNo = 7; break;
                case 3: YearNo = 6; break;
                case 4: YearNo = 5; break;
                case 5: YearNo = 4; break;
                case 6: YearNo = 3; break;
                case 7: YearNo = 2; break;
                case 8: YearNo = 1; break;
            }
            return YearNo;
        }

        /// <summary>
        /// Fills the fields of one slot. A non-empty retdt is parsed and stored in LSRT as
        /// dd/MMM/yyyy, and cfloss goes to the field group chosen by Losscode. Codes must match
        /// exactly: an unknown code sets only the date, a lossno outside 1 to 8 changes nothing,
        /// and an unparsable date makes Convert.ToDateTime throw.
        /// </summary>
        private void SetValues(string Losscode, int lossno, string retdt ,int cfloss)
        {
            if (lossno == 1)
            {
                if (retdt != "")
                    LSRT1 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP1 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP1 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG1 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG1 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP1 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS1 = cfloss;
                } 
            }
            else if (lossno == 2)
            {
                if (retdt != "")
                    LSRT2 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP2 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP2 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG2 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG2 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP2 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS2 = cfloss;
                }
            }
            else if (lossno == 3)
            {
                if (retdt != "")
                    LSRT3 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP3 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP3 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG3 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG3 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP3 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS3 = cfloss;
                }
            }
            else if (lossno == 4)
            {
                if (retdt != "")
                    LSRT4 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP4 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP4 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG4 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG4 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP4 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS4 = cfloss;
                }
            }
            else if (lossno == 5)
            {
                if (retdt != "")
                    LSRT5 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP5 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP5 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG5 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG5 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP5 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS5 = cfloss;
                }
            }
            else if (lossno == 6)
            {
                if (retdt != "")
                    LSRT6 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP6 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP6 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG6 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG6 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP6 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS6 = cfloss;
                }
            }
            else if (lossno == 7)
            {
                if (retdt != "")
                    LSRT7 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP7 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP7 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG7 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG7 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP7 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS7 = cfloss;
                }
            }
            else if (lossno == 8)
            {
                if (retdt != "")
                    LSRT8 = Convert.ToDateTime(retdt).ToString("dd/MMM/yyyy");
                if (Losscode == "BD")
                {
                    LSDP8 = cfloss;
                }
                else if (Losscode == "BO")
                {
                    LSBP8 = cfloss;
                }
                else if (Losscode == "CG")
                {
                    LSCG8 = cfloss;
                }
                else if (Losscode == "CL")
                {
                    LSLG8 = cfloss;
                }
                else if (Losscode == "HP")
                {
                    LSHP8 = cfloss;
                }
                else if (Losscode == "SP")
                {
                    LSBS8 = cfloss;
                }
            }
        }

       #endregion

    }
}
