/*
 * Writes table rows into an RTFDoc.RTF document from a list of arguments. Backslash tokens change
 * alignment, style, font size or indent, and every other value is typed as cell text. PrintInTable
 * and PrintInTable11 walk the arguments in order, so a style token affects the next text value,
 * after which bold, italic and underline are turned back off. PrintInTable ends by moving to the
 * next row, while PrintInTable11 leaves the row open for more cells. Both use the public font
 * fields to switch to a second font for checkbox tokens and back, and DefineArray fills a short or
 * string array from its arguments.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Security.Cryptography;
using System.Net.Sockets;
using Microsoft.Practices;
using Microsoft.Practices.EnterpriseLibrary.Data;
using SoltaLio;
using RTFDoc;
using CalriMex;
using CalriMex.CommFunctions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using Ionic.Zip;
using System.Web.Services;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class RTFFunctions
{

    /// <summary>
    /// This font is restored after each checkbox token, so text that follows a checkbox is set in
    /// it whatever font was active before.
    /// </summary>
    public string FontName = "Arial";
    public string FontNameChk = "Wingdings 2";
    /// <summary>
    /// A single character typed in FontNameChk for a \CHK token; the next field is the character
    /// used for \UNCHK. Both are public and can be changed per instance.
    /// </summary>
    public string TypeTextChk = Convert.ToString(Convert.ToChar(82));
    public string TypeTextUnChk = Convert.ToString(Convert.ToChar(48));
    /// <summary>
    /// Replaces arr with a new array one element longer than the arguments, so the last element
    /// stays 0: DefineArray(ref a, 5, 10) gives {5, 10, 0}. Each argument goes through
    /// Convert.ToInt16, which throws for values outside the Int16 range.
    /// </summary>
    public void DefineArray(ref Int16[] arr, params object[] paramVal)
    {
        Int16 a;
        Int16 b = Convert.ToInt16(paramVal.Length + 1); // +1 For 0 Element Count
        arr = new Int16[b];
        for (a = 0; a < (b - 1); a++)
        {
            arr[a] = Convert.ToInt16(paramVal[a]);
        }
    }//---END OF DefineArray() IN CLASS RTFFunctions---
    /// <summary>
    /// Unlike the Int16 overload, the string array has exactly one element per argument, with no
    /// trailing extra slot. Convert.ToString turns a null argument into an empty string.
    /// </summary>
    public void DefineArray(ref string[] arr, params object[] paramVal)
    {
        Int16 a;
        Int16 b = Convert.ToInt16(paramVal.Length);
        arr = new string[b];
        for (a = 0; a < b; a++)
        {
            arr[a] = Convert.ToString(paramVal[a]);
        }
    }//---END OF DefineArray() IN CLASS RTFFunctions---
    /// <summary>
    /// Types one table row: each argument is a token or a cell value, read in order, and the row
    /// ends with MoveNextRow. Example: ("\B", "Name", "\R", "10") types Name in bold, turns bold
    /// off, right-aligns, and types 10 in plain text.
    /// </summary>
    public void PrintInTable(ref RTFDoc.RTF mRtf, params object[] paramVal)
    {
        string strVal, Align;
        string FontSize = "8"; byte Indent = 0;
        Int16 Cnt;
        bool BFlg = false, IFlg = false, UFlg = false, FSFlg = false;
        // The count passes through Convert.ToInt16, so more than 32767 arguments throws an
        // OverflowException.
        Int32 MaxCnt = Convert.ToInt16(paramVal.Length);
        for (Cnt = 0; Cnt < MaxCnt; Cnt++)
        {
            strVal = Convert.ToString(paramVal[Cnt]);
            // An empty value first turns bold off and then types an empty cell. Any pending italic
            // or underline is left in place for the next value.
            if (strVal == "")
            {
                BFlg = false;
                mRtf.FontBold(ref BFlg);
                mRtf.TypeTableText(ref strVal);
            }//-----------------------END IF-----------------------------
            else
            {
                if (Convert.ToString(paramVal[Cnt]) == "\\C" || Convert.ToString(paramVal[Cnt]) == "\\L" ||
                  Convert.ToString(paramVal[Cnt]) == "\\R" || Convert.ToString(paramVal[Cnt]) == "\\J")
                {
                    // The alignment letter is the character after the backslash, so "\R" passes
                    // "R". Only these four exact tokens count, so "\LI5" falls through to the
                    // indent branch below.
                    Align = Convert.ToString(paramVal[Cnt]).Substring(1, 1);
                    mRtf.Alignment(Align);
                }//------------------------END IF-----------------------------
                else if (Convert.ToString(paramVal[Cnt]) == "\\B")
                {
                    BFlg = true;
                    mRtf.FontBold(ref BFlg);
                }//------------------------END IF-----------------------------
                else if (Convert.ToString(paramVal[Cnt]) == "\\I")
                {
                    IFlg = true;
                    mRtf.FontItalic(ref IFlg);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\U")
                {
                    UFlg = true;
                    mRtf.FontUnderline(ref UFlg);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\UNCHK")
                {
                    // The checkbox character is typed in FontNameChk and the font is then set back
                    // to FontName. This token does not reset the bold, italic or underline flags.
                    mRtf.FontName(ref FontNameChk);
                    mRtf.TypeTableText(ref TypeTextUnChk);
                    mRtf.FontName(ref FontName);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\CHK")
                {
                    mRtf.FontName(ref FontNameChk);
                    mRtf.TypeTableText(ref TypeTextChk);
                    mRtf.FontName(ref FontName);
                }//---END IF---
                else if (strVal.Length > 2 && (strVal.Substring(0, 2)) == "\\+")
                {
                    FSFlg = true;
                    FontSize = strVal.Substring(2);
                    mRtf.FontSize(ref FontSize, ref Indent);
                }
                else if (strVal.StartsWith("\\LI"))
                {
                    int indentNo = 0;
                    // A suffix that does not parse, as in a bare "\LI", gives indent 0. Here the
                    // indent is set without typing a cell and without resetting styles.
                    Int32.TryParse(strVal.Replace("\\LI", ""), out indentNo);
                    mRtf.CellIndent(ref indentNo);
                }
                else
                {
                    // Each style switched on by a token is turned off right after this value, and
                    // the font size goes back to 8, so tokens never carry past one cell. A style
                    // token left as the last argument, however, stays on in mRtf after the call.
                    mRtf.TypeTableText(ref strVal);
                    if (BFlg == true)
                    {
                        BFlg = false;
                        mRtf.FontBold(ref BFlg);
                    }//------------------------END IF-----------------------------
                    if (IFlg == true)
                    {
                        IFlg = false;
                        mRtf.FontItalic(ref IFlg);
                    }//------------------------END IF-----------------------------
                    if (UFlg == true)
                    {
                        UFlg = false;
                        mRtf.FontUnderline(ref UFlg);
                    }//----------------------------END IF------------------------------
                    if (FSFlg == true)
                    {
                        FSFlg = false;
                        FontSize = "8";
                        mRtf.FontSize(ref FontSize, ref Indent);
                    }//----END IF---

                }//--------END IF-----------

            }//-------------------END ELSE-----------------------
        }//-----------END LOOP-------------

        // Runs even when no arguments are given.
        mRtf.MoveNextRow();
    }//---END OF PrintInTable() IN CLASS RTFFunctions---

    //Without Moving to Next Row
    public void PrintInTable11(ref RTFDoc.RTF mRtf, params object[] paramVal)
    {
        // Works like PrintInTable but without the final MoveNextRow, so several calls can fill one
        // row. It has no "\+" font-size token, so such a value is typed as text.
        string strVal, Align;
        Int16 Cnt;
        bool BFlg = false, IFlg = false, UFlg = false;
        Int32 MaxCnt = Convert.ToInt16(paramVal.Length);
        for (Cnt = 0; Cnt < MaxCnt; Cnt++)
        {
            strVal = Convert.ToString(paramVal[Cnt]);
            if (strVal == "")
            {
                BFlg = false;
                mRtf.FontBold(ref BFlg);
                mRtf.TypeTableText(ref strVal);
            }//-----------------------END IF-----------------------------
            else
            {
                if (Convert.ToString(paramVal[Cnt]) == "\\C" || Convert.ToString(paramVal[Cnt]) == "\\L" ||
                  Convert.ToString(paramVal[Cnt]) == "\\R" || Convert.ToString(paramVal[Cnt]) == "\\J")
                {
                    Align = Convert.ToString(paramVal[Cnt]).Substring(1, 1);
                    mRtf.Alignment(Align);
                }//------------------------END IF-----------------------------
                else if (Convert.ToString(paramVal[Cnt]) == "\\B")
                {
                    BFlg = true;
                    mRtf.FontBold(ref BFlg);
                }//------------------------END IF-----------------------------
                else if (Convert.ToString(paramVal[Cnt]) == "\\I")
                {
                    IFlg = true;
                    mRtf.FontItalic(ref IFlg);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\U")
                {
                    UFlg = true;
                    mRtf.FontUnderline(ref UFlg);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\UNCHK")
                {
                    mRtf.FontName(ref FontNameChk);
                    mRtf.TypeTableText(ref TypeTextUnChk);
                    mRtf.FontName(ref FontName);
                }//---END IF---
                else if (Convert.ToString(paramVal[Cnt]) == "\\CHK")
                {
                    mRtf.FontName(ref FontNameChk);
                    mRtf.TypeTableText(ref TypeTextChk);
                    mRtf.FontName(ref FontName);
                }//---END IF---
                else
                {
                    // Here an "\LI" token sets the indent and moves on to the next argument
                    // without being typed as cell text.
                    if (strVal.StartsWith("\\LI"))
                    {
                        int indentNo = 0;
                        Int32.TryParse(strVal.Replace("\\LI", ""), out indentNo);
                        mRtf.CellIndent(ref indentNo);
                        continue;
                    }
                    mRtf.TypeTableText(ref strVal);
                    if (BFlg == true)
                    {
                        BFlg = false;
                        mRtf.FontBold(ref BFlg);
                    }//------------------------END IF-----------------------------
                    if (IFlg == true)
                    {
                        IFlg = false;
                        mRtf.FontItalic(ref IFlg);
                    }//------------------------END IF-----------------------------
                    if (UFlg == true)
                    {
                        UFlg = false;
                        mRtf.FontUnderline(ref UFlg);
                    }//----------------------------END IF------------------------------
                }//--------END IF-----------
            }//-------------------END ELSE-----------------------
        }//-----------END LOOP-------------
    }//---END OF PrintInTable11() IN CLASS RTFFunctions---


}
