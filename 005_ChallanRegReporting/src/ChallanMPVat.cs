/*
 * Builds a tax payment form as an RTF document and leaves the result in the web session under
 * "ChlReport". The two public entry points set the shared fields (output path, form id, user id,
 * blank-print flag, deductor code) and then call the private GenerateChallan, which depends on
 * those fields already being set. GenerateChallan loads the form data through chD, picks a page
 * layout, calls the print routine for the tax code and closes the RTF. DArrwid and GetImageformat
 * are helpers that build column positions and embedded pictures.
 */
#region "Using Directives"

using System;
using System.IO;
using Newtonsoft.Json;
using System.Data.SqlClient;
#endregion "Using Directives"

public partial class Printing
{
    public partial class ChallanMPVat
    {
        /// <summary>
        /// Blank mode passes -1 for both ids and keeps the deductor code, so the data load runs
        /// with no specific form.
        /// </summary>
        public void GenerateBlankChallanWithDeductor(string spath,string drCod)
        {
            bBlankPrinting=true;
            path = spath;
            chId = -1;
            usId = -1;
            chD.drCode=drCod;
            GenerateChallan();
        }
        /// <summary>
        /// SoftNo is set before GenerateChallan, so it is already in place when chD.setChallan
        /// loads the data.
        /// </summary>
        public void GenerateChallan(string spath,int ichId,int iusId)
        {
            chD.SoftNo="6";
            path = spath;
            chId = ichId;
            usId = iusId;
            GenerateChallan();
        }
        private void GenerateChallan()
        {
                chD.setChallan(chId, usId);
            if (path.IndexOf(".rtf") < 0)
                path = path + ".rtf";
            // The path is passed by ref and is always given the .rtf suffix first.
            obj.Add(ref path);
            // Codes 16, 17, 18, 19, 20, 23, 27 and 31 use the new-form layout when sChallanFormat
            // is "1". Every other code, including 21, always uses the standard layout.
            if (chD.TaxApplicable.Trim() == "16" || (chD.TaxApplicable.Trim() == "17") || (chD.TaxApplicable.Trim() == "18")
                    || (chD.TaxApplicable.Trim() == "20") || (chD.TaxApplicable.Trim() == "31") || (chD.TaxApplicable.Trim() == "19")
                    || (chD.TaxApplicable.Trim() == "23") || (chD.TaxApplicable.Trim() == "27"))
            {
                if (sChallanFormat.Trim() == "1")
                    pageSettingforNEwform26();
                else
                    pageSetting();
            }

            else
            {
                // In blank mode TaxApplicable has not been loaded yet, so the requested form
                // number sChNo decides the layout instead.
                if (bBlankPrinting==true && (sChNo == "16" || (sChNo == "17") || (sChNo == "18") || (sChNo == "20") || (sChNo == "31") || (sChNo == "19")
                        || (sChNo == "23") || (sChNo == "27") ))
                {
                    if (sChallanFormat.Trim() == "1")
                    {
                        pageSettingforNEwform26();
                    }
                    else
                    {
                        pageSetting();
                    }
                }
                else
                {
                    pageSetting();
                }
            }

            // This copy has to come before the switch so that blank printing dispatches on the
            // requested form number.
            if (bBlankPrinting == true)
                chD.TaxApplicable = sChNo;
             
            // A code with no matching case prints no body, but the document is still closed and
            // stored.
            switch (chD.TaxApplicable)
            {
                case "16": //MP FORM 26
                    PrintForm26();
                    break;

                case "17": //MP FORM 10
                    PrintForm10();
                    break;

                case "18": //MP FORM 27
                    PrintForm27();
                    break;

                case "19": //MP CST
                    PrintCST();
                    break;

                case "20": //MP ENTRY TAX - FORM A
                    PrintEntryTax();
                    break;

                case "21": //MP VAT - FORM 05
                    PrintForm05();
                    break;

                case "23": //MP VAT FORM 39
                    PrintForm39();
                    break;

                case "27":
                    PrintLuxuryTax();
                    break;
                case "31":
                    PrintFormEntertainTax();
                    break;
            }
            System.Web.HttpContext.Current.Session["ChlReport"] = obj.closeRTFWeb(ref byZero, ref byZero, ref bFalse, ref bFalse);
        }

