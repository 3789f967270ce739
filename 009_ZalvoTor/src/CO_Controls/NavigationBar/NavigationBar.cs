/*
 * Renders a bordered bar of ten link buttons that send the user to other software modules, leaving
 * out the module chosen by UnvisibleLinkIndex. A click posts back to one handler. The handler
 * reads the current party code from the session entry that GetCurrentClientCode picks by that same
 * index, stores the user's rights for the target module and tags the party with that module. It
 * then writes year and module values into the session and redirects to the module's start page.
 * Page.Session is the only state shared with other pages, and several handlers also store the code
 * under the key that GetCurrentClientCode reads when their module is the hidden one.
 */
using System;
using System.Web;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Drawing;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

namespace CO_Controls.NavigationBar
{
    [ToolboxData("<{0}:NavigationBar runat=\"server\"> </{0}:NavigationBar>")]
    [AspNetHostingPermission(SecurityAction.Demand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class NavigationBar : CompositeControl
    {
        /// <summary>
        /// With the default of -1 no link is hidden and GetCurrentClientCode reads no session
        /// entry, returning null.
        /// </summary>
        int LinkIndexToUnvisible = -1;

        string CurrentClientCode;
        LinkButton lnkTax;
        LinkButton lnkTdsForm24;
        LinkButton lnkTdsForm26;
        LinkButton lnkBal;
        LinkButton lnkRoc;
        LinkButton lnkVat;
        LinkButton lnkFbt;
        LinkButton lnkServe;
        LinkButton lnkChk;
        LinkButton lnkAir;


        /// <summary>
        /// Held in a plain field rather than view state, so it must be set again on every request,
        /// including the postback that raises a click.
        /// </summary>
        public int UnvisibleLinkIndex
        {
            get { return LinkIndexToUnvisible; }
            set
            {
                EnsureChildControls();
                LinkIndexToUnvisible = value;
            }
        }
        /// <summary>
        /// Link texts and tooltips are assigned here on each request rather than when the links are
        /// created.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            // Colors alternate maroon and red in array order, skipping the array entry whose
            // position equals UnvisibleLinkIndex so the visible neighbours still alternate.
            LinkButton[] lnkArr = new LinkButton[] { lnkTax, lnkTdsForm24, lnkTdsForm26, lnkBal, lnkRoc, lnkVat, lnkFbt, lnkServe, lnkChk, lnkAir };
            Color[] bgColor = new Color[] { Color.Maroon, Color.Red };
            int k = 0;
            for (int i = 0; i < lnkArr.Length; i++)
            {
                if (UnvisibleLinkIndex != i)
                {
                    lnkArr[i].ForeColor = bgColor[k];
                    k = k == 1 ? 0 : 1;
                }
            }
            lnkTax.Text = "Tax";
            lnkTdsForm24.Text = "Tds (24)";
            lnkTdsForm26.Text = "Tds (26)";
            lnkBal.Text = "Bal";
            lnkRoc.Text = "Roc";
            lnkVat.Text = "Vat";
            lnkFbt.Text = "Fbt";
            lnkServe.Text = "Serve";
            lnkChk.Text = "Chk";
            lnkAir.Text = "Air";
        
            // AddAttributesToRender attaches the composite's own attributes, such as its ID and
            // style, to the next tag written, the outer table.
            AddAttributesToRender(writer);

            writer.RenderBeginTag("table width=\"100%\" border=\"1\"");
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            writer.RenderBeginTag("td align=\"left\"");

            // A table nested in the outer cell holds one cell per link; the five end tags at the
            // bottom close inner row, inner table, outer cell, outer row and outer table in that
            // order.
            writer.RenderBeginTag(HtmlTextWriterTag.Table);
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);


            // Hiding index 0 drops Tax, 1 drops both Tds links, 2 Bal, 3 Roc, 4 Vat, 5 Fbt, 6
            // Serve, 7 Chk and 8 Air; index 9 hides none.
            if (LinkIndexToUnvisible!=0)
            {
                lnkTax.ToolTip = "CompuTax";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkTax.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 1)
            {
                lnkTdsForm24.ToolTip = "CompuTds (Form 24)";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkTdsForm24.RenderControl(writer);
                writer.RenderEndTag();


                lnkTdsForm26.ToolTip = "CompuTds (Form 26)";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkTdsForm26.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 2)
            {
                lnkBal.ToolTip = "QuareVex";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkBal.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 3)
            {
                lnkRoc.ToolTip = "CompuRoc";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkRoc.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 4)
            {
                lnkVat.ToolTip = "CyleTec";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkVat.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 5)
            {
                lnkFbt.ToolTip = "CompuFbt";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkFbt.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 6)
            {
                lnkServe.ToolTip = "CompuServe";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkServe.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 7)
            {
                lnkChk.ToolTip = "CompuChk";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkChk.RenderControl(writer);
                writer.RenderEndTag();
            }

            if (LinkIndexToUnvisible != 8)
            {
                lnkAir.ToolTip = "AIR";
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                lnkAir.RenderControl(writer);
                writer.RenderEndTag();
            }

            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
            writer.RenderEndTag();
        }
        /// <summary>
        /// Only makes sure the children exist instead of clearing and rebuilding them, so a call
        /// here keeps the existing buttons and their handlers.
        /// </summary>
        protected override void RecreateChildControls()
        {
            EnsureChildControls();
        }
        /// <summary>
        /// Each button is created, wired to its handler and added in a fixed order. The buttons get
        /// generated IDs, so keeping this order the same on every request keeps a postback routed
        /// to the same handler.
        /// </summary>
        protected override void CreateChildControls()
        {
            Controls.Clear();
            lnkTax = new LinkButton();
            lnkTdsForm24 = new LinkButton();
            lnkTdsForm26 = new LinkButton();
            lnkBal = new LinkButton();
            lnkRoc = new LinkButton();
            lnkVat = new LinkButton();
            lnkFbt = new LinkButton();
            lnkServe = new LinkButton();
            lnkChk = new LinkButton();
            lnkAir = new LinkButton();

            lnkTax.Click += new EventHandler(lnkTax_Click);
            Controls.Add(lnkTax);

            lnkTdsForm24.Click += new EventHandler(lnkTdsForm24_Click);
            Controls.Add(lnkTdsForm24);

            lnkTdsForm26.Click += new EventHandler(lnkTdsForm26_Click);
            Controls.Add(lnkTdsForm26);

            lnkBal.Click += new EventHandler(lnkBal_Click);
            Controls.Add(lnkBal);

            lnkRoc.Click += new EventHandler(lnkRoc_Click);
            Controls.Add(lnkRoc);

            lnkVat.Click += new EventHandler(lnkVat_Click);
            Controls.Add(lnkVat);

            lnkFbt.Click += new EventHandler(lnkFbt_Click);
            Controls.Add(lnkFbt);

            lnkServe.Click += new EventHandler(lnkServe_Click);
            Controls.Add(lnkServe);

            lnkChk.Click += new EventHandler(lnkChk_Click);
            Controls.Add(lnkChk);

            lnkAir.Click += new EventHandler(lnkAir_Click);
            Controls.Add(lnkAir);
        }

        /// <summary>
        /// The session key is chosen by the hidden module, the page being left, not by SwId, which
        /// only selects the rights to load. Indexes 4, 5 and 6 share the ClientId key. The chosen
        /// entry must be present in the session, since a missing one makes ToString fail.
        /// </summary>
        private string GetCurrentClientCode(int SwId)
        {
            string CodeNo = null;
            if (LinkIndexToUnvisible == 0)
            {
                CodeNo = Page.Session["TCodeNo"].ToString();
            }
            else if (LinkIndexToUnvisible == 1)
            {
                CodeNo = Page.Session["DeductorCode"].ToString();
            }
            else if (LinkIndexToUnvisible == 2)
            {
                CodeNo = Page.Session["BalCodeNo"].ToString();
            }
            else if (LinkIndexToUnvisible == 3)
            {
                CodeNo = Page.Session["Roc_ClientId"].ToString();
            }
            else if (LinkIndexToUnvisible == 4)
            {
                CodeNo = Page.Session["ClientId"].ToString();
            }
            else if (LinkIndexToUnvisible == 5)
            {
                CodeNo = Page.Session["ClientId"].ToString();
            }
            else if (LinkIndexToUnvisible == 6)
            {
                CodeNo = Page.Session["ClientId"].ToString();
            }
            else if (LinkIndexToUnvisible == 7)
            {
                CodeNo = Page.Session["ClientCode"].ToString();
            }
            else if (LinkIndexToUnvisible == 8)
            {
                CodeNo = Page.Session["CodeNo"].ToString();
            }

            SetSWRights(SwId);

            return CodeNo;
        }
        /// <summary>
        /// Runs the rights procedure for the session user and the target software with query type
        /// 2, and stores the first column of the first row as SwRights. With no rows it stores an
        /// empty string, so every click replaces the previous rights.
        /// </summary>
        private void SetSWRights(int SwId)
        {
            string rights = "";
            Database db = new Function().GetDatabaseConnection(0, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_coo_UserFeatureRights");
            db.AddInParameter(cmd, "@userid", DbType.Int16, Page.Session["UserId"]);
            db.AddInParameter(cmd, "@Softwareid", DbType.Int16, SwId);
            db.AddInParameter(cmd, "@QryType", DbType.Int16, 2);
            DataSet ds = db.ExecuteDataSet(cmd);

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                rights = ds.Tables[0].Rows[0][0].ToString();
            }
            Page.Session["SwRights"] = rights;
        }
        /// <summary>
        /// Passes the party code and a short module tag such as tax, tds or chk to the update
        /// procedure through dataConnSQL; the Air link also passes tax.
        /// </summary>
        private void ApplySoftwareOnParty(string CodeNo, string Software)
        {
            dataConnSQL objDC = new dataConnSQL(sSoftwares.All);
            objDC.ExecNonQry("usp_Mst_UpdatePartySoftware", "@CodeNo~@FieldNm", CodeNo, Software);
        }
        /// <summary>
        /// For a year Y from SwYear, FinancialYear becomes "Y-Y+1", while AssYear and the year used
        /// for the ConDBSal connection string become Y+1. Response.Redirect with one argument ends
        /// the request, so nothing after it runs.
        /// </summary>
        private void lnkTax_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.Tax);
            ApplySoftwareOnParty(CurrentClientCode, "tax");

