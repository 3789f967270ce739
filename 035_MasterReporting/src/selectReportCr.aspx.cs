/*
 * Offers eight client-wise report layouts and builds the chosen one through
 * MasterReporting.clstaxprint, as RTF text or as an Excel export. Page_Load reads swstr, id and
 * prn on every request and turns prn into the bdoss flag. It fills the option list on first load
 * and re-wires the panel toggles each time. The click handler labels the printer with
 * getSoftwareHead's module list and calls the print method for the selected position. For the
 * group and PAN list options it only stores a follow-up address in the QryStr and mFlag hidden
 * fields.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;
using CalriMex.CommFunctions;

public partial class Master_Reports_selectReportCr : System.Web.UI.Page
{
    private string RID;
    private string prn;
    private bool bdoss;
    private string swstr;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Marks the response as cacheable only at the origin server; clients are sent no-cache.
        Response.Cache.SetCacheability(HttpCacheability.Server);

        if (Request.QueryString.Count > 0)
        {
            // If any query string is present, swstr, id and prn must all be in it, or ToString on
            // the missing value throws. With no query string, all three fields stay null.
            swstr = Request.QueryString["swstr"].ToString();

            RID = Request.QueryString["id"].ToString();
            prn = Request.QueryString["prn"].ToString();
            // prn "1" sets bdoss to true. Any other value, "2" included, leaves it false.
            if (prn == "1")
            {
                bdoss = true;
            }
            else if (prn == "2")
            {
                bdoss = false;
            }
        }
        // This runs on every request, so after each postback the panel starts hidden whichever
        // option is selected.
        pnlalpha.Style["visibility"] = "hidden";
        if (!IsPostBack)
        {

            LblHeading.Text = "CLIENT WISE REPORTS";
            RdoLst1.Items.Clear();
            // The click handler and the onclick wiring below go by position in this list, not by
            // these values, so the order matters.
            ListItem[] clstyp = new ListItem[8];
            clstyp[0] = new ListItem(("CODEWISE"), "C");
            clstyp[1] = new ListItem(("ALPHABETICALLY FOR ALL ALPHABETS"), "A");
            clstyp[2] = new ListItem(("ALPHABETICALLY FOR PARTICULAR ALPHABETS"), "F");
            clstyp[3] = new ListItem(("GROUPS WITH DETAILS OF ALL FILES"), "G");
            clstyp[4] = new ListItem(("GROUPS NAMES ONLY"), "N");
            clstyp[5] = new ListItem(("PARTICULAR GROUPS ONLY"), "O");
            clstyp[6] = new ListItem(("INDEX REGISTER"), "I");
            clstyp[7] = new ListItem(("PAN LIST"), "P");
            RdoLst1.Items.AddRange(clstyp);
            RdoLst1.SelectedIndex = 0;

        }

        // ListItem attributes are not kept in view state, so these handlers are added again on
        // each request. Only the third option (particular alphabets) makes pnlalpha visible; all
        // others hide it.
        RdoLst1.Items[0].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[1].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[2].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='visible';");
        RdoLst1.Items[3].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[4].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[5].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[6].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");
        RdoLst1.Items[7].Attributes.Add("onclick", pnlalpha.ClientID + ".style.visibility='hidden';");

        // The return false stops the button from posting back.
        BtnExit.Attributes.Add("OnClick", "javascript:window.close(); return false;");


        btnpreview.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
    }


    /// <summary>
    /// Looks for fixed substrings such as "tax = 1" in swstr, with the spaces around = required.
    /// Matches are listed in this method's order, not swstr's, so a string containing "gst = 1" and
    /// "tax = 1" gives "(tax,gst)". The codes srv and frm come out as serve and form, and no match
    /// gives "()".
    /// </summary>
    private String getSoftwareHead(string swstr)
    {
        string sw = "";

        if (swstr.IndexOf("tax = 1") != -1)
        {
            sw += sw == "" ? "tax" : ",tax";
        }
        if (swstr.IndexOf("tds = 1") != -1)
        {
            sw += sw == "" ? "tds" : ",tds";
        }
        if (swstr.IndexOf("srv = 1") != -1)
        {
            sw += sw == "" ? "serve" : ",serve";
        }
        if (swstr.IndexOf("bal = 1") != -1)
        {
            sw += sw == "" ? "bal" : ",bal";
        }
        if (swstr.IndexOf("vat = 1") != -1)
        {
            sw += sw == "" ? "vat" : ",vat";
        }

        if (swstr.IndexOf("roc = 1") != -1)
        {
            sw += sw == "" ? "roc" : ",roc";
        }


        if (swstr.IndexOf("cma = 1") != -1)
        {
            sw += sw == "" ? "cma" : ",cma";
        }

        if (swstr.IndexOf("frm = 1") != -1)
        {
            sw += sw == "" ? "form" : ",form";
        }
        if (swstr.IndexOf("gst = 1") != -1)
        {
            sw += sw == "" ? "gst" : ",gst";
        }
        

        sw = "(" + sw + ")";

        return sw;
    }
    /// <summary>
    /// RdoLst1 positions 0-7 map in order to the branches below, which pass mode numbers 0, 1, 2,
    /// 4, 5 and 7. If nothing is selected, retval stays empty and displayReport still runs with it.
    /// </summary>
    protected void btnpreview_Click(object sender, EventArgs e)
    {
        string mpath = "RTF.aspx";
        string mflag = "0";
        bool bok = true;
        int busflag = 0;

        // busflag is 1 when chkbuss is ticked. It goes to every print call and to the PAN list
        // address.
        if (chkbuss.Checked == true) { busflag = 1; }

        bool bPrintexcel = false;
        if (sender.Equals(btnexcelexport)) { bPrintexcel = true;  }


        MasterReporting.clstaxprint ct = new MasterReporting.clstaxprint();
        // swstr must not be null here, since getSoftwareHead calls IndexOf on it.
        ct.setsoftwarehead = getSoftwareHead(swstr);
        ct.softwareflag = true;
        string retval = "";
        if (RdoLst1.Items[0].Selected == true)
        {
            retval = ct.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 0, "", bdoss, swstr, bPrintexcel, busflag);
        }
        else if (RdoLst1.Items[1].Selected == true)
        {
            retval = ct.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 1, "", bdoss, swstr, bPrintexcel, busflag);
        }
        else if (RdoLst1.Items[2].Selected == true)
        {
            // Only the particular-alphabets option passes txtalpha's text; the others pass an
            // empty string.
            retval = ct.Print_ClientWisereport(Server.MapPath(".\\Reports") + "\\clt.rtf", 2, txtalpha.Text, bdoss, swstr, bPrintexcel, busflag);
        }
        else if (RdoLst1.Items[3].Selected == true)
        {
            retval = ct.Print_GroupsWithdetailsofAllFiles(Server.MapPath(".\\Reports") + "\\clt.rtf", 4, "", bdoss, swstr, bPrintexcel, busflag);
        }
        else if (RdoLst1.Items[4].Selected == true)
        {
            retval = ct.Print_GroupsWithdetailsofAllFiles(Server.MapPath(".\\Reports") + "\\clt.rtf", 5, "", bdoss, swstr, bPrintexcel, busflag);
        }
        else if (RdoLst1.Items[5].Selected == true)
        {
            // For particular groups no report is built. The frmGroupSelect.aspx address with
            // allote 0 goes into QryStr, mFlag is set to 1, and bok false skips both display
            // calls.
            mpath = "frmGroupSelect.aspx?rid=1" + "&prn=" + prn.ToString() + "&allote=0&swstr=" + swstr.ToString() + "&bPrintExcel=" + bPrintexcel.ToString();
            mflag = "1";
            QryStr.Value = mpath;
            mFlag.Value = mflag;
            bok = false;
        }
        else if (RdoLst1.Items[6].Selected == true)
        {
            retval = ct.Print_IndexRegistorreport(Server.MapPath(".\\Reports") + "\\clt.rtf", 7, "", bdoss, swstr, bPrintexcel, busflag);
        }

        else if (RdoLst1.Items[7].Selected == true)
        {
            // For the PAN list, this address gives reports2.aspx its rid, prn, swstr, export flag
            // and busflag. Its Page_Load reads RID back, since query string keys match without
            // regard to case.
            mpath = "reports2.aspx?rid=" + RID.ToString() + "&prn=" + prn.ToString() + "&swstr=" + swstr.ToString() + "&bPrintExcel=" + bPrintexcel.ToString() + "&busflag=" + busflag;
            mflag = "1";

            QryStr.Value = mpath;
            mFlag.Value = mflag;
            bok = false;
        }

        // An Excel export of a built report goes to displayExcel; otherwise the RTF text goes to
        // displayReport.
        if (!bPrintexcel && bok)
        { displayReport(this.Page, retval); }
        else if (bok)
        { displayExcel(this.Page); }

    }


    /// <summary>
    /// Appends one row per call and reopens the file each time. Values x and y are written as
    /// "x","y", with a trailing comma.
    /// </summary>
    private void write_csvfile(string[] xcol, string mpath)
    {
        StreamWriter objWriter = new StreamWriter(mpath, true);
        string line = "";
        int i = 0;
        for (i = 0; i < xcol.Length; i++)
        {
            line = line + Convert.ToChar(34) + xcol[i].ToString() + Convert.ToChar(34) + ",";
        }
        objWriter.WriteLine(line);
        objWriter.Close();
    }

    private void printCsvFile(System.Web.UI.Page Pg)
    {
        // generate the blank excel txt file for appending next line

        string tmpdir = System.IO.Path.GetTempPath();

        // The GUID name gives each call its own temporary file, created empty so rows can be
        // appended to it.
        string mcsvpath = System.IO.Path.Combine(tmpdir, "tmp_list_" + Guid.NewGuid().ToString("N") + ".csv");

        if (System.IO.File.Exists(mcsvpath))
        {
            System.IO.File.Delete(mcsvpath);
        }

        System.IO.FileStream objFs = System.IO.File.Create(mcsvpath);
        objFs.Close();
        int maxcol = 7;
        string[] xcol = new string[maxcol];
        int maxcol1 = 7;


        int j = 0;
        for (j = 0; j < maxcol1; j++)
        {
            xcol[j] = "";
        }

        // In the header row only the first cell is filled, from Session["exheader"]; the other six
        // are empty quoted fields.
        xcol[0] = Session["exheader"].ToString();
        write_csvfile(xcol, mcsvpath);

        // Session["DtChln"] must hold a DataTable with at least seven columns. Columns 0-6 of each
        // row become one line, and an empty table leaves only the header.
        DataTable dt = (DataTable)Session["DtChln"];
        for (int k = 0; k < dt.Rows.Count; k++)
        {
            for (j = 0; j < maxcol1; j++)
            {
                xcol[j] = "";
            }
            xcol[0] = dt.Rows[k][0].ToString();
            xcol[1] = dt.Rows[k][1].ToString();
            xcol[2] = dt.Rows[k][2].ToString();
            xcol[3] = dt.Rows[k][3].ToString();
            xcol[4] = dt.Rows[k][4].ToString();
            xcol[5] = dt.Rows[k][5].ToString();
            xcol[6] = dt.Rows[k][6].ToString();
            write_csvfile(xcol, mcsvpath);
        }

        string base64 = System.IO.File.ReadAllText(mcsvpath);
        System.IO.File.Delete(mcsvpath);
        Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(base64);
        string strBytes = System.Convert.ToBase64String(bytes);



        // The script is registered only when hdnCheckAX exists and equals "true".
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            string scriptName = ".csv";
            string sef5 = "objCOUtil.OpenFile('" + strBytes + "','" + scriptName + "' );";
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", sef5, true);
        }

    }




    /// <summary>
    /// Numbers 1-20 give letters A-T; 0, negatives and anything above 20 give T.
    /// </summary>
    private string Return_excelcol(int col)
    {


        switch (col)
        {
            case 1:
                {
                    return "A";
                }
            case 2:
                {
                    return "B";
                }
            case 3:
                {
                    return "C";
                }
            case 4:
                {
                    return "D";
                }
            case 5:
                {
                    return "E";
                }
            case 6:
                {
                    return "F";
                }
            case 7:
                {
                    return "G";
                }
            case 8:
                {
                    return "H";
                }
            case 9:
                {
                    return "I";
                }
            case 10:
                {
                    return "J";
                }
            case 11:
                {
                    return "K";
                }
            case 12:
                {
                    return "L";
                }
            case 13:
                {
                    return "M";
                }
            case 14:
                {
                    return "N";
                }
            case 15:
                {
                    return "O";
                }
            case 16:
                {
                    return "P";
                }
            case 17:
                {
                    return "Q";
                }
            case 18:
                {
                    return "R";
                }
            case 19:
                {
                    return "S";
                }
            case 20:
                {
                    return "T";
                }

            default:
                {
                    return "T";
                }

        }
    }
    /// <summary>
    /// When hdnCheckAX is "true", the RTF text is placed in HdnStrRTF, and the script hands it to
    /// objCOUtil.PreviewRTF and then clears it. Otherwise the session keys sFilename and sRtfVal
    /// carry clt.rtf and the text to RTF.aspx, which opens in a new window. Without a
    /// ScriptManager, each script only defines Preview_RTF instead of running at startup.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, String retVal)
    {
        double pages = 0.0;
        String script;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            if (ScriptManager.GetCurrent(Pg) == null) // To Handle Non Ajax Pages
            {

                if (pages > 0)
                    script = "function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + (int)pages + "); document.getElementById('HdnStrRTF').value = '';}}";
                else
                    script = "function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
                return;
            }

            script = "if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);

        }
        else
        {
            //For CrossBrowser

            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;

            if (ScriptManager.GetCurrent(Pg) == null)
            {
                script = "function Preview_RTF(){window.open('RTF.aspx');}";
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", script, true);
                return;
            }

            script = "window.open('RTF.aspx');";
            ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", script, true);
        }
    }


}
