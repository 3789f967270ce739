/*
 * Builds one printable page of letters, one per client or group, from a saved party letter.
 * Session values choose the list (all clients, selected clients, groups or selected groups) and
 * its sort order. For each row the code gathers name and address details, reads income and tax
 * figures through a per-year connection, fills the bracketed placeholders in the letter's HTML and
 * appends the result as a table row. The finished HTML goes into Literal1 in a single assignment.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using CalriMex.Function;
using CalriMex;
using co_rtfhtm;

public partial class FrmCLReportViewer : System.Web.UI.Page
{
    #region All Variable
    private dataConnSQL dcn = new dataConnSQL();
    Function fun = new Function();
    string sAssYear = "";
    string sUserId = "";
    string sSort = "";
    string sClGr = "";
    string sFormId = "";
    string sEditFormId = "";
    string sPartyCode = "";
    private string conStr;
    dataConnSQL dcm;
    dataConnSQL dcnSal;
    Pridedor Co = new Pridedor();
    object[] obj = new object[100];
    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        dcm = new dataConnSQL(0, 0);
        // Read before the postback check because dcnSal needs the year on every request; a missing
        // CLAssYear throws.
        sAssYear = Session["CLAssYear"].ToString();
        dcnSal = new dataConnSQL(1, Convert.ToInt16(sAssYear));
        if (!IsPostBack)
        {
            // Each key is dereferenced directly, so any missing session value throws rather than
            // redirecting.
            sSort = Session["CLSort"].ToString();
            sClGr = Session["CLClient"].ToString();
            sAssYear = Session["CLAssYear"].ToString();
            sUserId = Session["CLUserId"].ToString();
            sEditFormId = Session["CLEditFormId"].ToString();
            sPartyCode = Session["CLPartyCode"].ToString();
            sFormId = Session["CLFormId"].ToString();
            Session["UserId"] = sUserId;
            openFromFormMaster();
        }
    }

    /// <summary>
    /// Doubles single quotes so the value fits inside a quoted SQL literal; null yields an empty
    /// string.
    /// </summary>
    private static string SqlString(string value)
    {
        return value == null ? "" : value.Replace("'", "''");
    }

    /// <summary>
    /// Writes a parsed long in canonical digits, or the literal NULL, so only numbers reach the SQL
    /// text.
    /// </summary>
    private static string SqlNumber(string value)
    {
        long number;
        return long.TryParse(value, out number) ? number.ToString() : "NULL";
    }

    private void openFromFormMaster()
    {

        string rtfText = "";
        string htmlText = "";
        string htmlFinal = "";

        String clientName = "";
        String prefix = "";
        string ClientCode = "";
        string FirmCode = "";
        string FirmName = "";
        string HouseNo = "";
        string Building = "";
        string Street = "";
        string Area = "";
        string Pin = "";
        string Salary = "";
        string House = "";
        string Business = "";
        string Other = "";
        string Gross = "";
        string Deduction = "";
        string Total = "";
        string Tax = "";
        string shortTerm = "";
        string longTerm = "";
        string city = "";
        int AsYear = 0;
        string fyear = "";
        string clgrp = "";

        System.Data.DataTable dttemp = new DataTable();
        // sClGr selects the source list: 0 is all clients, 1 the saved client selection, 2 the
        // user's groups and 3 the saved group selection; no branch fills the table for other
        // values.
        if (Convert.ToInt16(sClGr) == 0)
            dttemp = fun.GetClientList("");

        if (Convert.ToInt16(sClGr) == 1)
        {
            // The saved selection is a single value in the first row and is passed whole to
            // GetClientAddres; if no row is saved, the table stays unfilled.
            System.Data.DataSet dset = dcn.FillDataset("Select SelClient from tbl_CL_SelectedClient where UserId='" + SqlString(sUserId) + "' and AssYear =" + SqlNumber(sAssYear) + " ", System.Data.CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                clgrp = dset.Tables[0].Rows[0][0].ToString();
                dttemp = fun.GetClientAddres(clgrp, 1);
            }
        }

        if (Convert.ToInt16(sClGr) == 2)
        {
            IDataReader dt = fun.GetGroupList(sUserId);

            // Load copies the reader's rows and schema; the first column is then renamed ID.
            dttemp.Load(dt);
            dttemp.Columns[0].ColumnName = "ID";
        }

        if (Convert.ToInt16(sClGr) == 3)
        {
            System.Data.DataSet dset = dcn.FillDataset("Select SelGroup from tbl_CL_SelectedGroup where UserId='" + SqlString(sUserId) + "' and AssYear =" + SqlNumber(sAssYear) + " ", System.Data.CommandType.Text);
            if (dset.Tables[0].Rows.Count > 0)
            {
                clgrp = dset.Tables[0].Rows[0][0].ToString();
                dttemp = fun.GetGroupAddress(clgrp, sUserId);
            }
        }

        string ArrHtm = "";

        ArrHtm = "<table style='width:779px'>";

        DataView dv = new DataView();

        dv = dttemp.DefaultView;
        // A sort flag of "0" orders by CodeNo, except for group selections, which keep their
        // order; any other flag orders by GROUPNAM in mode 3 and by Name otherwise.
        if (Convert.ToString(sSort) == "0")
        {
            if (Convert.ToInt16(sClGr) != 3)
                dv.Sort = "CodeNo";
        }
        else
        {
            if (Convert.ToInt16(sClGr) == 3)
                dv.Sort = "GROUPNAM";
            else
                dv.Sort = "Name";
        }
        // ToTable copies the rows in view order; this matters because the loop indexes Rows, which
        // ignores the view's sort.
        dttemp = dv.ToTable();

        for (int i = 0; i < dttemp.Rows.Count; i++)
        {
            // In mode 3 the group's address and phone number stand in for the city in the letter.
            if (Convert.ToInt16(sClGr) == 3)
            {
                clientName = dttemp.Rows[i]["GROUPNAM"].ToString();
                prefix = "";
                city = dttemp.Rows[i]["Address"].ToString() + " " + dttemp.Rows[i]["PhoneNo"].ToString();

            }
            else
            {
                ClientCode = dttemp.Rows[i]["CodeNo"].ToString();
                clientName = "";
                prefix = "";
                // When the detail reader has no row, name and prefix stay empty; the reader is
                // closed before the next lookup.
                IDataReader CL = Co.GetClientDetail("Name", ClientCode, 0, true);
                if (CL.Read())
                {
                    clientName = Convert.ToString(CL["Prefix"]) + " " + CL["Name"].ToString();
                    prefix = Convert.ToString(CL["Prefix"]);
                }
                CL.Close();

                DataRow drDeduct;
                // When the type 7 lookup's table holds no rows, the lookup is repeated with 1.
                drDeduct = dcn.FillDeductorFromArray(ClientCode, 7, sUserId);
                if (drDeduct.Table.Rows.Count <= 0)
                    drDeduct = dcn.FillDeductorFromArray(ClientCode, 1, sUserId);
                HouseNo = Convert.ToString(drDeduct["Flat_Door_Block"]);
                Building = Convert.ToString(drDeduct["BuildingName"]);
                city = Convert.ToString(drDeduct["Town_City"]);
                Area = Convert.ToString(drDeduct["Area"]);
                Street = Convert.ToString(drDeduct["RoadStreet"]);

                AsYear = Convert.ToInt16(sAssYear);
                AsYear = AsYear + 1;
                fyear = sAssYear + " - " + AsYear;
                System.Data.DataSet dsDed = dcm.FillDataset("DeductorDetail", "@DeductorCode", ClientCode);
                if (dsDed.Tables.Count > 0 && dsDed.Tables[0].Rows.Count > 0)
                {
                    DataRow drDed1 = dsDed.Tables[0].Rows[0];
                    string AccNo = drDed1["paccno"].ToString();
                }

            }
            DataSet brSal;
            // Reset on every pass so that a client with no income or tax record gets blanks rather
            // than the previous client's figures.
            Salary = House = Business = Other = shortTerm = longTerm = "";
            Deduction = Total = Tax = Gross = "";

            // Only the first row of each result is read; a null or empty result leaves those
            // fields blank.
            brSal = dcnSal.FillDataset("UspGetHeadInc", "@ClientID", ClientCode);
            if (brSal != null && brSal.Tables.Count > 0 && brSal.Tables[0].Rows.Count > 0)
            {
                Salary = brSal.Tables[0].Rows[0]["salary"].ToString();
                House = brSal.Tables[0].Rows[0]["house"].ToString();
                Business = brSal.Tables[0].Rows[0]["business"].ToString();
                Other = brSal.Tables[0].Rows[0]["other"].ToString();
                shortTerm = brSal.Tables[0].Rows[0]["shortTerm"].ToString();
                longTerm = brSal.Tables[0].Rows[0]["longTerm"].ToString();
            }
            brSal = dcnSal.FillDataset("Select * from TblCT where ClientID ='" + SqlString(ClientCode) + "'", CommandType.Text);
            if (brSal != null && brSal.Tables.Count > 0 && brSal.Tables[0].Rows.Count > 0)
            {
                Deduction = brSal.Tables[0].Rows[0]["CTMNNT"].ToString();
                double dedTemp = 0;
                double ctptax = 0;
                double ctlttax = 0;
                double ctsgtx10 = 0;
                // A DBNull column counts as 0. Example: ctptax 1000, ctlttax 200 and a null
                // ctsgtx10 give Total "1200".
                ctptax = Convert.ToDouble(brSal.Tables[0].Rows[0]["ctptax"] != System.Convert.DBNull ? Convert.ToDouble(brSal.Tables[0].Rows[0]["ctptax"]) : 0);
                ctlttax = Convert.ToDouble(brSal.Tables[0].Rows[0]["ctlttax"] != System.Convert.DBNull ? Convert.ToDouble(brSal.Tables[0].Rows[0]["ctlttax"]) : 0);
                ctsgtx10 = Convert.ToDouble(brSal.Tables[0].Rows[0]["ctsgtx10"] != System.Convert.DBNull ? Convert.ToDouble(brSal.Tables[0].Rows[0]["ctsgtx10"]) : 0);
                dedTemp = ctptax + ctlttax + ctsgtx10;
                Total = Convert.ToString(dedTemp);
                Tax = brSal.Tables[0].Rows[0]["ct80q"].ToString();
                Gross = brSal.Tables[0].Rows[0]["CTMNGR"].ToString();
            }

            // The query uses only page-level session values, so every client gets the same saved
            // letter, fetched again on each pass; without a match the client adds no row.
            DataSet dsTemplate = dcn.FillDataset("Select DocFile from tbl_cl_PartyForms WHERE  FormID=" + SqlNumber(sFormId) + " and DocId =" + SqlNumber(sEditFormId) + "  and  UserId= '" + SqlString(sUserId) + "' and  PartyCode ='" + SqlString(sPartyCode) + "' and  AssYear ='" + SqlString(sAssYear) + "'", CommandType.Text);
            if (dsTemplate != null && dsTemplate.Tables.Count > 0 && dsTemplate.Tables[0].Rows.Count > 0)
            {
                rtfText = co_rtfhtm.co_rtf2htm.convert(dsTemplate.Tables[0].Rows[0][0].ToString());
                htmlText = rtfText;
                string preFixx = "";
                string Postfixx = "";
                // Each value is HTML-encoded before it replaces its placeholder, so markup
                // characters in names or addresses appear as text. With an empty prefix and
                // postfix, tokens are matched exactly as written, including case.
                htmlText = rtfText.Replace(preFixx + "[Name]" + Postfixx, HttpUtility.HtmlEncode(clientName));
                htmlText = htmlText.Replace(preFixx + "[City]" + Postfixx, HttpUtility.HtmlEncode(city));
                htmlText = htmlText.Replace(preFixx + "[Code_No.]" + Postfixx, HttpUtility.HtmlEncode(ClientCode));
                htmlText = htmlText.Replace(preFixx + "[Prefix]" + Postfixx, HttpUtility.HtmlEncode(prefix));
                // [Firm_Name] and [Pin] are replaced with empty text, since nothing here assigns
                // FirmName or Pin.
                htmlText = htmlText.Replace(preFixx + "[Firm_Name]" + Postfixx, HttpUtility.HtmlEncode(FirmName));
                htmlText = htmlText.Replace(preFixx + "[House_No.]" + Postfixx, HttpUtility.HtmlEncode(HouseNo));
                htmlText = htmlText.Replace(preFixx + "[Building]" + Postfixx, HttpUtility.HtmlEncode(Building));
                htmlText = htmlText.Replace(preFixx + "[Street]" + Postfixx, HttpUtility.HtmlEncode(Street));
                htmlText = htmlText.Replace(preFixx + "[Area]" + Postfixx, HttpUtility.HtmlEncode(Area));
                htmlText = htmlText.Replace(preFixx + "[Pin]" + Postfixx, HttpUtility.HtmlEncode(Pin));
                htmlText = htmlText.Replace(preFixx + "[Income_From_Salary]" + Postfixx, HttpUtility.HtmlEncode(Salary));
                htmlText = htmlText.Replace(preFixx + "[Income_From_House_Property]" + Postfixx, HttpUtility.HtmlEncode(House));
                // This token is matched with its ampersand already encoded as &amp;.
                htmlText = htmlText.Replace(preFixx + "[Income_From_Business_&amp;_Profession]" + Postfixx, HttpUtility.HtmlEncode(Business));
                htmlText = htmlText.Replace(preFixx + "[Short_Term_Capital_Gain]" + Postfixx, HttpUtility.HtmlEncode(shortTerm));
                htmlText = htmlText.Replace(preFixx + "[Long_Term_Capital_Gain]" + Postfixx, HttpUtility.HtmlEncode(longTerm));
                htmlText = htmlText.Replace(preFixx + "[Income_From_Other_Source]" + Postfixx, HttpUtility.HtmlEncode(Other));
                htmlText = htmlText.Replace(preFixx + "[Gross_Income]" + Postfixx, HttpUtility.HtmlEncode(Gross));
                // Placeholders and variables don't pair by name: [Deductions] takes ct80q,
                // [Total_Income] takes CTMNNT and [Tax_Due] takes the summed tax columns.
                htmlText = htmlText.Replace(preFixx + "[Deductions]" + Postfixx, HttpUtility.HtmlEncode(Tax));
                htmlText = htmlText.Replace(preFixx + "[Total_Income]" + Postfixx, HttpUtility.HtmlEncode(Deduction));
                htmlText = htmlText.Replace(preFixx + "[Tax_Due]" + Postfixx, HttpUtility.HtmlEncode(Total));

                ArrHtm += "<tr><td>";


                ArrHtm += htmlText;
                // The rule is marked NoPrint, and the break makes the next letter start on a new
                // page when printed.
                ArrHtm += "<hr class='NoPrint'/>";
                ArrHtm += "<br style='page-break-before:always'>";
                ArrHtm += "</td></tr>";
            }

        }
        ArrHtm += "</table>";
        htmlFinal = ArrHtm;
        // Literal text is rendered without encoding, so the assembled HTML appears as markup.
        Literal1.Text = htmlFinal;

    }

}