        private void pageSettingforNEwform26()
        {
            // Orientation 1 with zero side margins, unlike pageSetting, which uses orientation 0
            // and 0.8 side margins.
            pageorientation = 1;
            LeftMargin = "0";
            RightMargin = "0";
            TopMargin = ".25";
            BotMargin = ".25";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
        }

        private void pageSetting()
        {
            pageorientation = 0;
            LeftMargin = "0.8";
            RightMargin = "0.8";
            TopMargin = "0.5";
            BotMargin = "0.5";
            FirstPage = true;
            samefontforwhole = 17;
            shirnk = 1;
            obj.PageSettings(ref pageorientation, ref LeftMargin, ref RightMargin, ref TopMargin, ref BotMargin, ref FirstPage, ref col136printer, ref samefontforwhole, ref shirnk);
            FontSizeRTF = "9";
            obj.FontSize(ref FontSizeRTF, ref byZero);
        }

        private void PrintForm26()
        {
            // Format "2" prints five parts with PrintForm26. Any other value prints three parts
            // with PrintForm26New.
            if (sChallanFormat == "2")
            {
                PrintForm26(1);
                PrintForm26(2);
                PrintForm26(3);
                PrintForm26(4);
                PrintForm26(5);
            }
            else
            {
                PrintForm26New(1);
                PrintForm26New(2);
                PrintForm26New(3);
            }
        }

        /// <summary>
        /// Turns widths into running totals. For example, (10, 5, 7) gives 10, "15", "22". The
        /// first item is returned as it was given and the rest as strings. Empty input throws
        /// IndexOutOfRangeException, and any value or total outside the Int16 range throws
        /// OverflowException.
        /// </summary>
        private object[] DArrwid(params object[] paramVal)
        {
            int ival = 0;
            int ct = paramVal.Length;
            object[] pSt = new object[ct];
            pSt[0]= paramVal[0]; //first value

            for(int i=1;i<ct;i++)
            {
                ival = Convert.ToInt16(paramVal[i]);
                pSt[i] = Convert.ToString(Convert.ToInt16(pSt[i-1])+ival);
            }

            return pSt;
        }

        /// <summary>
        /// Builds an RTF png picture group. picw and pich hold the image's pixel size, picwgoal and
        /// pichgoal come from the caller's width and height, and the scale values depend on the
        /// image's size.
        /// </summary>
        private string GetImageformat(byte[] bytes,  int width, int height)
        {
            Stream stream = new MemoryStream(bytes);

             System.Drawing.Image objImage = System.Drawing.Image.FromStream(stream);
            // The image bytes become hex digits with the dashes removed, so 0x1A 0x2B becomes
            // "1A2B".
            string imagestring = BitConverter.ToString(bytes, 0).Replace("-", string.Empty);

            string imgWidth;
            string imgHeight;
            // An image counts as small only if both limits hold: a 70x100 image gets scales 600
            // and 1500, while an 80x100 image gets 1100 and 1400.
            if (objImage.Height <= 122 && objImage.Width <= 79)
            {
                imgWidth = "600";
                imgHeight = "1500";
            }
            else
            {
                imgWidth = "1100";
                imgHeight = "1400";
            }

            String imageformat = @"{\pict\pngblip\picw" + objImage.Width.ToString() + @"\pich" + objImage.Height.ToString() + @"\picwgoal" + width.ToString() + @"\pichgoal" + height.ToString() + @"\picscalex" + imgWidth.ToString() + @"\picscaley" + imgHeight.ToString() + @"\bin ";
            imageformat = imageformat + imagestring + "}";
            objImage.Dispose();
            stream.Dispose();
            return imageformat;
        }
    }
}
