/*
 * Imports old RVAT data through one importer per form or data set. Import has every importer read
 * its data, and UpdateData then writes them in the same order through the given SQL transactions.
 * The static helpers turn raw field values into cleaned strings, dates and numbers. When a value
 * is missing or cannot be converted they fall back to an empty string, DBNull.Value or zero, so a
 * bad field gives a default instead of an exception.
 */
using System;
using System.Data.SqlClient;

namespace ImportCalriMexData.RajVat
{
    class ImportRVat
    {
        #region Variables
        /// <summary>
        /// The importers are created once with this object, and Import and UpdateData call the same
        /// instances.
        /// </summary>
        ImportRVatSetup objSetup = new ImportRVatSetup();
        ImportRVatPermanentInfo objPInfo=new ImportRVatPermanentInfo();
        ImportVat10A obj10a=new ImportVat10A();
        ImportVat10 obj10=new ImportVat10();
        ImportAR objAR = new ImportAR();
        ImportVat07 objvat07=new ImportVat07();
        ImportVat08 objvat08=new ImportVat08();
        ImportVat12 objvat12=new ImportVat12();
        ImportVat21 objvat21=new ImportVat21();
        ImportVat48 objvat48=new ImportVat48();
        ImportVat50 objvat50=new ImportVat50();
        ImportVat11 obj11 = new ImportVat11();
        ImportCST01 objcst01=new ImportCST01();
        ImportVat07A objvat07A = new ImportVat07A();
        ImportVat08A objvat08A = new ImportVat08A();
        #endregion

        #region InterfaceFunctions
        /// <summary>
        /// Calls every importer's Import in the same order that UpdateData later writes them. The
        /// first progress message tells the user how one CST-01 row is mapped.
        /// </summary>
        public void Import()
        {
            ImportInfo.ReportProgress(3,"Import from CST-01 (old RVAT) : row given below the \"subsequent sales not taxable u/s 6(2)\" is by default treated as 'Exempted Sales' in new RVAT software.");
            objSetup.Import();
            objPInfo.Import();
            obj10.Import();
            obj10a.Import();
            objAR.Import();
            objcst01.Import();
            objvat07.Import();
            objvat08.Import();
            objvat12.Import();
            objvat21.Import();
            objvat48.Import();
            objvat50.Import();
            objvat07A.Import();
            objvat08A.Import();
            obj11.Import();            
        }
        /// <summary>
        /// The second transaction goes only to VAT 10, VAT 10A, the audit form and VAT 11. This
        /// method takes sqlTCoffice first but passes sqlT first to those importers. It returns true
        /// whenever no importer throws. Nothing here commits or rolls back; that is left to the
        /// caller.
        /// </summary>
        public bool UpdateData(SqlTransaction sqlTCoffice,SqlTransaction sqlT)
        {
            ImportInfo.ReportProgress(6, "UPDATING Setup Data");
            objSetup.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING Permanent Info Data");
            objPInfo.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 10 Data");
            obj10.UpdateData(sqlT,sqlTCoffice);
            ImportInfo.ReportProgress(6, "UPDATING VAT 10A Data");
            obj10a.UpdateData(sqlT,sqlTCoffice);
            ImportInfo.ReportProgress(6, "UPDATING Audit Form Data");
            objAR.UpdateData(sqlT,sqlTCoffice);
            ImportInfo.ReportProgress(6, "UPDATING CST 01 Data");
            objcst01.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 07 Data");
            objvat07.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 08 Data");
            objvat08.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 12 Data");
            objvat12.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 21 Data");
            objvat21.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 48 Data");
            objvat48.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 50 Data");
            objvat50.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 7A Data");
            objvat07A.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 8A Data");
            objvat08A.UpdateData(sqlT);
            ImportInfo.ReportProgress(6, "UPDATING VAT 11 Data");
            obj11.UpdateData(sqlT, sqlTCoffice);
            return true;
        }
        #endregion

