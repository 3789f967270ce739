/*
 * Reads one field of the deductor's record from the stored procedure usp_mpvat_Pinfo for the
 * current assessment year, and prints a CST challan by calling a numbered overload in sequence.
 * SetRegNo returns an empty string rather than failing.
 */
using System;
using System.Data;

public partial class Printing
{
    public partial class ChallanMPVat
    {
        private void PrintForm05()
        {
        }

        private string SetRegNo(string sColName)
        {
            try
            {
                string str = "";
                // The year is converted to an integer for the connection, so an empty year returns
                // early instead of throwing in Convert.ToInt32.
                if (chD.AssessmentYear == "")
                {
                    return str;
                }
                CalriMex.CommFunctions.dataConnSQL _sql = new CalriMex.CommFunctions.dataConnSQL(0x3f, Convert.ToInt32(chD.AssessmentYear));
                DataSet set = _sql.FillDataset("usp_mpvat_Pinfo", "@clientid~@qrytype", new object[] { chD.DeductorCode, "Select" });
                if ((set != null) && (set.Tables.Count > 0))
                {
                    if (set.Tables[0].Rows.Count > 0)
                    {
                        // Only the first row is read; an unknown column name throws and the catch
                        // returns an empty string.
                        str = set.Tables[0].Rows[0][sColName].ToString();
                    }
                }
                return str;
            }
            catch (Exception)
            {
                return "";
            }
        }

        private void PrintCST()
        {
            // Format "2" calls PrintCST with 1 through 5; any other format calls PrintCSTNew with
            // 1 through 3.
            if (sChallanFormat == "2")
            {
                PrintCST(1);
                PrintCST(2);
                PrintCST(3);
                PrintCST(4);
                PrintCST(5);
            }
            else
            {
                PrintCSTNew(1);
                PrintCSTNew(2);
                PrintCSTNew(3);
            }
        }
    }
}
