/*
 * Serves the challan register start page, where the user picks a software and a year and then a
 * challan form. Page_Load clears report session keys, sends users without a UserId to the default
 * page, and works out the exit URL and working year. It also applies button permissions. setBorder
 * highlights the chosen software, shows its table and rebuilds the year list, and SelectForm sends
 * the user on to party selection. These methods share state only through Session keys such as
 * SoftNo, ChallanYear, CurrYear, ListForSw and FormType.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.Adapters;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;

public partial class ChallanRegister_DefaultChallanRegister : System.Web.UI.Page
{
    //******************PAGE LEVEL METHOD***************//
    #region " PAGE LEVEL METHOD "

        protected void Page_Load(object sender, EventArgs e)
        {
            // These report keys are cleared on every request, postbacks included, so no report
            // state carries over from a visit to another page.
            Session.Remove("sFilename");
            Session.Remove("sRtfVal");
            Session.Remove("ChlReport");

            //check if user is logged in else redirect to default page
            if (Session["UserId"] == null)
                Response.Redirect("~/default.aspx");

            // The exit button returns to the form named in ChallanExitForm when that key is set,
            // and otherwise to the switchboard.
            if (Session["ChallanExitForm"] != null)
                Button12.PostBackUrl = Session["ChallanExitForm"].ToString();
            else
                Button12.PostBackUrl = "~/Master/Forms/FrmSwitchBoard.aspx";

            // Convert.ToInt16 throws on a non-numeric swid; the number is stored as the sSoftwares
            // enum that setBorder reads back.
            if (Request.QueryString["swid"] != null)
                Session["SoftNo"] = (CommFunctions.sSoftwares)Convert.ToInt16(Request.QueryString["swid"]);

            //-------------FIRST PUT YEAR IN SESSION -------------//

            if (Request.QueryString["FromMaster"] != null)
            {
                // This default is always replaced by one of the two branches below.
                string strYear = "2008-2009";
                if (Session["SoftNo"] != null)
                    strYear = CalriMex.CommFunctions.SwYear.sGetYear(((int)Session["SoftNo"]));
                else
                    strYear = CalriMex.CommFunctions.SwYear.sGetYear(1);

                Session["ChallanYear"] = strYear;
            }
            
            
            // When FinancialYear is also missing, ChallanYear stays null and CurrYear keeps
            // "2007".
            if (Session["ChallanYear"] == null)
            {
                Session["ChallanYear"] = Session["FinancialYear"];
                 
            }

            Session["CurrYear"] = "2007";
            if (Session["ChallanYear"] != null)
            {
                    // Keeps the first four characters, so "2008-2009" gives "2008"; a value
                    // shorter than four characters would throw.
                    string strCurYear = Session["ChallanYear"].ToString().Substring(0, 4);
                    Session["CurrYear"] = strCurYear;
            }

            LblYear.Text = Session["CurrYear"].ToString();

            //--------- PENDING CHALLAN WINDOW -------//

            BtnPending.Attributes.Add("onclick", "javascript:window.open('PendingChallan.aspx','pendingchallans');return false;");


            //---------------- FIRST SET BORDER TO DEFAULT SOFTWARE-------------//
            if (!IsPostBack)
            {
                // Runs only on the first load; on postback the software buttons call setBorder
                // themselves, and the dropdown keeps its items.
                if (Session["SoftNo"] != null)
                    setBorder((CalriMex.CommFunctions.sSoftwares)Session["SoftNo"]);
                else
                    setBorder((CalriMex.CommFunctions.sSoftwares)1);
            }


            // When this marker file exists, three buttons navigate on the client to static pages,
            // and the returned false cancels their postback.
            if (System.IO.File.Exists(Server.MapPath("~/challanregister/challanchrome.txt")) == true)
            {
                BtnDeletion.OnClientClick = "window.location.href='ChallanDeletion.htm'; return false;";
                BtnSearch.OnClientClick = "window.location.href='PendingChallan_search.htm'; return false;";
                BtnEditDate.OnClientClick = "window.location.href='ChallanDateEdit.htm'; return false;";
            }


            //-----------SET USER LEVEL RIGHTS-----------//

            setEntryRight(Button1, Button2, Button3, Button4, Button5, Button6, Button7, Button9, BtnDispatch, BtnClearing, BtnBranch);
            // Deletion and bank use their own permission codes, 23 and 38, apart from code 21 used
            // for the entry buttons.
            CalriMex.UserPermission.SetButtonPermission(BtnDeletion, 23);
            CalriMex.UserPermission.SetButtonPermission(BtnBank, 38);

        }


        /// <summary>
        /// Applies permission code 21 to each button passed in.
        /// </summary>
        void setEntryRight(params Button[] btn)
        {
            foreach (Button btn1 in btn)
                CalriMex.UserPermission.SetButtonPermission(btn1, 21);
        }
        /// <summary>
        /// Stores the selection, then hides all six tables and resets all six buttons before
        /// lighting up the chosen one. For WTax or any unmatched value, everything stays hidden and
        /// LblSoft keeps its earlier text.
        /// </summary>
        void setBorder(CalriMex.CommFunctions.sSoftwares ii)
        {
            Session["SoftNo"] = ii;
            string strMain = "ButtonFace";
            string strActive = "Yellow";
            TblTax.Visible = false;
            TblTDS.Visible = false;
            TblFbt.Visible = false;
            TblSer.Visible = false;
            TblVat.Visible = false;
            TblGst.Visible=false;

            BtnTax.BackColor = System.Drawing.Color.FromName(strMain);
            BtnTds.BackColor = System.Drawing.Color.FromName(strMain);
            BtnFbt.BackColor = System.Drawing.Color.FromName(strMain);
            BtnSer.BackColor = System.Drawing.Color.FromName(strMain);
            BtnVat.BackColor = System.Drawing.Color.FromName(strMain);
            btnGST.BackColor = System.Drawing.Color.FromName(strMain);

            switch (ii)
            {
                case CommFunctions.sSoftwares.Tax:
                    BtnTax.BackColor = System.Drawing.Color.FromName(strActive);
                    TblTax.Visible = true;
                    LblSoft.Text = "CompuTax";
                    ChPhoto.ImageUrl = "Images/tax.jpg";
                    break;
                case CommFunctions.sSoftwares.TDS:
                    BtnTds.BackColor = System.Drawing.Color.FromName(strActive);
                    LblSoft.Text = "CompuTDS";
                    TblTDS.Visible = true;
                    ChPhoto.ImageUrl = "Images/tax.jpg";
                    break;
                case CommFunctions.sSoftwares.FBT:
                    BtnFbt.BackColor = System.Drawing.Color.FromName(strActive);
                    LblSoft.Text = "CompuFBT";
                    TblFbt.Visible = true;
                    ChPhoto.ImageUrl = "Images/fbt.jpg";
                    break;
                case CommFunctions.sSoftwares.Serve:
                    BtnSer.BackColor = System.Drawing.Color.FromName(strActive);
                    LblSoft.Text = "CompuServe";
                    TblSer.Visible = true;
                    ChPhoto.ImageUrl = "Images/ser.jpg";
                    break;
                case CommFunctions.sSoftwares.VAT:
                    BtnVat.BackColor = System.Drawing.Color.FromName(strActive);
                    LblSoft.Text = "CyleTec";
                    TblVat.Visible = true;
                    ChPhoto.ImageUrl = "Images/tax.jpg";
                    break;
                case CommFunctions.sSoftwares.Gst:
                    btnGST.BackColor = System.Drawing.Color.FromName(strActive);
                    LblSoft.Text = "CompuGst";
                    TblGst.Visible = true;
                    ChPhoto.ImageUrl = "Images/tax.jpg";
                    break;
                case CommFunctions.sSoftwares.WTax:
                    break;
            }
            // ListForSw copies the label, so for WTax it holds whatever LblSoft showed before.
            Session["ListForSw"] = LblSoft.Text;


            //-------------BIND YEAR COMBO------------//
           
            string strYear = "2008-2009";

            // The starting year depends on the software, read through its enum number.
            strYear = CalriMex.CommFunctions.SwYear.sGetYear(((int)ii));

            

           DdlAssYear.Items.Clear();
            // Lists years from 2000 up to two past the start year; for "2008-2009" the last item
            // has text "2010-2011" and value "2010".
            for(int i=2000;i<=Convert.ToInt32(strYear.Substring(0,4))+2;i++)
              DdlAssYear.Items.Add(new ListItem(i.ToString()+"-"+(i+1), i.ToString()));

            // Serve and VAT work in financial years, so their year is stored unchanged.
            if ((ii == CommFunctions.sSoftwares.Serve) || (ii == CommFunctions.sSoftwares.VAT))
            {
                Session["ChallanYear"] = strYear;
                YrType = "Financial Year";
            }
            else
            {
                YrType = "Assessment Year";
                // Moves forward one year from the second half, so "2008-2009" becomes "2009-2010";
                // this needs the "yyyy-yyyy" form.
                Session["ChallanYear"] =   strYear.Substring(5) + "-" + (Convert.ToInt16(strYear.Substring(5)) + 1);      //Financial year to Assessment year
            }
            
            CommFunctions.frontEndFunctions ff = new CommFunctions.frontEndFunctions();
            // ChallanYear is passed in the same "yyyy-yyyy" form as the item texts just built.
            ff.findcombotext(DdlAssYear, Session["ChallanYear"].ToString(), true);
        }

      #endregion

        /// <summary>
        /// Each software button only passes its enum value to setBorder, which redraws the page for
        /// it.
        /// </summary>
        protected void BtnTax_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.Tax);
        }
        protected void BtnTds_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.TDS);
        }
        protected void BtnFbt_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.FBT);
        }
        protected void BtnSer_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.Serve);
        }
        protected void BtnVat_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.VAT);
        }
        protected void BtnGst_Click(object sender, EventArgs e)
        {
            setBorder(CalriMex.CommFunctions.sSoftwares.Gst);
        }

        /// <summary>
        /// Shared handler for the form buttons; the button's CommandName picks the target form.
        /// </summary>
        protected void SelectForm(object sender, EventArgs e)
        {
            Session.Add("FormType", ((Button)sender).CommandName);
            // Replaces ChallanYear with the chosen item's text, for example "2009-2010", for the
            // entry forms to read.
            Session["ChallanYear"] = DdlAssYear.SelectedItem.Text;
            // TR6 goes to the ChallanEntry1 form through party selection.
            if (((Button)sender).CommandName == "TR6")
            {
                Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry1.aspx&ExitForm=~/ChallanRegister/Default.aspx");
            }
            else if (((Button)sender).CommandName == "PMT6")
            {
                // TryParse leaves 0 on a non-numeric value, which then falls through to the alert.
                int ayear = 0;
                int.TryParse(DdlAssYear.SelectedValue, out ayear);
                // Only items whose value is 2016 or later reach the GST challan page; the session
                // flags set before the redirect are for that page.
                if (ayear >= 2016)
                {
                    Session["gstchallandirect"] = "1";
                    Session["Common_gstExitUrl"] = "~/ChallanRegister/Default.aspx";
                    Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntryGSTMain.htm&ExitForm=~/ChallanRegister/Default.aspx");
                }
                else
                {
                    System.Web.UI.ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsStatus_Login", "alert(\"'This form not available in this year'\");", true);
                }
            }
            else if (((Button)sender).CommandName == "26Q")
            {
                // Opens Form26QB for values from 2013 to 2023 inclusive; unlike the PMT6 branch,
                // Convert.ToInt32 throws on a non-numeric value.
                if ((Convert.ToInt32(DdlAssYear.SelectedValue) >= 2013 && Convert.ToInt32(DdlAssYear.SelectedValue) <= 2023))
                    Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/Form26QB.aspx&ExitForm=~/ChallanRegister/Default.aspx");
                else
                {
                    System.Web.UI.ScriptManager.RegisterStartupScript(Page, this.GetType(), "JsStatus_Login", "alert(\"'This form not available in this year'\");", true);
                }
            }
            else
            {
                // Every other command name goes to the general ChallanEntry form.
                Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?Formname=~/ChallanRegister/ChallanEntry.aspx&ExitForm=~/ChallanRegister/Default.aspx");
            }
        }

        /// <summary>
        /// setBorder sets this to "Financial Year" for Serve and VAT and to "Assessment Year" for
        /// the rest; it starts again at its default on each request.
        /// </summary>
        private string YrType="Assessment Year";
  }