        #region StaticFunctions
        /// <summary>
        /// Cleans the value like the one-argument overload, then cuts it to at most mlen
        /// characters. For example, "Jaipur" with mlen 3 gives "Jai".
        /// </summary>
        public static string Cstr(object strobj, int mlen)
        {
            string country = Cstr(strobj);
            if (country.Length > mlen)
                return country = country.Substring(0,mlen);
            else
                return country;
        }
        /// <summary>
        /// Trims the text and rewrites some characters: a quote becomes a backtick, &amp; becomes "
        /// and ", semicolons, ^, &lt; and &gt; become spaces, braces become parentheses, and ", "
        /// is tightened to ",". For example, "A &amp; B; C" becomes "A  and  B  C". A null argument
        /// throws inside ToString and is caught, so the result is an empty string.
        /// </summary>
        public static string Cstr(object strobj)
        {
            string retstr="";
            try
            {
                retstr = strobj.ToString().Trim().Replace("'", "`");
                retstr = retstr.Replace("&", " and ");
                retstr = retstr.Replace(";", " ");
                retstr = retstr.Replace(", ", ",");
                retstr = retstr.Replace(";", " ");
                retstr = retstr.Replace("^", " ");
                retstr = retstr.Replace("<", " ");
                retstr = retstr.Replace(">", " ");
                retstr = retstr.Replace("{", "(");
                retstr = retstr.Replace("}", ")");
            }
            catch (Exception ex)
            {

            }
            return retstr;
        }
        /// <summary>
        /// Only a boxed DateTime is accepted. Any other type, and any date on or before the
        /// 12/12/1900 cutoff, gives DBNull.Value, which the data adapters store as a SQL null.
        /// </summary>
        public static object GetDate(object ivalue)
        {
            object retvalue = System.DBNull.Value;
            if (ivalue is System.DateTime)
            {
                retvalue = Convert.ToDateTime(ivalue);
                if ((Convert.ToDateTime(retvalue) <= Convert.ToDateTime("12/12/1900")))
                    retvalue = System.DBNull.Value;
                else
                    retvalue = Convert.ToDateTime(ivalue);

            }
            return retvalue;
        }
        /// <summary>
        /// Parses the trimmed string with the current culture and returns it as dd/MMM/yyyy text
        /// when it lies between the cutoff and 31/12/9999. Unlike the DateTime overload, this one
        /// keeps the cutoff day itself. Unparsable text, null and out-of-range dates give
        /// DBNull.Value.
        /// </summary>
        public static object GetDate(string dt)
        {
            object retvalue = System.DBNull.Value;
            try
            {
                DateTime dtObj = Convert.ToDateTime(dt.Trim());
                // The upper bound 31/12/9999 is built directly, so it does not depend on the
                // current culture.
                if (dtObj >= Convert.ToDateTime("12/12/1900") && dtObj <= new DateTime(9999, 12, 31))
                {
                    retvalue = dtObj.ToString("dd/MMM/yyyy");
                }
            }
            catch
            {
                retvalue = System.DBNull.Value;
            }
            return retvalue;
        }
        /// <summary>
        /// "NIL" in any case, with surrounding spaces, counts as zero. Otherwise Convert.ToInt64
        /// applies, so a boxed double is rounded (4.5 gives 4). Null, DBNull, the text "4.5" and
        /// values outside the long range all land in the catch and give 0.
        /// </summary>
        public static long cInt(object ivalue)
        {
            long ReturnValue = 0;
            try
            {
                if(ivalue.ToString().Trim().ToUpper() == "NIL")
                    ReturnValue = 0;
                else
                    ReturnValue = Convert.ToInt64(ivalue);
            }
            catch (Exception ex)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }
        public static double cDbl(object ivalue)
        {
            double ReturnValue = 0.00;
            try
            {
                ReturnValue = Convert.ToDouble(ivalue);
            }
            catch (Exception ex)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }
        /// <summary>
        /// Uses the same fallback as cDbl but returns a decimal. A failed conversion gives 0, not
        /// an exception.
        /// </summary>
        public static decimal cDec(object ivalue)
        {
            decimal ReturnValue =0.00M ;
            try
            {
                ReturnValue = Convert.ToDecimal(ivalue);
            }
            catch (Exception ex)
            {
                ReturnValue = 0;
            }
            return ReturnValue;
        }




        #endregion
    }
}
