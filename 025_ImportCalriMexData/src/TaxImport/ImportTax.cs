/*
 * Coordinates the tax import across a set of part importers held as fields, plus static helpers
 * that clean text, numbers, dates and state names. Import first calls DBConnect.UpdateSynonym with
 * the software id and year, then runs each part's Import. The PR, annual return, F9 balance, AIR
 * and advance tax parts run only when iSoftwareId is 1, and UpdateData writes those same parts
 * under the same test. UpdateData passes the first transaction to most parts and the second to PR,
 * while FR, DU and AIR receive both. MakeCompatible runs the makecompatible stored procedure once
 * per client in ImportInfo.tblImportLog.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using CalriMex;
using ImportCalriMexData.TaxImport.AirImport;

namespace ImportCalriMexData.TaxImport
{
    class ImportTax
    {
        /// <summary>
        /// Import and UpdateData call these same instances, so both must run on one ImportTax
        /// object.
        /// </summary>
        private ImportAA objaa = new ImportAA();
        private ImportAB objab = new ImportAB();
        private ImportAN objan = new ImportAN();
        private ImportAnnSL objannsl = new ImportAnnSL();
        private ImportPM objPM = new ImportPM();
        private ImportBS objBS = new ImportBS();
        private ImportCG objcg = new ImportCG();
        private ImportDU objdu = new ImportDU();
        private ImportCT objct = new ImportCT();
        private ImportDP objdp = new ImportDP();
        private ImportFR objfr = new ImportFR();
        private ImportFX objfx = new ImportFX();
        private ImportHP objhp = new ImportHP();
        private ImportLC objlc = new ImportLC();
        private ImportLG objlg = new ImportLG();
        private ImportLS objls = new ImportLS();
        private ImportMN objmn = new ImportMN();
        private ImportNT objnt = new ImportNT();
        private ImportOS objos = new ImportOS();
        private ImportPR objpr = new ImportPR();
        private ImportPT objpt = new ImportPT();
        private ImportRM objrm = new ImportRM();
        private ImportSG objsg = new ImportSG();
        private ImportSH objsh = new ImportSH();
        private ImportSL objsl = new ImportSL();
        private ImportSZ objsz = new ImportSZ();
        private ImportRetuBalPL objretubl = new ImportRetuBalPL();
        private ImportRetuDed objretuded = new ImportRetuDed();
        private ImportRetuFB objretufb = new ImportRetuFB();
        private ImportRetuOther objretuoth = new ImportRetuOther();
        private ImportAdtax objAdtax = new ImportAdtax();
        private ImportAdtaxEntry objAdtaxEntry = new ImportAdtaxEntry();
        private ImportAIR AIRImportData = new ImportAIR();
        private ImportF9Bal objf9bal = new ImportF9Bal();
        private ImportRetuAnn objretuann = new ImportRetuAnn();

        public void Import()
        {
            CalriMex.DBConnect.UpdateSynonym(ImportInfo.iSoftwareId, ImportInfo.iSoftwareYear);

            objmn.Import();
            objaa.Import();
            objab.Import();
            objan.Import();
            objPM.Import();
            objBS.Import();
            objcg.Import();
            objdp.Import();
            objdu.Import();
            objct.Import();
            objfr.Import();
            objfx.Import();
            objhp.Import();
            objlc.Import();
            objlg.Import();
            objls.Import();
            objnt.Import();
            objos.Import();
            objpt.Import();
            objrm.Import();
            objsg.Import();
            objsh.Import();
            objsl.Import();
            objsz.Import();
            objannsl.Import();
            objretubl.Import();
            objretuded.Import();
            objretufb.Import();
            objretuoth.Import();

            // These parts run only for software id 1; UpdateData guards the same parts with the
            // same test, so changing one condition means changing the other.
            if (ImportInfo.iSoftwareId == 1)
            {
                objpr.Import();
                objretuann.Import();
                objf9bal.Import();

                AIRImportData.importAIR();
                objAdtax.Import();
                objAdtaxEntry.Import();

            }
        }

        public static DataTable tblAddress;

        /// <summary>
        /// The order here differs from Import: MN, imported first, is written after OS, and AA is
        /// written near the end. The parts' return values are not read, so this returns true unless
        /// a part throws, and an exception leaves the remaining parts unwritten.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlT, SqlTransaction sqlTPridedor)
        {
            
            ImportInfo.ReportProgress(6, "UPDATING AB Data");
            objab.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING AN Data");
            objan.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING ANNSL Data");
            objannsl.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING FR Data");
            objfr.UpdateData(sqlT, sqlTPridedor);
            ImportInfo.ReportProgress(6, "UPDATING PM Data");
            objPM.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING BS Data");
            objBS.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING CG Data");
            objcg.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING DU Data");
            objdu.UpdateData(sqlT, sqlTPridedor);
            ImportInfo.ReportProgress(6, "UPDATING CT Data");
            objct.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING DP Data");
            objdp.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING FX Data");
            objfx.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING HP Data");
            objhp.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING LC Data");
            objlc.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING LG Data");
            objlg.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING LS Data");
            objls.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING MN Data");
            objmn.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING NT Data");
            objnt.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING OS Data");
            objos.UpdateData(sqlT);

            if (ImportInfo.iSoftwareId == 1)
            {
                ImportInfo.ReportProgress(6, "UPDATING PR Data");
                // PR is the only part written with the second transaction alone.
                objpr.UpdateData(sqlTPridedor);
                ImportInfo.ReportProgress(6, "Updating F9 bal");
                objf9bal.UpdateData(sqlT);

                //AIR Data
                ImportInfo.ReportProgress(6, "UPDATING AIR Data");
                // AIR receives both transactions, like FR and DU above.
                AIRImportData.UpdateAIR(sqlT, sqlTPridedor);

                ImportInfo.ReportProgress(6, "UPDATING RETUANN Data");
                objretuann.UpdateData(sqlT);

                ImportInfo.ReportProgress(6, "UPDATING Advance Tax Entry Data");
                // Advance tax entries are written before advance tax, the reverse of their import
                // order.
                objAdtaxEntry.UpdateData(sqlT);

                ImportInfo.ReportProgress(6, "UPDATING Advance Tax Data");
                objAdtax.UpdateData(sqlT);
            }

            ImportInfo.ReportProgress(6, "UPDATING PT Data");
            objpt.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING RM Data");
            objrm.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING SG Data");
            objsg.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING SH Data");
            objsh.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING SL Data");
            objsl.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING AA Data");
            objaa.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING RETUBALPL Data");
            objretubl.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING RETUDED Data");
            objretuded.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING RETUFB Data");
            objretufb.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING RETUOTH Data");
            objretuoth.UpdateData(sqlT);
            return true;
        }

        /// <summary>
        /// Each client's procedure call runs outside any transaction opened here. If one throws,
        /// the loop stops, the finally blocks dispose the command and close the connection, and
        /// this method does not undo the clients already processed.
        /// </summary>
        public void MakeCompatible()
        {
            SqlConnection sqlcon = ImportInfo.sqlConSoftware;

            sqlcon.Close();
            // The shared connection is closed and reopened so the loop starts with an open
            // connection whatever its earlier state.
            sqlcon.Open(); 

            string ClientCode;
            SqlCommand sqlcmd;
            try
            {
            for (int i = 0; i < ImportInfo.tblImportLog.Rows.Count; i++)
            {
                ClientCode = ImportInfo.tblImportLog.Rows[i]["sCodeForSave"].ToString();
                ImportInfo.ReportProgress(6, "Setting Tables: " + ClientCode);

                sqlcmd = new SqlCommand();
                try
                {
                // Int32.MaxValue seconds removes any practical time limit, so a long procedure run
                // for a large client is not cut off.
                sqlcmd.CommandTimeout = Int32.MaxValue;
                sqlcmd.Connection = sqlcon;
                sqlcmd.CommandType = System.Data.CommandType.StoredProcedure;
                sqlcmd.CommandText = "makecompatible";
                // The client id sent is the save code from each log row, not the import code.
                sqlcmd.Parameters.AddWithValue("@ClientId", ClientCode);
                sqlcmd.Parameters.AddWithValue("@SoftId", ImportInfo.iSoftwareId);
                sqlcmd.Parameters.AddWithValue("@AYear", ImportInfo.iSoftwareYear);
                sqlcmd.ExecuteNonQuery();
                }
                finally
                {
                // Each command is disposed after its call, even when the call throws, while the
                // connection stays open for the next client.
                sqlcmd.Dispose();
                }
            } 
            }
            finally
            {
            sqlcon.Close();
            }
        }

        /// <summary>
        /// Trims and rewrites characters: ' becomes `, &amp; becomes " and ", ; ^ &lt; &gt; become
        /// spaces, braces become parentheses, and ", " becomes ",". For example " A&amp;B; {x}"
        /// becomes "A and B  (x)". A null argument throws inside the try, and the method returns an
        /// empty string.
        /// </summary>
        public static string Cstr(object strobj)
        {
            string s = "";

            try
            {
                s = strobj.ToString().Trim().Replace("'", "`");
                s = s.Replace("&", " and ");
                s = s.Replace(";", " ");
                s = s.Replace(", ", ",");
                s = s.Replace(";", " ");
                s = s.Replace("^", " ");
                s = s.Replace("<", " ");
                s = s.Replace(">", " ");
                s = s.Replace("{", "(");
                s = s.Replace("}", ")");
                return s;
            }
            catch (Exception err)
            {
                return s;
            }
        }

        /// <summary>
        /// The limit applies to the cleaned text, so expansions count: "R&amp;D" becomes "R and D"
        /// (7 characters) and with mlen 5 is cut to "R and".
        /// </summary>
        public static string Cstr(object strobj ,int mlen)
        {
            string s = Cstr(strobj);
            if (s.Length > mlen)
            {
                return s = s.Substring(0, mlen);
            }
            return s;
        }

        /// <summary>
        /// Returns 0 for NIL in any case or padding, for null, for DBNull and for text that Convert
        /// cannot read as a whole number, such as "12.5". A double is rounded to the nearest even
        /// number on ties, so 12.5 gives 12 and 13.5 gives 14.
        /// </summary>
        public static Int64 cInt(object ivalue)
        {
            Int64 k = 0;
            try
            {
                if (ivalue.ToString().Trim().ToUpper() == "NIL") k = 0;
                else k = Convert.ToInt64(ivalue);
            }
            catch (Exception err)
            {
                k = 0;
            }
            return k;
        }

        public static double cDbl(object ivalue)
        {
            double k = 0;
            try
            {
                k = Convert.ToDouble(ivalue);
            }
            catch (Exception err)
            {
                k = 0;
            }
            return k;
        }

        /// <summary>
        /// Only actual DateTime values pass; strings and DBNull return DBNull. Dates on or before
        /// 12 December 1900 also return DBNull. Because day and month are both 12, the literal
        /// reads the same in day-first and month-first cultures.
        /// </summary>
        public static object cDate(object ivalue)
        {
            object k = DBNull.Value;

            if (ivalue is DateTime)
            {
                k = (DateTime)ivalue;
                if (Convert.ToDateTime(k) <= Convert.ToDateTime("12/12/1900")) k = DBNull.Value;
                else k = Convert.ToDateTime(ivalue);
            }
            return k;
        }

        /// <summary>
        /// Matches the upper-cased name exactly, without trimming, and accepts both the &amp; and
        /// the AND spelling for three territories. Unlike ImportRocTran.GetStateCodeByName, it maps
        /// OVERSEAS and every unmatched name, including an empty string, to 99 rather than 0, so an
        /// unknown state cannot be told apart from OVERSEAS. A null name throws on ToUpper.
        /// </summary>
        public static int GetStateCodeByName(string statename)
        {
            int stcode = 0;
            switch (statename.ToUpper())
            {
                case "ANDAMAN AND NICOBAR ISLANDS":
                    stcode = 1;
                    break;
                case "ANDHRA PRADESH":
                    stcode = 2;
                    break;
                case "ARUNACHAL PRADESH":
                    stcode = 3;
                    break;
                case "ASSAM":
                    stcode = 4;
                    break;
                case "BIHAR":
                    stcode = 5;
                    break;
                case "CHANDIGARH":
                    stcode = 6;
                    break;
                case "DADRA & NAGAR HAVELI":
                    stcode = 7;
                    break;
                case "DADRA AND NAGAR HAVELI":
                    stcode = 7;
                    break;
                case "DAMAN & DIU":
                    stcode = 8;
                    break;
                case "DAMAN AND DIU":
                    stcode = 8;
                    break;
                case "DELHI":
                    stcode = 9;
                    break;
                case "GOA":
                    stcode = 10;
                    break;
                case "GUJARAT":
                    stcode = 11;
                    break;
                case "HARYANA":
                    stcode = 12;
                    break;
                case "HIMACHAL PRADESH":
                    stcode = 13;
                    break;
                case "JAMMU & KASHMIR":
                    stcode = 14;
                    break;
                case "JAMMU AND KASHMIR":
                    stcode = 14;
                    break;
                case "KARNATAKA":
                    stcode = 15;
                    break;
                case "KERALA":
                    stcode = 16;
                    break;
                case "LAKSHWADEEP":
                    stcode = 17;
                    break;
                case "MADHYA PRADESH":
                    stcode = 18;
                    break;
                case "MAHARASHTRA":
                    stcode = 19;
                    break;
                case "MANIPUR":
                    stcode = 20;
                    break;
                case "MEGHALAYA":
                    stcode = 21;
                    break;
                case "MIZORAM":
                    stcode = 22;
                    break;
                case "NAGALAND":
                    stcode = 23;
                    break;
                case "ORISSA":
                    stcode = 24;
                    break;
                case "PONDICHERRY":
                    stcode = 25;
                    break;
                case "PUNJAB":
                    stcode = 26;
                    break;
                case "RAJASTHAN":
                    stcode = 27;
                    break;
                case "SIKKIM":
                    stcode = 28;
                    break;
                case "TAMILNADU":
                    stcode = 29;
                    break;
                case "TRIPURA":
                    stcode = 30;
                    break;
                case "UTTAR PRADESH":
                    stcode = 31;
                    break;
                case "WEST BENGAL":
                    stcode = 32;
                    break;
                case "CHHATISHGARH":
                    stcode = 33;
                    break;
                case "UTTARANCHAL":
                    stcode = 34;
                    break;
                case "JHARKHAND":
                    stcode = 35;
                    break;
                case "OVERSEAS":
                    stcode = 99;
                    break;
                default:
                    stcode = 99;
                    break;
            }
            return stcode;
        }
    }
}
