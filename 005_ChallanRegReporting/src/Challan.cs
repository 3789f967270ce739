/*
 * Provides helpers for challan pages. Challan splits a gross payment into tax and cess parts using
 * rates read from the database, and spells whole rupee amounts in words on the crore and lakh
 * scale. It also finds and selects list items by text or value, and hooks client-side script
 * handlers onto text boxes and lists. Towords refills the word table on each call before SetDigit
 * reads it. DataConn wraps one dataConnSQL chosen by its constructor and sends every query and
 * stored-procedure call through it, including the challan-register lookups; dbclass only holds
 * static Database fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using CO_DocLib;

public class Challan : Printing
{
    #region Constructor
    /// <summary>
    /// Word table indexed by number value. SetArray fills 0 to 20 and the multiples of ten up to
    /// 90; every other slot stays null. SetDigit reads only those filled slots for numbers 0 to 99.
    /// </summary>
    string[] Dol = new String[91];
    public Challan()
    {
    }

    /// <summary>
    /// Turns blank or whitespace-only input into DBNull.Value. Any other text is parsed by
    /// Convert.ToDateTime under the current culture, which throws on text that is not a date; obj
    /// itself must not be null.
    /// </summary>
    public object getDate(object obj)
    {
        if (obj.ToString().Trim() == "")
            return DBNull.Value;
        return Convert.ToDateTime(obj.ToString());
    }

    #endregion
    #region Function Block;
    /// <summary>
    /// Splits a gross Amount into five parts read back by index: 0 the base left after the TaxRate
    /// share, 1 that share, 2 and 3 the ECRate and HECRate cess shares, and 4 their sum. Rates come
    /// from the first row of Usp_Cr_RateSetup for SwId; with no row, or with Amount zero or less,
    /// all five stay 0. Each part is taken as already included in the gross, so it is removed by
    /// dividing out (100 + rate).
    /// </summary>
    public double[] getBifurcatedAmount(int SwId, double Amount)
    {
        double[] BifDataAmt = new double[] { 0, 0, 0, 0, 0 };

        if (Amount <= 0)
            return BifDataAmt;

        CalriMex.CommFunctions.dataConnSQL dataConn = new CalriMex.CommFunctions.dataConnSQL(0, 0);

        double TaxRate = 0, EduRate = 0, HeduRate = 0;
        // The '~'-separated name list has one name per value that follows it: query type 2 and the
        // software id.
        DataSet rateSetup = dataConn.FillDataset("Usp_Cr_RateSetup", "@QType~@SwId", 2, SwId);
        if (rateSetup != null && rateSetup.Tables.Count > 0 && rateSetup.Tables[0].Rows.Count > 0)
        {
            DataRow dRwTemp = rateSetup.Tables[0].Rows[0];
            TaxRate = Convert.ToDouble(dRwTemp["SRate"]);
            EduRate = Convert.ToDouble(dRwTemp["ECRate"]);
            HeduRate = Convert.ToDouble(dRwTemp["HECRate"]);

            double grossAmount = Amount;
            double eduRate = EduRate + HeduRate;
            // This is the cess contained in the gross. With ECRate 2 and HECRate 1 the combined
            // rate is 3, and for Amount 1030 this gives 1030 - 103000/103 = 30.
            double EducessAmt = grossAmount - ((100 * grossAmount) / (100 + eduRate));
            double EduAmount = 0.0, HEduAmount = 0.0;
            // The combined cess is shared in proportion to the two rates, so 30 becomes 20 and 10.
            // The guards skip the division when a rate is zero.
            if (EduRate > 0)
                EduAmount = EducessAmt * EduRate / eduRate;
            if (HeduRate > 0)
                HEduAmount = EducessAmt * HeduRate / eduRate;

            // Cess parts are rounded before the subtraction so that base plus rounded cess adds
            // back to a whole-number Amount: 1030 - (20 + 10) = 1000.
            double TRamt = Math.Round(grossAmount - (Math.Round(EduAmount) + Math.Round(HEduAmount)));
            double SurAmt = 0;

            // The TaxRate share of the base is also taken as included. With TaxRate 10, 1000 -
            // 100000/110 = 90.909, which rounds to 91; with TaxRate 0 the share stays 0.
            if (TaxRate != 0)
            {
                double tempPer1, tempPer2;
                tempPer1 = 100 * TRamt;
                tempPer2 = 100 + TaxRate;
                SurAmt = Math.Round(TRamt) - (tempPer1 / tempPer2);
                SurAmt = Math.Round(SurAmt);
            }

            //setting taxable amount after adjustment
            TRamt = Math.Round(TRamt);
            // Base left after the TaxRate share is 1000 - 91 = 909. Both operands are whole
            // numbers, so FinalTRAmt + SurAmt always equals TRamt.
            double FinalTRAmt = TRamt - SurAmt;

            EduAmount = Math.Round(EduAmount);
            HEduAmount = Math.Round(HEduAmount);

            SurAmt = Math.Round(SurAmt);
            FinalTRAmt = Math.Round(FinalTRAmt);

            BifDataAmt[0] = FinalTRAmt;
            BifDataAmt[1] = SurAmt;
            BifDataAmt[2] = EduAmount;
            BifDataAmt[3] = HEduAmount;
            // In the example the sum is 909 + 91 + 20 + 10 = 1030. It equals Amount whenever
            // Amount is whole; a fractional Amount can differ by the rounding, and Math.Round here
            // rounds halves to even.
            BifDataAmt[4] = FinalTRAmt + SurAmt + EduAmount + HEduAmount;
        }

        return BifDataAmt;

    }



    #endregion






    #region NAME: findcombotext and findcombovalue
    /// <summary>
    /// Returns the index of the first item whose Text equals st, ignoring surrounding spaces and
    /// letter case, and selects that item when bl is true. A miss also returns 0, which cannot be
    /// told apart from a match on the first item, and leaves the selection unchanged; st must not
    /// be null.
    /// </summary>
    public int findcombotext(DropDownList lst, string st, bool bl)
    {
        for (int i = 0; i < lst.Items.Count; i++)
        {
            if (lst.Items[i].Text.Trim().ToUpper() == st.Trim().ToUpper())
            {
                if (bl == true)
                {
                    lst.SelectedIndex = i;
                }
                return i;
            }
        }
        return 0;
    }
    /// <summary>
    /// Same search as findcombotext, but it compares item Value instead of Text and has the same 0
    /// result on a miss.
    /// </summary>
    public int findcombovalue(DropDownList lst, string st, bool bl)
    {
        for (int i = 0; i < lst.Items.Count; i++)
        {
            if (lst.Items[i].Value.Trim().ToUpper() == st.Trim().ToUpper())
            {
                if (bl == true)
                {
                    lst.SelectedIndex = i;
                }
                return i;
            }
        }
        return 0;
    }



    /// <summary>
    /// Unlike the DropDownList overloads, this does not stop at the first match. With bl true it
    /// marks every item whose Value matches as selected, and it returns 0 in every case.
    /// </summary>
    public int findcombovalue(RadioButtonList lst, string st, bool bl)
    {
        for (int i = 0; i < lst.Items.Count; i++)
        {
            if (lst.Items[i].Value.Trim().ToUpper() == st.Trim().ToUpper())
            {
                if (bl == true)
                {
                    lst.Items[i].Selected = true;
                }
            }
        }
        return 0;
    }

    #endregion
    /// <summary>
    /// Hooks the client date-entry functions to the box's focus, blur, key-up and key-down events,
    /// passing each one the box's ClientID as a quoted string. It also sizes the box to 11
    /// characters.
    /// </summary>
    public void SetDateText(TextBox txtDateText)
    {
        txtDateText.Attributes.Add("onfocus", "dateonfocus('" + txtDateText.ClientID + "')");
        txtDateText.Attributes.Add("onblur", "dateonleave('" + txtDateText.ClientID + "')");
        txtDateText.Columns = 11;
        txtDateText.Attributes.Add("onkeyup", "enterdata('" + txtDateText.ClientID + "')");
        txtDateText.Attributes.Add("onkeydown", "beforeenter('" + txtDateText.ClientID + "')");
    }
    /// <summary>
    /// Wiring is the same, but the caller's script runs on blur after dateonleave, joined with a
    /// semicolon, so onblurevent must be a complete script statement.
    /// </summary>
    public void SetDateText(TextBox txtDateText, string onblurevent)
    {
        txtDateText.Attributes.Add("onfocus", "dateonfocus('" + txtDateText.ClientID + "')");
        txtDateText.Attributes.Add("onblur", "dateonleave('" + txtDateText.ClientID + "');" + onblurevent);
        txtDateText.Columns = 11;
        txtDateText.Attributes.Add("onkeyup", "enterdata('" + txtDateText.ClientID + "')");
        txtDateText.Attributes.Add("onkeydown", "beforeenter('" + txtDateText.ClientID + "')");
    }
    /// <summary>
    /// Returning the client function's result from onkeypress lets that function cancel the
    /// keystroke by returning false.
    /// </summary>
    public void SetAmountText(TextBox txtAmountText)
    {
        txtAmountText.Attributes.Add("onkeypress", "return check_Amt_keypress();");
    }
    /// <summary>
    /// Uses the same cancel-on-false mechanism as SetAmountText, with the digit check.
    /// </summary>
    public void SetDigitText(TextBox txtDigitText)
    {
        txtDigitText.Attributes.Add("onkeypress", "return check_digit_keypress();");
    }

    public void ComboSelection(DropDownList Ddl)
    {
        Ddl.Attributes.Add("onfocus", "return comboSelection()");
        Ddl.Attributes.Add("onkeyup", "return comboSelection()");
        Ddl.Attributes.Add("onblur", "return comboSelection()");
    }


    /// <summary>
    /// Binds a list box, hidden through CSS visibility, to dtbl and wires its key and blur events
    /// together with the text box's focus event. ClientIDs go into these handlers unquoted, unlike
    /// in SetDateText. Rows are sorted by DataTextField, and rows whose text is an empty string are
    /// filtered out. The sort and filter are set on dtbl.DefaultView itself, so any other binding
    /// to the table's default view sees them too.
    /// </summary>
    public void setAutoFill(TextBox tbx, ListBox lbx, HiddenField HdnName, DataTable dtbl, string DataTextField, string DataValueField, System.Web.UI.Control focusControl, string eventAfterBlur)
    {
        lbx.Style.Add("visibility", "hidden");
        tbx.Attributes.Add("onfocus", "return aflSetBox(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
        lbx.Attributes.Add("onkeydown", "return aflstkeydown(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
        lbx.Attributes.Add("onblur", "return aflstblur(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ");" + eventAfterBlur);
        DataView dv = dtbl.DefaultView;
        dv.Sort = DataTextField;
        dv.RowFilter = DataTextField + "<>''";
        lbx.DataTextField = DataTextField;
        lbx.DataValueField = DataValueField;
        lbx.DataSource = dv;
        lbx.DataBind();
    }
    #region Fuction Block RupeeInWords
    public string RupeeInWords(decimal value)
    { return Towords(value); }
    #endregion

    /// <summary>
    /// Slot 0 holds a single space, so a zero digit adds only whitespace and the built word string
    /// has to be trimmed.
    /// </summary>
    private void SetArray()
    {
        Dol[0] = " ";
        Dol[1] = "ONE";
        Dol[2] = "TWO";
        Dol[3] = "THREE";
        Dol[4] = "FOUR";
        Dol[5] = "FIVE";
        Dol[6] = "SIX";
        Dol[7] = "SEVEN";
        Dol[8] = "EIGHT";
        Dol[9] = "NINE";
        Dol[10] = "TEN";
        Dol[11] = "ELEVEN";
        Dol[12] = "TWELVE";
        Dol[13] = "THIRTEEN";
        Dol[14] = "FOURTEEN";
        Dol[15] = "FIFTEEN";
        Dol[16] = "SIXTEEN";
        Dol[17] = "SEVENTEEN";
        Dol[18] = "EIGHTEEN";
        Dol[19] = "NINETEEN";
        Dol[20] = "TWENTY";
        Dol[30] = "THIRTY";
        Dol[40] = "FORTY";
        Dol[50] = "FIFTY";
        Dol[60] = "SIXTY";
        Dol[70] = "SEVENTY";
        Dol[80] = "EIGHTY";
        Dol[90] = "NINETY";
    }

    /// <summary>
    /// Spells 0 to 99. Values up to 20 are a direct lookup; larger values are the tens word plus
    /// the units word, read from the first and second digits, so 45 gives FORTY FIVE. An exact ten
    /// such as 30 picks up the space in slot 0 as its units word. Only two digits are read, so num
    /// must be below 100.
    /// </summary>
    private string SetDigit(int num)
    {
        string str = "", vn = "", gn = "";
        if (num <= 20)
            str = Dol[num].ToString();
        else
        {
            vn = num.ToString().Substring(0, 1);
            gn = num.ToString().Substring(1, 1);
            str = Dol[Convert.ToInt16(vn) * 10];
            str = str + " " + Dol[Convert.ToInt16(gn)];
        }
        return str;
    }

    /// <summary>
    /// Spells the integer part of Num on the Indian scale: crore (ten million), lakh (hundred
    /// thousand), thousand, hundred and a last two digits. The decimal part is cut off at '.', not
    /// rounded, so 99.99 is spelled NINETY NINE. Zero gives an empty string, because the space from
    /// slot 0 is removed by the final trim.
    /// </summary>
    public string Towords(decimal Num)
    {
        SetArray();
        string output = ""; string WordNm = ""; string modecal = ""; string lnStr = "";
        int fl = 0;
        modecal = Convert.ToString(Num);
        //DROPPING THE DECIMAL PART
        int azx = modecal.IndexOf(".", 0);
        if (azx > 0)
        {
            modecal = modecal.Substring(0, azx);
        }
        //END
        int lnStr1 = modecal.Length;
        lnStr = modecal;
        // With more than nine digits, everything above the last seven digits is the crore count.
        // That count is spelled with the same switch and followed by CRORE, so for 12345678901 the
        // count 1234 becomes ONE THOUSAND TWO HUNDRED THIRTY FOUR CRORE.
        if (modecal.Length > 9)
        {
            modecal = modecal.Substring(0, lnStr1 - 7);
            lnStr1 = modecal.Length;
            do
            {
                #region SWITCH BLOCK FOR CONVERTING TO WORDS
                // The case is picked by how many digits are left. Each case spells the leading
                // group and keeps the remainder, whose text loses its leading zeros, so empty
                // groups are skipped: 100005 gives ONE LAKH and then FIVE. Cases 1 and 2 clear the
                // text, which ends the loop.
                switch (lnStr1)
                {
                    case 8:
                    case 9:
                        fl = Convert.ToInt32(modecal) / 10000000;
                        WordNm = WordNm + " " + SetDigit(fl) + " CRORE ";
                        modecal = Convert.ToString(Convert.ToInt32(modecal) % 10000000);
                        break;
                    case 7:
                    case 6:
                        fl = Convert.ToInt32(modecal) / 100000;
                        WordNm = WordNm + " " + SetDigit(fl) + " LAKH ";
                        modecal = Convert.ToString(Convert.ToInt32(modecal) % 100000);
                        break;
                    case 5:
                    case 4:
                        fl = Convert.ToInt32(modecal) / 1000;
                        WordNm = WordNm + " " + SetDigit(fl) + " THOUSAND ";
                        modecal = Convert.ToString(Convert.ToInt32(modecal) % 1000);
                        break;
                    case 3:
                        fl = Convert.ToInt32(modecal) / 100;
                        WordNm = WordNm + " " + SetDigit(fl) + " HUNDRED ";
                        modecal = Convert.ToString(Convert.ToInt32(modecal) % 100);
                        break;
                    case 2:
                        fl = Convert.ToInt16(modecal);
                        WordNm = WordNm + " " + SetDigit(fl) + " ";
                        modecal = "";
                        break;
                    case 1:
                        fl = Convert.ToInt16(modecal) / 1;
                        WordNm = WordNm + " " + SetDigit(fl) + " ";
                        modecal = "";
                        break;
                    default:
                        break;
                #endregion
                }
                lnStr1 = modecal.Length;
            }
            while (lnStr1 > 0);
            WordNm += " CRORE ";
        }
        //LNSTR DECLARED FOR CHECKING THE CRORE BLOCK
        if (lnStr.Length > 9)
            modecal = Convert.ToString(Convert.ToInt32(lnStr.Substring(lnStr.Length - 7)));
        // For long numbers modecal now holds the last seven digits as parsed. Leading zeros are
        // gone, and seven zeros become 0, which adds nothing.
        lnStr1 = modecal.Length;
        do
        {
            #region SWITCH BLOCK FOR CONVERTING TO WORDS
            // Trace for 1234567: seven digits give TWELVE LAKH, the remainder 34567 gives THIRTY
            // FOUR THOUSAND, 567 gives FIVE HUNDRED and 67 gives SIXTY SEVEN. Groups end up
            // separated by double spaces, because only the two ends are trimmed.
            switch (lnStr1)
            {
                case 8:
                case 9:
                    fl = Convert.ToInt32(modecal) / 10000000;
                    WordNm = WordNm + " " + SetDigit(fl) + " CRORE ";
                    modecal = Convert.ToString(Convert.ToInt32(modecal) % 10000000);
                    break;
                case 7:
                case 6:
                    fl = Convert.ToInt32(modecal) / 100000;
                    WordNm = WordNm + " " + SetDigit(fl) + " LAKH ";
                    modecal = Convert.ToString(Convert.ToInt32(modecal) % 100000);
                    break;
                case 5:
                case 4:
                    fl = Convert.ToInt32(modecal) / 1000;
                    WordNm = WordNm + " " + SetDigit(fl) + " THOUSAND ";
                    modecal = Convert.ToString(Convert.ToInt32(modecal) % 1000);
                    break;
                case 3:
                    fl = Convert.ToInt32(modecal) / 100;
                    WordNm = WordNm + " " + SetDigit(fl) + " HUNDRED ";
                    modecal = Convert.ToString(Convert.ToInt32(modecal) % 100);
                    break;
                case 2:
                    fl = Convert.ToInt16(modecal);
                    WordNm = WordNm + " " + SetDigit(fl) + " ";
                    modecal = "";
                    break;
                case 1:
                    fl = Convert.ToInt16(modecal) / 1;
                    WordNm = WordNm + " " + SetDigit(fl) + " ";
                    modecal = "";
                    break;
                default:
                    break;
            #endregion
            }
            lnStr1 = modecal.Length;
        }
        while (lnStr1 > 0);
        output = WordNm.Trim();
        return output.Trim();
    }

    /// <summary>
    /// Gives the position of the first fndst in str1, or -1 when it is absent;
    /// string.IndexOf(string) compares using the current culture.
    /// </summary>
    private int give_start(string str1, string fndst)
    {
        return str1.IndexOf(fndst);
    }
}

/// <summary>
/// DB Class;
/// </summary>
public class dbclass
{
    /// <summary>
    /// These fields are static, so one set is shared by all requests in the application domain.
    /// Nothing in this class assigns them, so each stays null until some other code sets it.
    /// </summary>
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstTax;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstTds;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstFbt;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstSer;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstVat;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstRoc;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstCma;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstChk;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstBal;
    public static Microsoft.Practices.EnterpriseLibrary.Data.Database dbstOff;

    public dbclass()
    {
    }
}

public class DataConn
{
    /// <summary>
    /// No constructor sets this field; only initDATA assigns it.
    /// </summary>
    public Microsoft.Practices.EnterpriseLibrary.Data.Database entDb;
    private CalriMex.CommFunctions.dataConnSQL dcnnn;

    public int IsOnline
    {
        get
        {
            if (CalriMex.CoSettings.IsOnline)
                return 1;
            return 0;
        }
    }

    private void SetSoftwareDataBaseName(CalriMex.CommFunctions.sSoftwares sw, int Yr)
    {
        dcnnn = new CalriMex.CommFunctions.dataConnSQL(sw, Yr);
    }

    private void initDATA()
    {
        entDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    }

    public DataConn()
    {
        // Uses software 0 and year 0, the same pair that getBifurcatedAmount passes.
        dcnnn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
    }

    /// <summary>
    /// Reads the year from the session key AssYear, so this constructor needs a live HttpContext
    /// with session state. Convert.ToInt32 turns a missing value into 0.
    /// </summary>
    public DataConn(CalriMex.CommFunctions.sSoftwares sw)
    {
        int AssYear = Convert.ToInt32(HttpContext.Current.Session["AssYear"]);
        SetSoftwareDataBaseName(sw, AssYear);
    }

    public DataConn(CalriMex.CommFunctions.sSoftwares sw, short Yr)
    {
        SetSoftwareDataBaseName(sw, Yr);
    }

    /// <summary>
    /// Despite its name, this overload compares item Text, like Challan.findcombotext. It returns 0
    /// both for a miss and for a match on the first item.
    /// </summary>
    public int findcombovalue(DropDownList lst, string st, bool bl)
    {
        for (int i = 0; i < lst.Items.Count; i++)
        {
            if (lst.Items[i].Text.Trim().ToUpper() == st.Trim().ToUpper())
            {
                if (bl == true)
                {
                    lst.SelectedIndex = i;
                }
                return i;
            }
        }
        return 0;
    }

    public int ExecNonQry(string SpName, string pareMeter, params object[] PmValues)
    {
        return dcnnn.ExecNonQry(SpName, pareMeter, PmValues);
    }

    /// <summary>
    /// Runs raw command text, so the caller builds the whole query string.
    /// </summary>
    public int ExecNonQry(string Query)
    {
        return dcnnn.ExecNonQryText(Query);
    }

    public DataSet FillDataset(string SpName, string pareMeter, params object[] PmValues)
    {
        return dcnnn.FillDataset(SpName, pareMeter, PmValues);
    }

    public DataSet FillDataset(string SpName)
    {
        return dcnnn.FillDataset(SpName);
    }

    public DataSet FillDataset(string Query, CommandType typ)
    {
        return dcnnn.FillDataset(Query, typ);
    }

    /// <summary>
    /// Each register overload calls uspGetChallanRegister with the user, the online flag and the
    /// current association id, and adds only the filter parameters it takes.
    /// </summary>
    public DataSet FillChallanRegister(int userId)
    {
        return dcnnn.FillDataset("uspGetChallanRegister", "@userid~@IsOnline~@cmsassid", new object[] { userId, IsOnline, CalriMex.CoUserSettings.UserAssociationId });
    }

    public DataSet FillChallanRegister(int userId, CalriMex.CommFunctions.sSoftwares sw)
    {
        // Software 0 sends no @SoftNo; any other value is sent as its number.
        if (sw == 0)
            return dcnnn.FillDataset("uspGetChallanRegister", "@userid~@IsOnline~@cmsassid", new object[] { userId, IsOnline, CalriMex.CoUserSettings.UserAssociationId });
        else
            return dcnnn.FillDataset("uspGetChallanRegister", "@userid~@SoftNo~@IsOnline~@cmsassid", new object[] { userId, Convert.ToInt32(sw), IsOnline, CalriMex.CoUserSettings.UserAssociationId });
    }

    public DataSet FillChallanRegister(int userId, string FormNo)
    {
        return dcnnn.FillDataset("uspGetChallanRegister", "@userid~@FormNo~@IsOnline~@cmsassid", new object[] { userId, FormNo, IsOnline, CalriMex.CoUserSettings.UserAssociationId });
    }

    public DataSet FillChallanRegister(int userId, string FormNo, string DdrCode)
    {
        return dcnnn.FillDataset("uspGetChallanRegister", "@userid~@FormNo~@DrCode~@IsOnline~@cmsassid", new object[] { userId, FormNo, DdrCode, IsOnline, CalriMex.CoUserSettings.UserAssociationId });
    }

    /// <summary>
    /// Returns null when no row of the user's register (the challans of the parties given to the user) matches the challan id.
    /// </summary>
    public DataRow FillChallanRegister(int userId, int ChallanId)
    {
        DataSet ds = dcnnn.FillDataset("uspGetChallanRegister", "@userid~@Chid~@IsOnline~@cmsassid", new object[] { userId, ChallanId, IsOnline, CalriMex.CoUserSettings.UserAssociationId });
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0];
        return null;
    }

    /// <summary>
    /// Builds an empty row shaped like the register result. It asks for user -1, copies only the
    /// columns of the first table, and fills nullable columns with DBNull and all others with 1.
    /// The row is detached, so the caller must add it to a table if one is needed. The query must
    /// return at least one table, or dtBlank stays null.
    /// </summary>
    public DataRow FillBlankChallanRegister()
    {
        DataTable dtBlank = null;
        DataSet ds = FillChallanRegister(-1);
        if (ds.Tables.Count > 0)
            dtBlank = ds.Tables[0].Clone();
        DataRow drBlank = dtBlank.NewRow();
        for (int i = 0; i < dtBlank.Columns.Count; i++)
        {
            if (dtBlank.Columns[i].AllowDBNull)
                drBlank[i] = DBNull.Value;
            else
                drBlank[i] = 1;
        }
        return drBlank;
    }

    /// <summary>
    /// Returns the first deductor row for the code, or null when no row comes back.
    /// </summary>
    public DataRow FillDeductorData(string DdrCode)
    {
        DataSet ds = dcnnn.FillDataset("DeductorDetail", "@DeductorCode", new object[] { DdrCode });
        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            return ds.Tables[0].Rows[0];
        return null;
    }

    /// <summary>
    /// Works the same as Challan.setAutoFill, including setting the sort and filter on
    /// dtbl.DefaultView.
    /// </summary>
    public void setAutoFill(TextBox tbx, ListBox lbx, HiddenField HdnName, DataTable dtbl, string DataTextField, string DataValueField, System.Web.UI.Control focusControl, string eventAfterBlur)
    {
        lbx.Style.Add("visibility", "hidden");
        tbx.Attributes.Add("onfocus", "return aflSetBox(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
        lbx.Attributes.Add("onkeydown", "return aflstkeydown(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
        lbx.Attributes.Add("onblur", "return aflstblur(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ");" + eventAfterBlur);
        DataView dv = dtbl.DefaultView;
        dv.Sort = DataTextField;
        dv.RowFilter = DataTextField + "<>''";
        lbx.DataTextField = DataTextField;
        lbx.DataValueField = DataValueField;
        lbx.DataSource = dv;
        lbx.DataBind();
    }
}
