/*
 * Connects ASP.NET Web Forms controls to client-side script helpers and supplies small conversion
 * routines used by the pages. Many methods first call IncludeJs, which registers the shared script
 * include and resets jsPagePath to the application root, and then write onclick, onblur, onkeydown
 * or similar attributes that call script functions with the controls' client IDs and that base
 * path. Because the constructors set jsPagePath to a relative "../" chain and IncludeJs overwrites
 * it, the path a method sees depends on whether IncludeJs already ran on the same instance.
 * Alongside the wiring sit list lookups, Y/N check-list strings, date conversions for database
 * values, a number-to-words routine on the lakh and crore scale, folder creation and query-string
 * encryption wrappers. SetForCMSWindow builds an encrypted query from stored settings and attaches
 * the resulting link to a button, link button or hyperlink.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Collections.Specialized;
using CalriMex.Function;
using System.Web;

namespace CalriMex.CommFunctions
{
    /// <summary>
    /// An instance holds only jsPagePath, so one instance can serve a whole page; after the first
    /// method that calls IncludeJs, every later call on the same instance uses the root URL rather
    /// than the constructor's relative depth.
    /// </summary>
    public class frontEndFunctions
    {
        /// <summary>
        /// Prefix for script and dialog paths. The default constructor sets "../", the int
        /// constructor appends "../" once per level, and IncludeJs replaces the value with
        /// ctrl.ResolveUrl("~/").
        /// </summary>
        private string jsPagePath;

        /// <summary>
        /// Does not call IncludeJs, so the licence page path uses whatever jsPagePath holds at that
        /// moment. With the default constructor and no earlier IncludeJs call, SwId 5 gives
        /// "../Master/Licence/FrmSwLicence.aspx?" followed by the encrypted form of "chSwId=5". The
        /// trailing return false keeps the button from posting back.
        /// </summary>
        public void SecurityCheckWindow(WebControl Btn, int SwId)
        {
            string cPath = jsPagePath + "Master/Licence/FrmSwLicence.aspx";
            string qs = "chSwId=" + SwId.ToString();
            //Encrypting Querystring
            qs = new frontEndFunctions().FQSEncrypt(qs);
            cPath = cPath + "?" + qs;
            // The URL is placed inside single quotes in the script, so it must not contain a
            // single quote; the dialog size and flags are fixed here.
            Btn.Attributes.Add("onclick", "window.showModalDialog('" + cPath + "','SecurityCheck','dialogHeight=550px;dialogWidth=750px;status=no;help=no;');return false;");
        }
        /// <summary>
        /// Adds a tip viewer call ahead of the button's own click script, but only when the tip is
        /// enabled for the user. The viewer path is resolved from the button, so jsPagePath plays
        /// no part here.
        /// </summary>
        public void setSoftwareTip(WebControl cButton, int tipNo)
        {
            IncludeJs(cButton);
            // When getTipSetting returns false, the button's onclick is left as it was, but the
            // script include registered just above stays in place.
            if (UserPermission.getTipSetting(tipNo))
            {
                string swO = "";
                // On the first request the existing onclick is kept and appended after the tip
                // call. On a postback it is not read, so the handler becomes the tip call followed
                // by return false. Example: onclick "doSave();" with tip 3 becomes
                // "setSoftTipViewer('<resolved>/Master/Forms/frmTipViewer.aspx?tipId=3');doSave();
                // ".
                if (!cButton.Page.IsPostBack)
                {
                    swO = cButton.Attributes["onclick"] + " ";
                }
                // A missing handler reads as null plus a space, which trims to empty, so it falls
                // back to return false and the button does not post back by itself.
                if (swO.Trim() == "") swO = "return false;";
                string cPath = cButton.ResolveUrl("~/Master/Forms/frmTipViewer.aspx") + "?tipId=" + tipNo.ToString();
                // Attributes.Add with a key that already exists replaces its value, so the
                // composed string becomes the whole onclick.
                cButton.Attributes.Add("onclick", "setSoftTipViewer('" + cPath + "');" + swO);
            }
        }
        /// <summary>
        /// Label overload: it passes mode 3 and the label's client ID to chkPanTaninDB, and the
        /// two-control overloads below pass mode 1 and an empty label instead. The hidden box's
        /// client ID tells the script where the number is, and the status page is resolved from the
        /// button, so jsPagePath is not used.
        /// </summary>
        public void SetPanValidButtion(WebControl Btn, WebControl txtHdn, WebControl label, string sType)
        {
            string cPath = Btn.ResolveUrl("~/Master/Forms/getPanTanStatus.aspx");
            Btn.Attributes.Add("onclick", "chkPanTaninDB('" + cPath + "','" + txtHdn.ClientID + "','PAN',3,'" + label.ClientID + "');return false;");
            Btn.ToolTip = "Check for PAN on SELVOTEC Database";
        }
        /// <summary>
        /// Same wiring as the PAN label overload, with 'TAN' as the kind argument.
        /// </summary>
        public void SetTanValidButtion(WebControl Btn, WebControl txtHdn, WebControl label, string sType)
        {
            string cPath = Btn.ResolveUrl("~/Master/Forms/getPanTanStatus.aspx");
            Btn.Attributes.Add("onclick", "chkPanTaninDB('" + cPath + "','" + txtHdn.ClientID + "','TAN',3,'" + label.ClientID + "');return false;");
            Btn.ToolTip = "Check for TAN on SELVOTEC Database";
        }
        /// <summary>
        /// Mode 1 variant: the script receives an empty string where the label ID would go.
        /// </summary>
        public void SetPanValidButtion(WebControl Btn, WebControl txtHdn, string sType)
        {
            string cPath = Btn.ResolveUrl("~/Master/Forms/getPanTanStatus.aspx");
            Btn.Attributes.Add("onclick", "chkPanTaninDB('" + cPath + "','" + txtHdn.ClientID + "','PAN',1,'');return false;");
            Btn.ToolTip = "Check for PAN on SELVOTEC Database";
        }
        /// <summary>
        /// Mode 1 TAN variant, matching the PAN one above.
        /// </summary>
        public void SetTanValidButtion(WebControl Btn, WebControl txtHdn, string sType)
        {
            string cPath = Btn.ResolveUrl("~/Master/Forms/getPanTanStatus.aspx");
            Btn.Attributes.Add("onclick", "chkPanTaninDB('" + cPath + "','" + txtHdn.ClientID + "','TAN',1,'');return false;");
            Btn.ToolTip = "Check for TAN on SELVOTEC Database";
        }
        /// <summary>
        /// One folder of depth by default. The product and DataBases constructors chain here, so
        /// jsPagePath is "../" whatever they are given.
        /// </summary>
        public frontEndFunctions()
        {
            jsPagePath = "../";
        }
        // The depth of the page's folder below the root, by name (034's Rvat_09; its twin Rvat_09A, in the same
        // folder, passes 2).
        public enum LevelType { ExchangeSja = 2 }
        /// <summary>
        /// Casts the enum to its number and goes through the int constructor, so ExchangeSja yields
        /// "../../".
        /// </summary>
        public frontEndFunctions(LevelType Lavel) : this((int)Lavel) { }
        // The city import's depth (~/Master/CommonBankMaster/ImportCityNew.aspx).
        public enum TypeSalFis { Center = 2 }
        /// <summary>
        /// Center is 2, so this also yields "../../".
        /// </summary>
        public frontEndFunctions(TypeSalFis Lavel) : this((int)Lavel) { }
        /// <summary>
        /// Chains to the default constructor, so jsPagePath is "../" for every product value.
        /// </summary>
        public frontEndFunctions(dataConnSQL.ProductType product) : this() { }
        // The database a page names (035's TMPL login: the common one); the page's depth stays the default.
        public enum DataBases { COMPUDATA = 0 }
        public frontEndFunctions(DataBases db) : this() { }
        /// <summary>
        /// Does not chain to the default constructor, so jsPagePath starts as null; concatenating
        /// null with "../" gives "../" on the first pass. Example: 3 gives "../../../". A value of
        /// 0 or below leaves the field null until IncludeJs sets it.
        /// </summary>
        public frontEndFunctions(int Lavel)
        {
            for (int i = 0; i < Lavel; i++)
            {
                jsPagePath += "../";
            }
        }
        /// <summary>
        /// Registers ~/Master/JsDateScript.js under the key MstJS. The check means repeated calls
        /// on one page add the include only once. It then sets jsPagePath to the application root
        /// as resolved for ctrl, which overrides the constructor's depth for every later call on
        /// this instance.
        /// </summary>
        public void IncludeJs(Control ctrl)
        {
            if (!ctrl.Page.ClientScript.IsClientScriptIncludeRegistered("MstJS"))
            {
                ctrl.Page.ClientScript.RegisterClientScriptInclude("MstJS", ctrl.ResolveUrl("~/Master/JsDateScript.js"));
            }
            jsPagePath = ctrl.ResolveUrl("~/");
        }
        /// <summary>
        /// Linear search that compares trimmed, upper-cased item text with st; the first match
        /// wins, and when bl is true that item also becomes SelectedIndex. No match returns 0, the
        /// same value as a match on the first item, and leaves the selection unchanged. Example: st
        /// " delhi " matches the text "Delhi" at index 2, so the method returns 2.
        /// </summary>
        public int findcombotext(DropDownList lst, string st, bool bl)
        {
            IncludeJs(lst);
            int lop;
            for (lop = 0; lop < lst.Items.Count; lop++)
            {
                if (lst.Items[lop].Text.Trim().ToUpper() == st.Trim().ToUpper())
                {
                    if (bl == true)
                    {
                        lst.SelectedIndex = lop;
                    }
                    return (lop);
                }
            }
            return (0);
        }
        /// <summary>
        /// The format string serves both as the pattern passed to setTextFormat and as the width:
        /// MaxLength and Columns take its length, so "99/99" allows five characters. The keydown
        /// handler returns the script's result, which lets it cancel a key.
        /// </summary>
        public void SetTextFormat(TextBox txt, string sFormat)
        {
            IncludeJs(txt);
            txt.Attributes.Add("onkeydown", "return setTextFormat('" + txt.ClientID + "','" + sFormat + "')");
            txt.MaxLength = sFormat.Length;
            txt.Columns = sFormat.Length;
        }
        /// <summary>
        /// Same search as findcombotext but on item values, e.g. st " mh" finds value "MH"; not
        /// found also returns 0.
        /// </summary>
        public int findcombovalue(DropDownList lst, string st, bool bl)
        {
            IncludeJs(lst);
            int lop;
            for (lop = 0; lop < lst.Items.Count; lop++)
            {
                if (lst.Items[lop].Value.Trim().ToUpper() == st.Trim().ToUpper())
                {
                    if (bl == true)
                    {
                        lst.SelectedIndex = lop;
                    }
                    return (lop);
                }
            }
            return (0);
        }
        /// <summary>
        /// Sets the matching item's Selected flag instead of SelectedIndex and does not clear the
        /// flags of other items. Not found returns 0, as in the list versions.
        /// </summary>
        public int findcombovalue(RadioButtonList lst, string st, bool bl)
        {
            IncludeJs(lst);
            int lop;
            for (lop = 0; lop < lst.Items.Count; lop++)
            {
                if (lst.Items[lop].Value.Trim().ToUpper() == st.Trim().ToUpper())
                {
                    if (bl == true)
                    {
                        lst.Items[lop].Selected = true;
                    }
                    return (lop);
                }
            }
            return (0);
        }
        /// <summary>
        /// isOverWrite is written into the script as a bare number, so whatever int is passed
        /// reaches copyTextFromTo unchanged; the copy runs when the source box loses focus.
        /// </summary>
        public void CopyOnBlur(TextBox txtCFrom, TextBox txtCTo, int isOverWrite)
        {
            IncludeJs(txtCFrom);
            txtCFrom.Attributes.Add("onblur", "copyTextFromTo('" + txtCFrom.ClientID + "','" + txtCTo.ClientID + "'," + isOverWrite.ToString() + ")");
        }
        /// <summary>
        /// Columns 11 matches the width of a dd-MMM-yyyy date, the format setDateInBox writes.
        /// Focus, blur, keyup and keydown each get their own date script.
        /// </summary>
        public void SetDateText(TextBox txtDateText)
        {
            IncludeJs(txtDateText);
            txtDateText.Attributes.Add("onfocus", "dateonfocus('" + txtDateText.ClientID + "')");
            txtDateText.Attributes.Add("onblur", "dateonleave('" + txtDateText.ClientID + "')");
            txtDateText.Columns = 11;
            txtDateText.Attributes.Add("onkeyup", "enterdata('" + txtDateText.ClientID + "')");
            txtDateText.Attributes.Add("onkeydown", "beforeenter('" + txtDateText.ClientID + "')");
        }
        /// <summary>
        /// As above, except onblurevent is appended after dateonleave, so it runs after the date
        /// script on blur and must be a valid script statement.
        /// </summary>
        public void SetDateText(TextBox txtDateText, string onblurevent)
        {
            IncludeJs(txtDateText);
            txtDateText.Attributes.Add("onfocus", "dateonfocus('" + txtDateText.ClientID + "')");
            txtDateText.Attributes.Add("onblur", "dateonleave('" + txtDateText.ClientID + "');" + onblurevent);
            txtDateText.Columns = 11;
            txtDateText.Attributes.Add("onkeyup", "enterdata('" + txtDateText.ClientID + "')");
            txtDateText.Attributes.Add("onkeydown", "beforeenter('" + txtDateText.ClientID + "')");
        }
        /// <summary>
        /// Returns a fresh single-column table named Desig with nine designation rows, ready to
        /// bind to a list.
        /// </summary>
        public DataTable GetDesignationTable()
        {
            DataTable dt = new DataTable("Desig");
            dt.Columns.Add("Des");
            dt.Rows.Add(new string[] { "Proprietor" });
            dt.Rows.Add(new string[] { "Managing Partner" });
            dt.Rows.Add(new string[] { "Managing Director" });
            dt.Rows.Add(new string[] { "Partner" });
            dt.Rows.Add(new string[] { "Director" });
            dt.Rows.Add(new string[] { "Karta" });
            dt.Rows.Add(new string[] { "Authorised Signatory" });
            dt.Rows.Add(new string[] { "Business Manager" });
            dt.Rows.Add(new string[] { "Trustee" });
            // Only the DefaultView is sorted, and the rows stay in insertion order. Binding to a
            // DataTable goes through its DefaultView, so bound lists show the names
            // alphabetically.
            dt.DefaultView.Sort = "Des";
            return dt;
        }
        /// <summary>
        /// The keydown handler returns the script's result, so check_Amt_keypress decides which
        /// keys the amount box accepts.
        /// </summary>
        public void SetAmountText(TextBox txtAmountText)
        {
            IncludeJs(txtAmountText);
            txtAmountText.Attributes.Add("onkeydown", "return check_Amt_keypress();");
        }
        /// <summary>
        /// The client ID is written without quotes, so the script receives it as an identifier
        /// rather than a string.
        /// </summary>
        public void SetDigitText(TextBox txtDigitText)
        {
            IncludeJs(txtDigitText);
            txtDigitText.Attributes.Add("onkeydown", "return check_digit_keypress(" + txtDigitText.ClientID + ");");
        }
        public void SetTitleCase(TextBox txtN)
        {
            IncludeJs(txtN);
            txtN.Attributes.Add("onblur", "toTitleCase('" + txtN.ClientID + "')");
        }
        /// <summary>
        /// Applies the single-box version to each box, and an empty call returns without
        /// registering the script.
        /// </summary>
        public void SetTitleCase(params TextBox[] txtCtrl)
        {
            if (txtCtrl.Length == 0) return;
            foreach (TextBox txtN in txtCtrl)
            {
                SetTitleCase(txtN);
            }
        }
        /// <summary>
        /// The same comboSelection call is bound to focus, keyup and blur, and its return value is
        /// handed back to the browser each time.
        /// </summary>
        public void ComboSelection(DropDownList Ddl)
        {
            IncludeJs(Ddl);
            Ddl.Attributes.Add("onfocus", "return comboSelection()");
            Ddl.Attributes.Add("onkeyup", "return comboSelection()");
            Ddl.Attributes.Add("onblur", "return comboSelection()");
        }
        /// <summary>
        /// Builds a type-ahead list: the list box starts hidden, the text box's focus and the
        /// list's keydown and blur handlers share the same four client IDs, and eventAfterBlur runs
        /// after the list's blur script. The list is filled from dtbl sorted by the text column.
        /// </summary>
        public void setAutoFill(TextBox tbx, ListBox lbx, HiddenField HdnName, DataTable dtbl, string DataTextField, string DataValueField, Control focusControl, string eventAfterBlur)
        {
            IncludeJs(tbx);
            lbx.Style.Add("visibility", "hidden");
            tbx.Attributes.Add("onfocus", "return aflSetBox(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
            lbx.Attributes.Add("onkeydown", "return aflstkeydown(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ")");
            lbx.Attributes.Add("onblur", "return aflstblur(" + tbx.ClientID + "," + lbx.ClientID + "," + HdnName.ClientID + "," + focusControl.ClientID + ");" + eventAfterBlur);
            // DefaultView belongs to dtbl itself, so the sort and filter set here stay on the
            // caller's table and affect anything else that reads its DefaultView.
            DataView dvw = dtbl.DefaultView;
            dvw.Sort = DataTextField;
            // Example: DataTextField "Name" gives the filter "Name<>''", which drops rows whose
            // name is an empty string.
            dvw.RowFilter = DataTextField + "<>''";
            lbx.DataTextField = DataTextField;
            lbx.DataValueField = DataValueField;
            lbx.DataSource = dvw;
            lbx.DataBind();
        }
        /// <summary>
        /// Kept as a second name for Towords; the result is the same.
        /// </summary>
        public String RupeeInWords(decimal value)
        {
            return Towords(value);
        }
        /// <summary>
        /// Splits the decimal's text at the point, reads the whole part and, if non-zero, the
        /// fraction through getInWord, and joins them with "Rupee and" and "Paisa". With no
        /// fraction, or a zero fraction such as 12.00, only the whole part is returned.
        /// </summary>
        public String Towords(decimal Num)
        {
            String aa = "";
            String bb = "";

            // The split works on the decimal's string form, so the fraction keeps the digits the
            // value carries, e.g. 1.50m yields "50".
            String[] Scr = Convert.ToString(Num).Split('.');

            aa = getInWord(Convert.ToInt64(Scr[0]));

            // A one-digit fraction is padded on the right, so 123.5 reads the paisa as 50
            // ("Fifty"), not 5. Longer fractions are not cut, so 1.234 reads 234.
            if (Scr.Length > 1 && Convert.ToInt64(Scr[1]) != 0)
                bb = getInWord(Convert.ToInt64(Scr[1].PadRight(2, '0')));

            // The "Zero " fallback applies only when getInWord returns an empty string for the
            // whole part.
            if (!bb.Equals(""))
            {
                if (aa.Equals(""))
                    aa = "Zero ";
                aa = aa + "Rupee and " + bb + " Paisa";
            }
            return aa.Trim();
        }

        /// <summary>
        /// Turns a whole number into words on the Indian scale by walking its digits from the
        /// right. The word is built by prefixing: each step puts its scale word and digit word in
        /// front of what is already there. Example 105: "Five", then the zero tens digit after a
        /// non-zero unit adds "And", then "One Hundred", giving "One Hundred And Five".
        /// </summary>
        private String getInWord(long Num)
        {
            String word = "";

            int len, i;
            int d2 = 0;

            int digit = 0;
            int pnt = 0;
            String place = "";
            String prev = "";

            int workLen;

            word = "";

            String str;
            str = Convert.ToString(Num);

            len = str.Length;

            // i runs from the last character to the first, so the rightmost digit is handled
            // first.
            for (i = len; i > 0; i--)
            {
                // A minus sign is skipped, so -5 reads the same as 5.
                if (str.Substring(i - 1, 1) != "-")
                {
                    digit = Convert.ToInt32(str.Substring(i - 1, 1));
                    // pnt is the 1-based position from the right, e.g. in "123" the 3 is position
                    // 1 and the 1 is position 3.
                    pnt = len - i + 1;
                    switch (pnt)
                    {
                        // Positions read as a single digit: units (1), hundreds (3), thousands
                        // (4), lakhs (6), crores (8) and the same pattern above a crore (10, 11,
                        // 13, 15). Positions past 15 match no case and are not read.
                        case 1:
                        case 3:
                        case 4:
                        case 6:
                        case 8:
                        case 10:
                        case 11:
                        case 13:
                        case 15:
                            // A non-zero digit first puts its scale word in front, e.g. position 4
                            // adds "Thousand". Position 1 has no case here, so place stays empty.
                            if (digit != 0)
                            {
                                switch (pnt)
                                {
                                    case 8:
                                    case 15:
                                        place = "Crore ";
                                        break;
                                    case 3:
                                    case 10:
                                        place = "Hundred ";
                                        break;
                                    case 4:
                                    case 11:
                                        place = "Thousand ";
                                        break;
                                    case 6:
                                    case 13:
                                        place = "Lakh ";
                                        break;
                                }

                                word = place + word;
                            }

                            // A zero writes nothing, except in the units place, where it writes
                            // "Zero " so that the number 0 still reads "Zero". The tens step below
                            // removes that placeholder once a tens digit follows.
                            switch (digit)
                            {
                                case 0:
                                    if (pnt != 1)
                                        place = "";
                                    else
                                        place = "Zero ";
                                    break;
                                case 1:
                                    place = "One ";
                                    break;
                                case 2:
                                    place = "Two ";
                                    break;
                                case 3:
                                    place = "Three ";
                                    break;
                                case 4:
                                    place = "Four ";
                                    break;
                                case 5:
                                    place = "Five ";
                                    break;
                                case 6:
                                    place = "Six ";
                                    break;
                                case 7:
                                    place = "Seven ";
                                    break;
                                case 8:
                                    place = "Eight ";
                                    break;
                                case 9:
                                    place = "Nine ";
                                    break;
                            }

                            word = place + word;
                            break;
                        // Tens positions: tens (2), ten-thousands (5), ten-lakhs (7), ten-crores
                        // (9) and 12 and 14 above.
                        case 2:
                        case 5:
                        case 7:
                        case 9:
                        case 12:
                        case 14:

                            // d2 is the digit just to the right. When it was zero, the unit step
                            // did not add a scale word, so this step adds it. Example 20000:
                            // position 4 is 0 and writes no "Thousand", so position 5 adds
                            // "Thousand" before "Twenty".
                            if (d2 == 0)
                            {
                                switch (pnt)
                                {
                                    case 9:
                                        place = "Crore ";
                                        break;

                                    case 7:
                                    case 14:
                                        if (digit != 0)
                                        {
                                            place = "Lakh ";
                                        }
                                        break;

                                    case 5:
                                    case 12:
                                        if (digit != 0)
                                        {
                                            place = "Thousand ";
                                        }
                                        break;
                                    case 6:
                                    case 8:
                                        break;
                                }

                                word = place + word;
                            }
                            switch (digit)
                            {
                                // A zero tens digit after a non-zero unit writes "And ", as in
                                // 105; after a zero unit it writes nothing.
                                case 0:
                                    if (d2 != 0)
                                        place = "And ";
                                    else
                                        place = "";
                                    break;
                                // A tens digit of 1 combines with the unit word already written.
                                // Substring drops that word plus its space, whose length is 4 for
                                // One, Two and Six, 5 for Four, Five and Nine, and 6 for Three,
                                // Seven and Eight. Example 15: "Five " (5 characters) is cut and
                                // "Fifteen " put in its place. With a zero unit, "Ten " is used.
                                case 1:
                                    switch (d2)
                                    {
                                        case 0: place = "Ten ";
                                            break;
                                        case 1: word = "Eleven " + word.Substring(4);
                                            break;
                                        case 2: word = "Twelve " + word.Substring(4);
                                            break;
                                        case 3: word = "Thirteen " + word.Substring(6);
                                            break;
                                        case 4: word = "Fourteen " + word.Substring(5);
                                            break;
                                        case 5: word = "Fifteen " + word.Substring(5);
                                            break;
                                        case 6: word = "Sixteen " + word.Substring(4);
                                            break;
                                        case 7: word = "Seventeen " + word.Substring(6);
                                            break;
                                        case 8: word = "Eighteen " + word.Substring(6);
                                            break;
                                        case 9: word = "Nineteen " + word.Substring(5);
                                            break;
                                    }
                                    break;
                                case 2:
                                    place = "Twenty ";
                                    break;
                                case 3:
                                    place = "Thirty ";
                                    break;
                                case 4:
                                    place = "Forty ";
                                    break;
                                case 5:
                                    place = "Fifty ";
                                    break;
                                case 6:
                                    place = "Sixty ";
                                    break;
                                case 7:
                                    place = "Seventy ";
                                    break;
                                case 8:
                                    place = "Eighty ";
                                    break;
                                case 9:
                                    place = "Ninety ";
                                    break;
                            }

                            // Clears the units placeholder "Zero " once a tens digit is present,
                            // so 10 reads "Ten" and not "Ten Zero".
                            word = word.Replace("Zero ", "");
                            word = place + word;
                            break;
                    }
                    // The current digit becomes d2 for the next step to the left, and place is
                    // reset so that no scale or digit word carries over.
                    d2 = digit;
                    place = "";
                }
            }
            return word.Trim();
        }

        private int give_start(string str1, string fndst)
        {
            return (str1.IndexOf(fndst));
        }
        /// <summary>
        /// Creates the folder, including missing parents, only when it does not exist already, so
        /// an existing folder and its contents are left alone.
        /// </summary>
        public void createFolder(string FolderName)
        {
            if (!Directory.Exists(FolderName))
                Directory.CreateDirectory(FolderName);
        }
        /// <summary>
        /// With deleteFirst true, an existing folder is removed recursively and then recreated, so
        /// the caller always ends up with an empty folder.
        /// </summary>
        public void createFolder(string FolderName, bool deleteFirst)
        {
            try
            {
                if (deleteFirst == true && Directory.Exists(FolderName))
                    Directory.Delete(FolderName, true);
                if (!Directory.Exists(FolderName))
                    Directory.CreateDirectory(FolderName);
            }
            catch (Exception e)
            {
                // The bare throw hands the original exception back to the caller with its stack
                // trace.
                throw;
            }
        }
        /// <summary>
        /// Reads strValue as one flag per item: character k sets the item whose Value is k+1 (not
        /// the item at index k). "Y" or "y" checks it and any other character unchecks it. Example:
        /// values 1 to 4 with "YnY" checks 1 and 3 and unchecks 2 and 4. Every value from 1 up to
        /// the item count must exist, since FindByValue returns null for a missing value and the
        /// next line then throws. Always returns true.
        /// </summary>
        public bool setCheckListValue(CheckBoxList chkList, string strValue)
        {
            int i = chkList.Items.Count;
            int j = strValue.Length;
            int k = 0;
            ListItem li;
            string sValue;
            // Stops at the shorter of item count and string length, so extra characters are
            // ignored.
            while (k < (i > j ? j : i))
            {
                sValue = Convert.ToString(k + 1);
                li = chkList.Items.FindByValue(sValue);
                if (strValue.Substring(k, 1).ToUpper() == "Y")
                    li.Selected = true;
                else
                    li.Selected = false;
                k++;
            }
            // When the string is shorter than the list, every remaining item is unchecked.
            if (j < i)
            {
                k = j;
                while (k < i)
                {
                    sValue = Convert.ToString(k + 1);
                    li = chkList.Items.FindByValue(sValue);
                    li.Selected = false;
                    k++;
                }
            }
            return true;
        }
        /// <summary>
        /// Inverse of setCheckListValue: one character per item in Value order 1..n, "Y" when
        /// selected and "N" otherwise. Example: four items with 1 and 3 selected give "YNYN". Each
        /// value 1..n must exist. An empty list gives "".
        /// </summary>
        public string getCheckListValue(CheckBoxList chkList)
        {
            int i = chkList.Items.Count;
            int j;
            string sValue;
            string strValue = "";
            for (j = 0; j < i; j++)
            {
                sValue = Convert.ToString(j + 1);
                if (chkList.Items.FindByValue(sValue).Selected)
                    strValue += "Y";
                else
                    strValue += "N";
            }
            return strValue;
        }
        /// <summary>
        /// Blank or whitespace text becomes DBNull for a database parameter. Otherwise the raw text
        /// is returned without being parsed or trimmed.
        /// </summary>
        public object getDateInBox(TextBox txtDt)
        {
            if (txtDt.Text.Trim() == "")
                return DBNull.Value;
            else
                return txtDt.Text;
        }
        /// <summary>
        /// DBNull stays DBNull, and so does any date on or before 1 January 1900, since the test is
        /// strictly greater. A null input converts to DateTime.MinValue and therefore also returns
        /// DBNull. Text that is not a date throws from Convert.ToDateTime.
        /// </summary>
        public object getDateFromObj(object ob)
        {
            object dt = DBNull.Value;
            if (!DBNull.Value.Equals(ob))
                if (Convert.ToDateTime(ob) > new DateTime(1900, 1, 1))
                    dt = Convert.ToDateTime(ob);
            return dt;
        }
        /// <summary>
        /// The script gets the base path and then the bank name, city and MICR box IDs, an order
        /// that differs from the parameter order. After IncludeJs the base path is the application
        /// root.
        /// </summary>
        public void MICRImportWindow(Button btn, TextBox txtMicr, TextBox txtCity, TextBox txtBankName)
        {
            IncludeJs(btn);
            btn.Attributes.Add("onclick", "return import_MICRCode('" + jsPagePath + "','" + txtBankName.ClientID + "','" + txtCity.ClientID + "','" + txtMicr.ClientID + "')");
        }
        /// <summary>
        /// Same argument order as the MICR version: base path, bank name, city, then the code box
        /// (txtMicr).
        /// </summary>
        public void BSRImportWindow(Button btn, TextBox txtMicr, TextBox txtCity, TextBox txtBankName)
        {
            IncludeJs(btn);
            btn.Attributes.Add("onclick", "return import_BSRCode('" + jsPagePath + "','" + txtBankName.ClientID + "','" + txtCity.ClientID + "','" + txtMicr.ClientID + "')");
        }
        /// <summary>
        /// A null or blank value leaves the box's text unchanged rather than clearing it, and a
        /// value that does not convert is ignored in the same way. Dates are written as
        /// dd-MMM-yyyy, the 11-character width that SetDateText sets.
        /// </summary>
        public void setDateInBox(TextBox txtDt, object objDt)
        {
            try
            {
                if (objDt != null && objDt.ToString().Trim() != "")
                {
                    DateTime dt = Convert.ToDateTime(objDt);
                    txtDt.Text = dt.ToString("dd-MMM-yyyy");
                }
            }
            catch (Exception e)
            {

            }
        }
        /// <summary>
        /// Fills an address list for client CodeNo from UspClientDetail and binds its first table
        /// with "ComboValues" as the text and "ID" as the value. On change, the list then calls the
        /// script with the list, the label that shows the detail, the code and the base path.
        /// </summary>
        public void SetAddressCombo(string CodeNo, Control ComboOrList, Control LblDetail)
        {
            CalriMex.Function.Function cf = new CalriMex.Function.Function();
            dataConnSQL dcSQL = new dataConnSQL(0, 0);
            // Parameter names are joined with '~' and matched by position to the values array:
            // QryType "SelectForCombo", CodeNo, Type "Address".
            DataSet dset = dcSQL.FillDataset("UspClientDetail", "@QryType~@CodeNo~@Type", new object[] { "SelectForCombo", CodeNo, "Address" });
            DataTable tbl = cf.GetClientMultiAdd(CodeNo);
            IncludeJs(ComboOrList);
            // ComboOrList must be a ListControl such as a DropDownList or ListBox, or the cast
            // throws InvalidCastException.
            ListControl ctrl = (ListControl)ComboOrList;
            ctrl.Attributes.Add("onchange", "alert('Change')");
            DataView dv = tbl.DefaultView;
            ctrl.DataTextField = "ComboValues";
            ctrl.DataValueField = "ID";
            ctrl.DataSource = dset.Tables[0];
            ctrl.DataBind();
            // This second Add replaces the onchange set above, so the rendered handler is the
            // SetAddressCombo call.
            ctrl.Attributes.Add("onchange", "SetAddressCombo('" + ctrl.ClientID + "','" + LblDetail.ClientID + "','" + CodeNo + "','" + jsPagePath + "')");
        }
        /// <summary>
        /// cButton must be a Button, or the cast throws. The script gets the base path and the
        /// hidden field that receives the chosen code.
        /// </summary>
        public void SetMaster(Control cButton, Control hdnCode)
        {
            IncludeJs(cButton);
            Button mBtn = (Button)cButton;
            string jsPath = jsPagePath != null ? jsPagePath : "";
            mBtn.Attributes.Add("onclick", "return SelectOnlyMaster('" + jsPath + "','" + hdnCode.ClientID + "')");
        }
        /// <summary>
        /// Same handler as the Button overload but accepts any WebControl, so link buttons and
        /// image buttons work too.
        /// </summary>
        public void SetMaster(WebControl cButton, Control hdnCode)
        {
            IncludeJs(cButton);
            WebControl mBtn = cButton;
            string jsPath = jsPagePath != null ? jsPagePath : "";
            mBtn.Attributes.Add("onclick", "return SelectOnlyMaster('" + jsPath + "','" + hdnCode.ClientID + "')");
        }
        /// <summary>
        /// Passes five more client IDs so SelectOnlyMasterData can also fill the name, father's
        /// name, PAN and status boxes.
        /// </summary>
        public void SetMaster(WebControl cButton, Control hdnCode, Control txtName, Control txtFName, Control txtPAN, Control txtStatus)
        {
            IncludeJs(cButton);
            WebControl mBtn = cButton;
            string jsPath = jsPagePath != null ? jsPagePath : "";

            mBtn.Attributes.Add("onclick", "return SelectOnlyMasterData('" + jsPath + "','" + hdnCode.ClientID + "','" + txtName.ClientID + "','" + txtFName.ClientID + "','" + txtPAN.ClientID + "','" + txtStatus.ClientID + "')");
        }
        /// <summary>
        /// Type 4 builds the "cmplin" query.
        /// </summary>
        public string SetForComplaintWindow(Control cButton)
        {
            return SetForCMSWindow(cButton,4);
        }

        /// <summary>The vendor's pages for buying and updating (SetForCMSWindow's types): the cloud backup plan
        /// (buycloud), the offline software update (oflswupd), the purchase page.</summary>
        public static class BuyUpdatePages
        {
            public const int BackUpPlan = 15, SoftwareUpdatePostSetup = 13, BuyLicenses = 12;
        }

        /// <summary>
        /// Passes an empty sUrlPath, which only type 99 reads.
        /// </summary>
        public string SetForCMSWindow(Control cButton,int iType)
        {
            return SetForCMSWindow(cButton, iType, "");
        }

        public string SetForCMSWindow(Control cButton, int iType,string sUrlPath)
        {
            dataConnSQL dcSQL = new dataConnSQL(0, 0);
            DataSet dset = CMSSettings.Mast_Setup();
            string jsFun = "";
            string qs = "";
            string strCloudURL="";
            string sFailureMsg = "alert('Configuration Not Available for Support');";
            // No dataset, no table or no row leaves jsFun empty, which leads to the alert fallback
            // below and an empty returned URL.
            if (dset != null && dset.Tables.Count > 0 && dset.Tables[0].Rows.Count > 0)
            {

                DataRow drow = dset.Tables[0].Rows[0];

                if (drow["cmsUserId"] != null && drow["cmsUserId"].ToString().Trim() != "" &&
                    drow["cmsBelvanex"] != null && drow["cmsBelvanex"].ToString().Trim() != "" &&
                    drow["cmsWebPath"] != null && drow["cmsWebPath"].ToString().Trim() != "")
                {
                    string clWebsite = "";

                    // Every type uses sWebsiteOnline except types 1 and 2, which switch to
                    // sWebsite.
                    clWebsite = CoSettings.sWebsiteOnline;

                    jsFun = "window.open('";

                    if (iType == 1)
                    {
                        clWebsite = CoSettings.sWebsite;
                        // Type 1 takes the user and cmsBelvanex from the settings row, while type
                        // 2 takes the user from the row and the value from
                        // CMSSettings.CmsPassword. Types 3 to 17 and 99 use CMSSettings for both.
                        qs = "passid=1&cmsUsName=" + drow["cmsUserId"].ToString().Trim()
                                                    + "&cmsUsBelvanex=" + Uri.EscapeDataString(drow["cmsBelvanex"].ToString().Trim())
                                                    + "&cdate=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 2)
                    {
                        clWebsite = CoSettings.sWebsite;
                        qs = "passid=2&cmsUsName=" + drow["cmsUserId"].ToString().Trim()
                                                    + "&cmsUsBelvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&cdate=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 3)
                    {
                        // Types 3 to 17 differ only in the transto code; the constants in
                        // BuyUpdatePages name 12, 13 and 15. Any iType outside 1 to 17 and 99
                        // leaves qs empty, so the link is the site with an empty query.
                        qs = "forlog=true&transto=pursms&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 4)
                    {
                        qs = "forlog=true&transto=cmplin&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 5)
                    {
                        qs = "forlog=true&transto=paymnt&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 6)
                    {
                        qs = "forlog=true&transto=loging&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 7)
                    {
                        qs = "forlog=true&transto=onlswupd&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 8)
                    {
                        qs = "forlog=true&transto=senreg&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 9)
                    {
                        qs = "forlog=true&transto=modiprofile&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 10)
                    {
                        qs = "forlog=true&transto=pureri&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 11)
                    {
                        qs = "forlog=true&transto=codeinc&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 12)
                    {
                        qs = "forlog=true&transto=purchase&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 13)
                    {
                        qs = "forlog=true&transto=oflswupd&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 14)
                    {
                        qs = "forlog=true&transto=viewprofile&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }
                    else if (iType == 15)
                    {
                        qs = "forlog=true&transto=buycloud&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);

                    }
                    else if (iType == 16)
                    {
                        qs = "forlog=true&transto=viewaccount.aspx&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);

                    }
                    else if (iType == 17)
                    {
                        qs = "forlog=true&transto=offpaymnt&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);

                    }
                    else if (iType == 99)
                    {
                        // Type 99 puts sUrlPath into transto as given, without escaping, before
                        // the query is encrypted.
                        qs = "forlog=true&transto=" + sUrlPath + "&usid=" + CMSSettings.CmsUserId
                                                    + "&belvanex=" + Uri.EscapeDataString(CMSSettings.CmsPassword)
                                                    + "&reqdt=" + DateTime.Now.ToString("dd-MMM-yyyy");
                        qs = FQSEncrypt(qs);
                    }

                    // The script always opens the site over https.
                    jsFun += "https://" + clWebsite;
                    jsFun += "?" + qs;
                    jsFun += "');";
                    // The returned and hyperlink URL uses http when the site name contains
                    // "register.c" (any case) and https otherwise, so it can differ in scheme from
                    // the script.
                    if (clWebsite.ToLower().Contains("register.c"))
                    {
                        strCloudURL = "http://" + clWebsite + "?" + qs;
                    }
                    else
                    {
                        strCloudURL = "https://" + clWebsite + "?" + qs;
                    }
                }
            }
            // When the settings are missing, the handler shows the support alert; in every case it
            // ends with return false, so the control does not post back.
            if (jsFun == "")
                jsFun += sFailureMsg;
            jsFun += "return false;";
            // These checks compare exact types, so a subclass of Button or LinkButton gets no
            // handler. A HyperLink gets the URL, which is empty when the settings were missing.
            if (cButton.GetType().Equals(typeof(Button)) == true)
                ((Button)cButton).Attributes.Add("onclick", jsFun);
            if (cButton.GetType().Equals(typeof(LinkButton)) == true)
                ((LinkButton)cButton).Attributes.Add("onclick", jsFun);
            if (cButton.GetType().Equals(typeof(HyperLink)) == true)
                ((HyperLink)cButton).NavigateUrl = strCloudURL;
            return strCloudURL;
        }

        /// <summary>
        /// Acts only when cButton is exactly a Button; any other control is left untouched, with no
        /// error. CodeNo is written between quotes into the script.
        /// </summary>
        public void SetAddress(Control cButton, Control HiddenControl, string CodeNo)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectAddress('" + jsPath + "','" + HiddenControl.ClientID + "','" + CodeNo + "');");
            }
        }
        /// <summary>
        /// Passes the ten address box IDs in the order the parameters list them, so SelectAddress
        /// can fill each field.
        /// </summary>
        public void SetAddress(Control cButton, Control HiddenControl, string CodeNo, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectAddress('" + jsPath + "','" + HiddenControl.ClientID + "','" + CodeNo + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "');");
            }
        }
        /// <summary>
        /// Adds post office and taluka boxes and calls SelectAddressTaluka instead of
        /// SelectAddress.
        /// </summary>
        public void SetAddress(Control cButton, Control HiddenControl, string CodeNo, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId, Control tPostOffice, Control tTaluka)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectAddressTaluka('" + jsPath + "','" + HiddenControl.ClientID + "','" + CodeNo + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "','" + tPostOffice.ClientID + "','" + tTaluka.ClientID + "');");
            }
        }
        /// <summary>
        /// Like SetAddress but without a client code; SelectMaster gets the base path and the
        /// hidden field only. Acts only on an exact Button.
        /// </summary>
        public void SetAddressWithMaster(Control cButton, Control HiddenControl)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectMaster('" + jsPath + "','" + HiddenControl.ClientID + "');");
            }
        }
        /// <summary>
        /// Passes the same ten address box IDs as SetAddress, without a code number.
        /// </summary>
        public void SetAddressWithMaster(Control cButton, Control HiddenControl, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectMaster('" + jsPath + "','" + HiddenControl.ClientID + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "');");
            }
        }
        /// <summary>
        /// Adds the code, name and PAN boxes after the address fields for SelectMasterWP.
        /// </summary>
        public void SetAddressWithMasterPAN(Control cButton, Control HiddenControl, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId, Control tCodeNo, Control tName, Control tPAN)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectMasterWP('" + jsPath + "','" + HiddenControl.ClientID + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "','" + tCodeNo.ClientID + "','" + tName.ClientID + "','" + tPAN.ClientID + "');");
            }
        }
        /// <summary>
        /// Extends the PAN version with middle and last name boxes for SelectMasterWP4TDS.
        /// </summary>
        public void SetAddressWithMasterPAN4TDS(Control cButton, Control HiddenControl, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId, Control tCodeNo, Control tName, Control tPAN, Control tMname, Control tLname)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "return SelectMasterWP4TDS('" + jsPath + "','" + HiddenControl.ClientID + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "','" + tCodeNo.ClientID + "','" + tName.ClientID + "','" + tPAN.ClientID + "','" + tMname.ClientID + "','" + tLname.ClientID + "');");
            }
        }
        /// <summary>
        /// Before calling SelectMasterWP with the same arguments as the PAN version, it sets the
        /// script variable txtTanNoWPT to the TAN box's client ID, so the script learns which box
        /// gets the TAN without an extra argument.
        /// </summary>
        public void SetAddressWithMasterPANTAN(Control cButton, Control HiddenControl, Control tBuildingNo, Control tBuildingName, Control tArea, Control tLocality, Control tCity, Control tPin, Control tState, Control tTelNo, Control tFaxNo, Control tEmailId, Control tCodeNo, Control tName, Control tPAN, Control tTan)
        {
            IncludeJs(cButton);
            if (cButton.GetType() == typeof(Button))
            {
                Button mBtn = (Button)cButton;
                string jsPath = jsPagePath != null ? jsPagePath : "";
                mBtn.Attributes.Add("onclick", "txtTanNoWPT='" + tTan.ClientID + "'; return SelectMasterWP('" + jsPath + "','" + HiddenControl.ClientID + "','" + tBuildingNo.ClientID + "','" + tBuildingName.ClientID + "','" + tArea.ClientID + "','" + tLocality.ClientID + "','" + tCity.ClientID + "','" + tPin.ClientID + "','" + tState.ClientID + "','" + tTelNo.ClientID + "','" + tFaxNo.ClientID + "','" + tEmailId.ClientID + "','" + tCodeNo.ClientID + "','" + tName.ClientID + "','" + tPAN.ClientID + "');");
            }
        }
        /// <summary>
        /// Passes an empty follow-up script to the full overload.
        /// </summary>
        public void SetCityText(TextBox tCity, TextBox tDistrict, Control tState, bool AskAdd)
        {
            SetCityText(tCity, tDistrict, tState, AskAdd, "");
        }
        public void SetCityText(TextBox tCity, TextBox tDistrict, Control tState, bool AskAdd, string onBlurCall)
        {
            IncludeJs(tCity);
            // AskAdd reaches the script as the text 'TRUE' or 'FALSE', and onBlurCall runs after
            // CtDsSt.
            tCity.Attributes.Add("onblur", "CtDsSt('" + tCity.ClientID + "','" + tDistrict.ClientID + "','" + tState.ClientID + "','" + AskAdd.ToString().ToUpper() + "','" + jsPagePath + "');" + onBlurCall);
        }
        /// <summary>
        /// Wires only an exact Button; other controls are left unchanged.
        /// </summary>
        public void SetCityButton(Control cButton)
        {
            IncludeJs(cButton);
            if (typeof(Button) == cButton.GetType())
            {
                ((Button)cButton).Attributes.Add("onclick", "return btnCity('" + jsPagePath + "')");
            }
        }
        /// <summary>
        /// Casts straight to Button, so any other control type throws InvalidCastException. The
        /// script gets the base path and then the BSR, bank, branch, address, city and MICR box
        /// IDs, in that order.
        /// </summary>
        public void SetBankButton(Control cButton, Control txtBSR, Control txtBankName, Control txtBranchName, Control txtAddress, Control txtCity, Control txtMicr)
        {
            IncludeJs(cButton);
            ((Button)cButton).Attributes.Add("onclick", "return importBankAdd('" + jsPagePath + "','" + txtBSR.ClientID + "','" + txtBankName.ClientID + "','" + txtBranchName.ClientID + "','" + txtAddress.ClientID + "','" + txtCity.ClientID + "','" + txtMicr.ClientID + "')");
        }
        /// <summary>
        /// Casts to Button as SetBankButton does; the chosen folder goes into txtPath.
        /// </summary>
        public void SetFolderBrowser(Control cButton, Control txtPath)
        {
            IncludeJs(cButton);
            ((Button)cButton).Attributes.Add("onclick", "return OpenFolderBrowse('" + jsPagePath + "','" + txtPath.ClientID + "')");
        }
        /// <summary>
        /// Same as SetFolderBrowser but opens the file browser.
        /// </summary>
        public void SetFileBrowser(Control cButton, Control txtPath)
        {
            IncludeJs(cButton);
            ((Button)cButton).Attributes.Add("onclick", "return OpenFileBrowse('" + jsPagePath + "','" + txtPath.ClientID + "')");
        }
        /// <summary>
        /// A Page is itself a Control, so IncludeJs registers the include on pg. The page must have
        /// a server form, since pg.Form is used directly.
        /// </summary>
        public void ManagePageKeyDown(Page pg)
        {
            IncludeJs(pg);
            pg.Form.Attributes.Add("onkeydown", "IsEnterPressed()");
        }
        /// <summary>
        /// Takes the year from the first four characters of Session["FinancialYear"], e.g.
        /// "2011-2012" gives 2011. A missing session value or one shorter than four characters
        /// throws.
        /// </summary>
        public bool IsApplicableSW(sSoftwares sw)
        {
            int iAppYear = Convert.ToInt32(HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4));
            return IsApplicableSW(sw, iAppYear);
        }
        /// <summary>
        /// Before 2010 every software is applicable.
        /// </summary>
        public bool IsApplicableSW(sSoftwares sw, int FYear)
        {
            if (FYear >= 2010)            //From 2010-2011, only TDS and Serve are available
            {
                if (sw == sSoftwares.TDS || sw == sSoftwares.Serve)
                {
                    return true;
                }
                else return false;
            }
            return true;
        }
        /// <summary>
        /// Response.Redirect with no second argument also ends the current response, so code after
        /// this call does not run in the same request.
        /// </summary>
        public void SelectSingleData()
        {
            HttpContext.Current.Response.Redirect("~/Master/Component/SingleSelection.aspx");
        }
        /// <summary>
        /// Caps the box at 10 characters. The name is written into the blur script as a literal, so
        /// it is fixed when the page renders.
        /// </summary>
        public void SetPanValidBox(TextBox txtPan, int Status, string NameOrSirName)
        {
            IncludeJs(txtPan);
            txtPan.MaxLength = 10;
            txtPan.Attributes.Add("onblur", "validatePAN('" + txtPan.ClientID + "','" + Status.ToString() 
                + "','"+ NameOrSirName 
                + "')");
        }
        /// <summary>
        /// Same literal-name approach for TAN, with the same 10-character cap.
        /// </summary>
        public void SetTanValidBox(TextBox txtTan, string Name)
        {
            IncludeJs(txtTan);
            txtTan.MaxLength = 10;
            txtTan.Attributes.Add("onblur", "validateTAN('" + txtTan.ClientID + "','" + Name + "')");
        }
        /// <summary>
        /// Unlike the string overload, the name is read from the other box's value when the blur
        /// happens, so it reflects what the user typed. The keydown handler also screens keys
        /// through IsValidPanKD.
        /// </summary>
        public void SetPanValidBox(TextBox txtPan, int Status, TextBox NameOrSirName)
        {
            IncludeJs(txtPan);
            txtPan.MaxLength = 10;
            txtPan.Attributes.Add("onblur", "validatePAN('" + txtPan.ClientID + "','" + Status.ToString()
                + "'," + NameOrSirName.ClientID + ".value)");
            txtPan.Attributes.Add("onkeydown", "return IsValidPanKD(" + txtPan.ClientID + ")");
        }
        /// <summary>
        /// Key screening and upper-casing only: keyup rewrites the box's value in capitals, and
        /// this overload sets no blur validation.
        /// </summary>
        public void SetPanValidBox(TextBox txtPan)
        {
            IncludeJs(txtPan);
            txtPan.MaxLength = 10;
            txtPan.Attributes.Add("onkeydown", "return IsValidPanKD(" + txtPan.ClientID + ")");
            txtPan.Attributes.Add("onkeyup", txtPan.ClientID + ".value=" + txtPan.ClientID + ".value.toUpperCase();");
        }
        /// <summary>
        /// Reads the name from the other box's value at blur time, like the TextBox PAN overload.
        /// </summary>
        public void SetTanValidBox(TextBox txtTan, TextBox Name)
        {
            IncludeJs(txtTan);
            txtTan.MaxLength = 10;
            txtTan.Attributes.Add("onblur", "validateTAN('" + txtTan.ClientID + "'," + Name.ClientID + ".value)");
        }
        /// <summary>
        /// Forwards to QueryStringEncryption.EncryptQueryString with true as its second argument;
        /// FQSDecrypt reverses it.
        /// </summary>
        public string FQSEncrypt(string value)
        {
            return QueryStringEncryption.EncryptQueryString(value,true);
        }
        /// <summary>
        /// Depends on Qs.ToString() producing the query text, as Request.QueryString does.
        /// QueryStringEncryption parses that text, and its QueryString collection is what the
        /// method returns.
        /// </summary>
        public NameValueCollection FQSDecrypt(NameValueCollection Qs)
        {
            string queryString = Qs.ToString();
            NameValueCollection inputCollection = new NameValueCollection();
            QueryStringEncryption qrEnc = new QueryStringEncryption(queryString,true);
            return qrEnc.QueryString;
        }
        /// <summary>
        /// A value that does not start with "ENC" is returned unchanged, so plain query strings
        /// pass through. A null Value throws at StartsWith.
        /// </summary>
        public string FQSDecrypt(string Value)
        {
            if (!Value.StartsWith("ENC")) return Value;
            return QueryStringEncryption.DecryptQueryString(Value);
        }
        /// <summary>
        /// Filters the grid on each keyup. ShowHeader is sent as "True" or "False" and the column
        /// index as text, so the script can tell where data rows begin and which column to match.
        /// </summary>
        public void SetTextBoxGridSearching(TextBox TBox, GridView Gvw, int SearchCol)
        {
            IncludeJs(TBox);
            TBox.Attributes.Add("onkeyup", "selectTextFromBoxInGrid('" + TBox.ClientID + "','" + Gvw.ClientID + "','" + Gvw.ShowHeader.ToString() + "','" + SearchCol.ToString() + "')");
        }
        /// <summary>
        /// Eleven rows of two string columns: Value "0" is the "- Select One -" placeholder and "1"
        /// to "10" are the questions, in display order.
        /// </summary>
        public DataTable SetListSecurity()
        {
            DataTable Record = new DataTable();
            Record.Columns.Add(new DataColumn("Value", System.Type.GetType("System.String")));
            Record.Columns.Add(new DataColumn("Name", System.Type.GetType("System.String")));
            Record.Rows.Add(new object[] { "0", "- Select One -" });
            Record.Rows.Add(new object[] { "1", "Who is your favourite person from history?" });
            Record.Rows.Add(new object[] { "2", "Food you've always liked." });
            Record.Rows.Add(new object[] { "3", "Which is your favourite book?" });
            Record.Rows.Add(new object[] { "4", "Which is your favourite tv show / movie?" });
            Record.Rows.Add(new object[] { "5", "Which is your favourite holiday destination?" });
            Record.Rows.Add(new object[] { "6", "Which is your favourite car?" });
            Record.Rows.Add(new object[] { "7", "Which is your favourite sport?" });
            Record.Rows.Add(new object[] { "8", "Which is your favourite music?" });
            Record.Rows.Add(new object[] { "9", "Which is your favourite cartoon character?" });
            Record.Rows.Add(new object[] { "10", "Which is your favourite colour?" });
            return Record;
        }
    }
}