            int year = SwYear.GetYear((int)sSoftwares.Tax);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);

            year = year + 1;
            Page.Session["ConDBSal"] = new Function().GetDatabaseString((int)sSoftwares.Tax, year);
            Page.Session["MasterExist"] = true;
            Page.Session["Software"] = "COMPUTAX";
            Page.Session["Soft"] = "TAX";
            Page.Session["TaxUserId"] = Page.Session["UserId"];
            Page.Session["AssYear"] = year;
            Page.Response.Redirect("~/Tax/frmComputation.aspx?" + "CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkTdsForm24_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.TDS);
            ApplySoftwareOnParty(CurrentClientCode, "tds");

            int year = SwYear.GetYear((int)sSoftwares.TDS);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            // TDSAssYear receives the whole financial-year string, not a single year.
            Page.Session["TDSAssYear"] = Page.Session["FinancialYear"];
            // Storing the code as DeductorCode lets GetCurrentClientCode find it later when the
            // Tds links are the hidden ones.
            Page.Session["DeductorCode"] = CurrentClientCode;
            Page.Session["Software"] = "COMPUTDS";
            Page.Session["Soft"] = "TDS";
            Page.Session["FormNo"] = "24Q";
            Page.Response.Redirect("~/TDS/Form24/Home_Form24.aspx?CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkTdsForm26_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.TDS);
            ApplySoftwareOnParty(CurrentClientCode, "tds");

            int year = SwYear.GetYear((int)sSoftwares.TDS);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            Page.Session["TDSAssYear"] = Page.Session["FinancialYear"];
            Page.Session["DeductorCode"] = CurrentClientCode;
            Page.Session["Software"] = "COMPUTDS";
            Page.Session["Soft"] = "TDS";
            // Matches the Form 24 handler except for the form number and the target page.
            Page.Session["FormNo"] = "26Q";
            Page.Response.Redirect("~/TDS/Form26/Home_Form26.aspx?CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkBal_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.BAL);
            ApplySoftwareOnParty(CurrentClientCode, "bal");

            int year = SwYear.GetYear((int)sSoftwares.BAL);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            // Software holds the enum's integer here while Tax and Tds store a name string, so
            // readers of this key see both kinds of value.
            Page.Session["Software"] = (int)sSoftwares.BAL;

            Page.Session["BalCodeNo"] = CurrentClientCode;
            Page.Response.Redirect("~/QuareVex/BalSwitchBoard.aspx?CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkRoc_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.ROC);
            ApplySoftwareOnParty(CurrentClientCode, "roc");

            int year = SwYear.GetYear((int)sSoftwares.ROC);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            Page.Session["Roc_ClientId"] = CurrentClientCode;
            // Keeps the first four characters of FinancialYear, which is the starting year when
            // that year has four digits.
            Page.Session["Roc_FinYear"] = Page.Session["FinancialYear"].ToString().Substring(0, 4);

            Page.Response.Redirect("~/CompuRoc/PartyHome.aspx?CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        /// <summary>
        /// The default setup for the user is fetched first, and its VatId chooses the
        /// state-specific VAT page.
        /// </summary>
        private void lnkVat_Click(object sender, EventArgs e)
        {
            Database db = new Function().GetDatabaseConnection(0, 0);
            DbCommand cmd = db.GetStoredProcCommand("usp_Coo_DefaultSetup");
            db.AddInParameter(cmd, "@UserId", DbType.Int32, Convert.ToInt32(Page.Session["UserId"]));
            DataSet dsVat = db.ExecuteDataSet(cmd);

            int VatId = 0;
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.VAT);
            ApplySoftwareOnParty(CurrentClientCode, "vat");

            int AssYear = SwYear.GetYear((int)sSoftwares.VAT);
            Page.Session["FinancialYear"] = AssYear + "-" + (AssYear + 1);

            // VatId 1, 2 or 3 each set their own session entries and redirect. Any other value, a
            // null VatId or no row at all means no redirect, and the page simply renders again
            // with the year and the party's software tag already updated.
            if (dsVat.Tables.Count > 0 && dsVat.Tables[0].Rows.Count > 0)
            {
                if (dsVat.Tables[0].Rows[0]["VatId"] != DBNull.Value )
                {
                    VatId = Convert.ToInt32(dsVat.Tables[0].Rows[0]["VatId"]);
                    if (VatId == 1)
                    {
                        Page.Session["VATqtr"] = "1";
                        Page.Session["VatForCheck"] = "0";
                        Page.Session["VatFNO"] = "10";
                        Page.Response.Redirect("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx?CodeNo=" + CurrentClientCode);
                    }
                    else if (VatId == 2)
                    {
                        Page.Session["FNO"] = "24";
                        Page.Session["AssYear"] = AssYear;
                        Page.Response.Redirect("~/CyleTec/UPVAT/DefaultUPvat.aspx?CodeNo=" + CurrentClientCode);
                    }
                    else if (VatId == 3)
                    {
                        Page.Session["MPVatQuarter"] = "1";
                        Page.Session["FNO"] = "10or5or4B";
                        Page.Session["AssYear"] = AssYear;
                        Page.Response.Redirect("~/CyleTec/MPVAT/Default.aspx?CodeNo=" + CurrentClientCode);
                    }
                }
            }
        }
        private void lnkFbt_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.FBT);
            ApplySoftwareOnParty(CurrentClientCode, "fbt");

            int year = SwYear.GetYear((int)sSoftwares.FBT);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            // AssYear is Y+1 for a year Y from SwYear, while ClientId is the key
            // GetCurrentClientCode reads when Fbt is the hidden module.
            year = year + 1;
            Page.Session["AssYear"] = year;
            Page.Session["ClientId"] = CurrentClientCode;
            Page.Session["Soft"] = "FBT";

            Page.Response.Redirect("~/CompuFbt/frmComputation.aspx?" + "CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkServe_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.Serve);
            ApplySoftwareOnParty(CurrentClientCode, "srv");

            int year = SwYear.GetYear((int)sSoftwares.Serve);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            // The serial number starts at 1; the party code travels only in the query string.
            Page.Session["STaxSrNo"] = 1;
            Page.Response.Redirect("~/CompuServe/frmComputation.aspx?CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
        private void lnkChk_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.Chk);
            ApplySoftwareOnParty(CurrentClientCode, "chk");

            int year = SwYear.GetYear((int)sSoftwares.Chk);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            // ChkAssYear is Y+1, and the code is stored under ClientCode, the key read when Chk is
            // the hidden module; this redirect carries no RefCodeNo.
            year = year + 1;
            Page.Session["ChkAssYear"] = year;
            Page.Session["ClientCode"] = CurrentClientCode;

            Page.Response.Redirect("~/CompuChk/Computation/PartyHome.aspx?CodeNo=" + CurrentClientCode);
        }
        /// <summary>
        /// Rights are looked up with the Air software id, but the party is tagged with tax and the
        /// year comes from the Tax software.
        /// </summary>
        private void lnkAir_Click(object sender, EventArgs e)
        {
            CurrentClientCode = GetCurrentClientCode((int)sSoftwares.Air);
            ApplySoftwareOnParty(CurrentClientCode, "tax");

            int year = SwYear.GetYear((int)sSoftwares.Tax);
            Page.Session["FinancialYear"] = year + "-" + (year + 1);
            Page.Response.Redirect("~/Tax/AIR/Default.aspx?" + "CodeNo=" + CurrentClientCode + "&RefCodeNo=" + CurrentClientCode);
        }
    }
}
