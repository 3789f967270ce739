/*
 * Reads client lists and client details from an Access database in a folder over OleDb, using
 * helpers from the base class ImportCommonTDS. Each public method reconnects before querying, so
 * they can be called in any order after construction.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace ImportSoftwareData
{
    public class ImportTaxMann : ImportCommonTDS
    {
        string sFolderPath;
        string sAssYear;
        public string sError;
        OleDbConnection ConMdb = new OleDbConnection();
        DataSet oleDs;

        /// <summary>
        /// Keeps only the first four characters of the year, so "2024-25" becomes "2024". A blank
        /// year disables the year filter in getDataList.
        /// </summary>
        public ImportTaxMann(string FolderPath, string vAssYear)
        {
            sFolderPath = FolderPath;
            if (vAssYear.Trim() != "")
                sAssYear = vAssYear.Substring(0, 4);
            else
                sAssYear = "";
        }


        private void MakeConnection()
        {
            MakeMdbConnection(ref ConMdb, sFolderPath, "");
        }

        public DataTable getDataList()
        {
            MakeConnection();
            // The year filter compares val() of the year with the year asked, passed as a parameter.
            // Rows with a blank name are left out, and the left join can return the same client more
            // than once when PartA has several matching rows.
            DataTable dt = getDataListMDB("SELECT  vmaster.SPFileName as IdName, vmaster.AssesseeName as Name,vmaster.PAN,RoadOrStreet,LocalityOrArea,CityOrTownOrDistrict FROM vmaster left join PartA on vmaster.SPFileName=PartA.Path where ltrim(rtrim(AssesseeName))<>''" + (sAssYear.Trim() != "" ? " and val(AssessmentYear)=?" : "") + " order by AssesseeName", ConMdb,
                sAssYear.Trim() != "" ? new[] { new OleDbParameter("@AssYear", OleDbType.Double) { Value = sAssYear } } : new OleDbParameter[0]);
            // Joins street, locality and city, adding each non-blank part followed by a space. For
            // example, "MG Road" and "Pune" give "MG Road Pune " with a trailing space.
            dt.Columns.Add("Address");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                string address = dt.Rows[i]["RoadOrStreet"].ToString().Trim() == "" ? "" : dt.Rows[i]["RoadOrStreet"].ToString().Trim() + " ";
                address += dt.Rows[i]["LocalityOrArea"].ToString().Trim() == "" ? "" : dt.Rows[i]["LocalityOrArea"].ToString().Trim() + " ";
                address += dt.Rows[i]["CityOrTownOrDistrict"].ToString().Trim() == "" ? "" : dt.Rows[i]["CityOrTownOrDistrict"].ToString().Trim() + " ";

                dt.Rows[i]["Address"] = address;
            }

            return dt;
        }

        public DataSet GetPartyData(string Code_No)
        {
            MakeConnection();

            // Single quotes in the code are doubled so that it stays a valid string literal; a
            // null code matches an empty SPFileName.
            return GetPartyDataMDB("Select * from vmaster left join PartA on vmaster.SPFileName=PartA.Path where SPFileName='" + (Code_No ?? "").Replace("'", "''") + "'", ConMdb);
        }

        /// <summary>
        /// Returns true only when the vmaster query with these columns runs without error, so a
        /// file lacking that table or those columns gives false.
        /// </summary>
        public bool CheckCorrectDatabase()
        {
            try
            {
                MakeConnection();
                OleDbDataAdapter OleDa = new OleDbDataAdapter("SELECT  SPFileName as IdName, AssesseeName as Name,PAN,'' as Address FROM vmaster where ltrim(rtrim(AssesseeName))<>'' order by AssesseeName", ConMdb);
                DataSet oleDs = new DataSet();
                OleDa.Fill(oleDs, "Tables1");
                ConMdb.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
