/*
 * Collects a ward name, range and ward number for a report whose settings arrive in the query
 * string. On OK it builds the report and hands it to the browser as an RTF preview or as Excel
 * output, then closes the window. Page_Load parses the query string on every request into fields
 * that btnok_Click reads, since page fields do not survive between requests. Only report id 26
 * produces RTF content, through clstaxprint.Print_ApplicationUN154_11 with Session["heading154"]
 * as its heading. displayReport chooses between a client-side preview through a hidden field and a
 * round trip through Session and RTF.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using MasterReporting;


public partial class Master_Reports_frmrepSelectWard : System.Web.UI.Page
{
    /// <summary>
    /// Defaults to 1 and is reset to 1 on each load unless a SoftId query value is given.
    /// </summary>
    private int SoftId = 1;
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }

    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

    private string RID;
    private string prn;
    private bool bPrintExcel;
    private string bPrintExcels;
    private Int16 rpttypeM;
    private Int16 rfrom;
    private Int16 rto;
    private Int16 refundType;
    private Int16 refundF;
    string dtfrom;
    string dtto;
    private int curryear;
    private int trantype;
    private int repfl;
    private int cpcstatus;
    protected void Page_Load(object sender, EventArgs e)
    {
        // rid and prn must be present; a missing one makes ToString throw on null.
        RID = Request.QueryString["rid"].ToString();
        prn = Request.QueryString["prn"].ToString();
        Btncancel.Attributes.Add("OnClick", "javascript:window.close()");
        cpcstatus = 0;
        if (Request.QueryString["bPrintExcel"] != null)
        {
            bPrintExcels = Request.QueryString["bPrintExcel"].ToString();
            // Any value other than true, in any letter case, leaves Excel output off.
            if (bPrintExcels.ToLower() == "true")
            {
                bPrintExcel = true;
                
            }
        }
      
        
         trantype=-1;
        repfl=0;

        SoftId = 1;
        if (Request.QueryString["SoftId"] != null)
        {
            // The numeric options go through Convert.ToInt16, so a non-numeric value, or one
            // outside -32768 to 32767, throws. Absent options keep the defaults set above, or
            // zero.
            SoftId = Convert.ToInt16(Request.QueryString["SoftId"].ToString());
        }

        if (Request.QueryString["trantype"] != null)
        {
            trantype = Convert.ToInt16(Request.QueryString["trantype"].ToString());
        }

        if (Request.QueryString["cpcstatus"] != null)
        {
            cpcstatus = Convert.ToInt16(Request.QueryString["cpcstatus"].ToString());
        }

        if (Request.QueryString["repfl"] != null)
        {
            repfl = Convert.ToInt16(Request.QueryString["repfl"].ToString());
        }
        
        if (Request.QueryString["curryear"] != null)
        {
            curryear = Convert.ToInt16(Request.QueryString["curryear"].ToString());
        }
        
        if (Request.QueryString["rpttype"] != null)
        {
            rpttypeM = Convert.ToInt16(Request.QueryString["rpttype"].ToString());
        }

        if (Request.QueryString["rfrom"] != null)
        {
            rfrom = Convert.ToInt16(Request.QueryString["rfrom"].ToString());
        }

        if (Request.QueryString["rto"] != null)
        {
            rto = Convert.ToInt16(Request.QueryString["rto"].ToString());
        }
        if (Request.QueryString["refundType"] != null)
        {
            refundType = Convert.ToInt16(Request.QueryString["refundType"].ToString());
        }
        if (Request.QueryString["refundF"] != null)
        {
            refundF = Convert.ToInt16(Request.QueryString["refundF"].ToString());
        }

        dtfrom = "";
        dtto = "";
        
        if (Request.QueryString["dtfrom"] != null)
        {
            dtfrom = Request.QueryString["dtfrom"].ToString();     
        }
        if (Request.QueryString["dtto"] != null)
        {
            dtto = Request.QueryString["dtto"].ToString();     
        }

        // In Excel mode the OK button also calls set_pfun('1') on the client.
        if (bPrintExcel)
        {
            btnok.Attributes.Add("OnClick", "set_pfun('1');");
        }
    }

    protected void btnok_Click(object sender, EventArgs e)
    {
        string astring = "";
        

        clstaxprint clsapp = new clstaxprint();
        string rtfString = "";
        // For any other rid, rtfString stays empty, and that empty string is what displayReport
        // receives.
        if (RID == "26")
        {
            
            astring = Convert.ToString(Session["heading154"]);
            rtfString = clsapp.Print_ApplicationUN154_11(Server.MapPath(".\\WordReport") + "\\clt.rtf", 2, "", false, bPrintExcel, txtwardname.Text, txtrange.Text, txtwardno.Text, trantype,repfl,cpcstatus, astring,SoftId);
            
        }
        if (!bPrintExcel)
        {
            displayReport(this.Page, rtfString);
        }
        else
        {
            displayExcel(this.Page);
        }
        
        // Closes the selection window after the output script is registered.
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(),
                "JsClose", "window.close();", true);
    }

    /// <summary>
    /// Maps a column number to its Excel letter: 1 gives "A", 3 gives "C" and 20 gives "T". Zero,
    /// negatives and numbers above 20 also give "T".
    /// </summary>
    private string Return_excelcol(int col)
    {
        int ival = col;

        switch (ival)
        {
                
            case 1 :
                {
                    return "A";
                }
            case 2 :
                {
                    return "B";
                }

            case 3 :
                {
                    return "C";
                }

            case 4 :
                {
                    return "D";
                }

            case 5 :
                {
                    return "E";
                }

            case 6:
                {
                    return "F";
                }

            case 7 :
                {
                    return "G";
                }

            case 8 :
                {
                    return "H";
                }

            case 9 :
                {
                    return "I";
                }

            case 10 :
                {
                    return "J";
                }

            case 11 :
                {
                    return "K";
                }

            case 12 :
                {
                    return "L";
                }

            case 13 :
                {
                    return "M";
                }

            case 14 :
                {
                    return "N";
                }

            case 15 :
                {
                    return "O";
                }

            case 16 :
                {
                    return "P";
                }

            case 17 :
                {
                    return "Q";
                }

            case 18 :
                {
                    return "R";
                }

            case 19 :
                {
                    return "S";
                }

            case 20:
                {
                    return "T";
                }

            default:
                return "T";
        }
    }


    /// <summary>
    /// Registers the client script that shows retVal. When hdnCheckAX is set to true, the RTF goes
    /// into HdnStrRTF and is handed to objCOUtil on the client, which then clears the field.
    /// Otherwise it is stored in Session as sRtfVal with the file name clt.rtf, and RTF.aspx is
    /// opened.
    /// </summary>
    public void displayReport(System.Web.UI.Page Pg, string retVal)
    {
        // Stays 0 here, so the ternary below always registers the PreviewRTF script rather than
        // PrintRTF.
        int colontitle = 0;
        if (this.FindControl("hdnCheckAX") != null && ((HiddenField)Pg.FindControl("hdnCheckAX")).Value == "true")
        {
            ((HiddenField)Pg.FindControl("HdnStrRTF")).Value = retVal;
            // Without a ScriptManager, the script only defines Preview_RTF for the page to call.
            // With one, the preview code runs directly at startup.
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", colontitle > 0 ? "window.close();function Preview_RTF(){if(!err){objCOUtil.PrintRTF(document.getElementById('HdnStrRTF').value," + colontitle + "); document.getElementById('HdnStrRTF').value = '';}}" : "window.close();function Preview_RTF(){if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value); document.getElementById('HdnStrRTF').value = '';}}", true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", "window.close();if(!err){objCOUtil.PreviewRTF(document.getElementById('HdnStrRTF').value);document.getElementById('HdnStrRTF').value = '';}", true);
            }
        }
        else
        {
            Session["sFilename"] = "clt.rtf";
            Session["sRtfVal"] = retVal;
            if (ScriptManager.GetCurrent(Pg) == null)
            {
                Pg.ClientScript.RegisterStartupScript(this.GetType(), "Script1", "function Preview_RTF(){window.open('../Reports/RTF.aspx');}", true);
            }
            else
            {
                ScriptManager.RegisterStartupScript(Pg, this.GetType(), "Script1", "window.open('../Reports/RTF.aspx');", true);
            }
        }
    }
}
