/*
 * Collects report options from two radio lists and builds a list report through
 * MasterReporting.clstaxprint, either as RTF text for the browser or as an Excel export. Page_Load
 * reads RID, prn, busflag and swstr from the query string on every request, and the click handler
 * combines them with the radio choices. The group option builds no report; it stores a
 * frmGroupSelect.aspx address in the QryStr and mFlag hidden fields instead. displayReport sends
 * the RTF either through a hidden field for the client object objCOUtil or through session to
 * RTF.aspx, and printCsvFile turns session data into base64 CSV for the same client object.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Master_Reports_reports2 : System.Web.UI.Page
{
    string RID;
    string prn;
    int busflag;
    string swstr;


    /// <summary>
    /// Set on each click. It is true when the click came from the Excel export button, which sends
    /// the result to displayExcel instead of displayReport.
    /// </summary>
    bool bPrintexcel = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        // RID, prn and swstr must be present, because a missing key gives null and ToString
        // throws. busflag may be absent and then stays 0, but Convert.ToInt16 throws if it is not
        // a whole number.
        RID = Request.QueryString["RID"].ToString();
        prn = Request.QueryString["prn"].ToString();
        busflag = 0;
        if (Request.QueryString["busflag"] != null)
        {
            busflag = Convert.ToInt16(Request.QueryString["busflag"].ToString());
        }
        swstr = Request.QueryString["swstr"].ToString();

        Btncancel.Attributes.Add("OnClick", "javascript:window.close()");

        btnok.Attributes.Add("OnClick", "set_pfun('0');");
        btnexcelexport.Attributes.Add("OnClick", "set_pfun('1');");
    }

    /// <summary>
    /// RdoLstall positions 0-2 give selectflag 1-3. RdoLst1 positions 0, 1, 2 and 4 give acttype 1,
    /// 2, 3 and 5. If nothing is selected in a list, its code stays 1.
    /// </summary>
    protected void btnok_Click(object sender, EventArgs e)
    {
        bool bok = true;
        string chq_group = "";
        string mpath = "RTF.aspx";
        string mflag = "0";
        MasterReporting.clstaxprint ct = new MasterReporting.clstaxprint();
        string retval = "";
        int acttype = 1;

        int selectflag = 1;


        bPrintexcel = false;
        if (sender.Equals(btnexcelexport)) { bPrintexcel = true; }

        if (RdoLstall.Items[0].Selected == true)
        {
            selectflag = 1;
        }
        else if (RdoLstall.Items[1].Selected == true)
        {
            selectflag = 2;
        }
        else if (RdoLstall.Items[2].Selected == true)
        {
            selectflag = 3;
        }


        if (RdoLst1.Items[0].Selected == true)
        {
            acttype = 1;
        }
        else if (RdoLst1.Items[1].Selected == true)
        {
            acttype = 2;
        }
        else if (RdoLst1.Items[2].Selected == true)
        {
            acttype = 3;
        }
        else if (RdoLst1.Items[3].Selected == true)
        {
            // For the group option no report is built here. The frmGroupSelect.aspx address,
            // carrying selectflag as allote, report type 4 and busflag, is left in QryStr, and
            // setting bok to false skips both display calls below.
            mpath = "frmGroupSelect.aspx?rid=1p" + "&prn=" + prn + "&allote=" + selectflag + "&swstr=" + swstr +
                "&bPrintexcel=" + bPrintexcel.ToString() + "&rpttype=4&busflag=" + busflag;
            mflag = "0";
            acttype = 4;
            QryStr.Value = mpath;
            mFlag.Value = mflag;
            bok = false;
        }
        else if (RdoLst1.Items[4].Selected == true)
        {
            acttype = 5;
            // Only this option passes txtalpha's text as chq_group; every other option sends an
            // empty string.
            chq_group = txtalpha.Text;
        }

        if (!RdoLst1.Items[3].Selected)
        {
            // Builds from the clt.rtf template in the Reports folder beside this page and returns
            // the text that displayReport passes on.
            retval = ct.Print_PanListeport(Server.MapPath(".\\Reports") + "\\clt.rtf", acttype, chq_group, false, selectflag, swstr, bPrintexcel, busflag);
        }
        if (!bPrintexcel && bok)
        { displayReport(this.Page, retval); }
        else if (bok)
        { displayExcel(this.Page); }
    }


    /// <summary>
    /// Appends one row per call. Each value is wrapped in double quotes (character 34) and followed
    /// by a comma, so values a and b become "a","b", with a trailing comma. The writer is reopened
    /// for each row.
    /// </summary>
    private void write_csvfile(string[] xcol, string mpath)
    {
        System.IO.StreamWriter objWriter = new System.IO.StreamWriter(mpath, true);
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

        // A new GUID in each name gives every call its own temporary file, created empty so
        // write_csvfile can append to it.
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

        xcol[0] = Session["exheader"].ToString();
        write_csvfile(xcol, mcsvpath);

        // Session["DtChln"] must be a DataTable with at least seven columns. Only columns 0-6 are
        // written, under the one-cell header row taken from Session["exheader"], and an empty
        // table gives a header-only file.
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

        // This variable holds the plain CSV text. It is encoded as UTF-8 and then as base64 before
        // it goes into the script string.
        string base64 = System.IO.File.ReadAllText(mcsvpath);
        System.IO.File.Delete(mcsvpath);
        Byte[] bytes = System.Text.Encoding.UTF8.GetBytes(base64);
        string strBytes = System.Convert.ToBase64String(bytes);



        // Nothing is sent to the browser unless hdnCheckAX exists and holds "true".
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            string scriptName = ".csv";
            string sef5 = "objCOUtil.OpenFile('" + strBytes + "','" + scriptName + "' );";
            System.Web.UI.ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "Script1", sef5, true);
        }

    }




    /// <summary>
    /// Values 1-20 map to A-T. Any other value, including 0 or a negative, also returns T.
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
    /// When hdnCheckAX is "true", the RTF text goes into HdnStrRTF, and the script passes it to
    /// objCOUtil.PreviewRTF and then clears the field. Otherwise the text and the file name clt.rtf
    /// go into session and RTF.aspx opens in a new window. On a page without a ScriptManager, each
    /// path only defines a Preview_RTF function instead of running at startup.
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
