/*
 * Drives the payroll ribbon's year and month selectors and its command buttons in an ASP.NET Web
 * Forms page. SetRibbonLayout fills the two drop-down lists from the Usp_Py_Period stored
 * procedure and picks a selection from the session "PeriodId". It can also append one extra month,
 * shown in red, after the last stored period. RedirectPage then acts on a ribbon command name: it
 * moves the selected period, creates the next period when that red month is chosen under the right
 * conditions, switches company, prepares TDS session values, or redirects to a page. Both methods
 * share state through the session keys "CmpId" and "PeriodId", and the red colour on the last
 * month item is the signal that RedirectPage tests.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Drawing;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
using CalriMex;
using CalriMex.Function;

namespace Ribbon.SetRibbon
{
    /// <summary>
    /// Holds no state of its own beyond the data helper below. Everything else is read from and
    /// written to HttpContext.Current, so its methods only work during a live request that has
    /// session state.
    /// </summary>
    public class RbnLayoutPayroll
    {
        /// <summary>
        /// Data helper shared by the methods. SetRibbonLayout, RedirectPage and Is_FirstPeriod each
        /// assign a new one before using it. Its calls pass the stored-procedure parameter names as
        /// one "~"-separated string, followed by the values in the same order.
        /// </summary>
        dataConnSQL _dcn;

        /// <summary>
        /// Ctrl[0] and Ctrl[1] must be the year and month DropDownLists and Ctrl[25] a TextBox, so
        /// the array needs at least 26 entries. pYear only matters when the session already holds a
        /// period.
        /// </summary>
        public void SetRibbonLayout(string CmpId, int pYear, Control[] Ctrl, Page page)
        {
            // The lists are bound only when Is_FirstPeriod's text, trimmed, equals "False". Any
            // other result, such as "True" or empty, leaves both lists untouched, but the TextBox
            // step at the end still runs.
            if (Is_FirstPeriod(CmpId).ToString().Trim().Equals("False"))
            {
                DataTable dt = new DataTable();
                DropDownList DdlYear = (DropDownList)Ctrl[0];
                DropDownList ddlMonth = (DropDownList)Ctrl[1];
                _dcn = new dataConnSQL(11, 0);
                // SelectYears rows supply "FinYear" as the shown text and "Year" as the value;
                // that value later feeds getYear and the SelectMonths query.
                dt = _dcn.FillDataset("Usp_Py_Period", "@QryType~@CmpID", "SelectYears", CmpId).Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DdlYear.DataSource = dt;
                    DdlYear.DataTextField = "FinYear";
                    DdlYear.DataValueField = "Year";
                    DdlYear.DataBind();
                    // With no stored period, the last year in the list is chosen. Otherwise pYear
                    // is applied only when it is positive; a zero or negative pYear keeps whatever
                    // DataBind selected.
                    if (HttpContext.Current.Session["PeriodId"] == null)
                        DdlYear.Items[DdlYear.Items.Count - 1].Selected = true;
                    else
                    {
                        if (pYear > 0)
                            DdlYear.SelectedValue = Convert.ToString(pYear);
                    }

                }
                // An empty year list leaves SelectedIndex at -1, so the month list is not bound at
                // all.
                if (DdlYear.SelectedIndex >= 0)
                {
                    // SelectMonths rows give "MonthNm" as the text and "PeriodId" as the value.
                    // The numeric "Month" column of the last row is used below to name the
                    // appended month.
                    dt = _dcn.FillDataset("Usp_Py_Period", "@QryType~@CmpID~@Year", "SelectMonths", CmpId, Convert.ToInt32(DdlYear.SelectedValue)).Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        ddlMonth.DataSource = dt;
                        ddlMonth.DataTextField = "MonthNm";
                        ddlMonth.DataValueField = "PeriodId";
                        ddlMonth.DataBind();
                        DateTime date = DateTime.Now;
                        // On a first visit the last month is selected and its PeriodId becomes the
                        // session period that RedirectPage and later calls rely on.
                        if (HttpContext.Current.Session["PeriodId"] == null)
                        {
                            ddlMonth.Items[ddlMonth.Items.Count - 1].Selected = true;
                            HttpContext.Current.Session["PeriodId"] = ddlMonth.SelectedItem.Value;
                            // The extra month is added unless the session "IsPayDemo" is "demo"
                            // and the last PeriodId is 2 or more. For example, in demo mode with a
                            // last PeriodId of 1 it is still added; with 2 it is not.
                            if (!((HttpContext.Current.Session["IsPayDemo"].ToString() == "demo") && (Convert.ToInt32(ddlMonth.Items[ddlMonth.Items.Count - 1].Value) >= 2)))
                            {
                                // The fixed year only gives a valid date from which to format a
                                // month name. AddMonths wraps at the year end, so a last row with
                                // Month 12 yields "January".
                                DateTime lastdate = new DateTime(2011, Convert.ToInt16(dt.Rows[dt.Rows.Count - 1]["Month"]), 1);
                                lastdate = lastdate.AddMonths(1);
                                // The new item's value is the last PeriodId plus one. For example,
                                // a last value of 40 gives an appended item with value "41" and
                                // the next month's name, formatted with the current culture.
                                ddlMonth.Items.Insert(ddlMonth.Items.Count, new ListItem(lastdate.ToString("MMMM"), Convert.ToString(Convert.ToInt32(ddlMonth.Items[ddlMonth.Items.Count - 1].Value) + 1)));
                                // Red marks this month as not yet stored. RedirectPage's
                                // DDLPayMonth and NxtM branches check this colour on the last item
                                // to decide on the DemoList redirect.
                                ddlMonth.Items[ddlMonth.Items.Count - 1].Attributes.CssStyle.Add(HtmlTextWriterStyle.Color, "red");
                            }
                        }
                        else
                        {
                            // With a stored period, the month list selects it. The extra red month
                            // is appended only when the latest year in the list is the one
                            // selected.
                            ddlMonth.SelectedValue = Convert.ToString(HttpContext.Current.Session["PeriodId"]);
                            if (DdlYear.SelectedValue == DdlYear.Items[DdlYear.Items.Count - 1].Value)
                            {
                                if (!((HttpContext.Current.Session["IsPayDemo"].ToString() == "demo") && (Convert.ToInt32(ddlMonth.Items[ddlMonth.Items.Count - 1].Value) >= 2)))
                                {
                                    DateTime lastdate = new DateTime(2011, Convert.ToInt16(dt.Rows[dt.Rows.Count - 1]["Month"]), 1);
                                    lastdate = lastdate.AddMonths(1);
                                    ddlMonth.Items.Insert(ddlMonth.Items.Count, new ListItem(lastdate.ToString("MMMM"), Convert.ToString(Convert.ToInt32(ddlMonth.Items[ddlMonth.Items.Count - 1].Value) + 1)));
                                    ddlMonth.Items[ddlMonth.Items.Count - 1].Attributes.CssStyle.Add(HtmlTextWriterStyle.Color, "red");
                                }
                            }
                        }
                    }
                }
            }
            // When the session holds an employee login id, the TextBox at index 25 is disabled.
            // This runs whatever Is_FirstPeriod returned.
            if (HttpContext.Current.Session["EmpIdAtLogin"] != null)
                ((TextBox)Ctrl[25]).Enabled = false;
        }

        /// <summary>
        /// CommName selects the action. Most branches end in the one-argument Response.Redirect,
        /// which ends the response, so the statements after it in that branch do not run. CodeNo is
        /// used only by txtRibbonCodeNo, and verStatus only by the InsertNextPeriod calls.
        /// </summary>
        public void RedirectPage(string CommName, string CmpId, DropDownList ddly, DropDownList ddlm, string CodeNo, int verStatus)
        {
            DataTable dt = new DataTable();
            DateTime dtp;
            // App-relative path of the page that raised the command, such as
            // "~/Payroll/Default.aspx". It is used to reload the same page after the period
            // changes.
            string Url = HttpContext.Current.Request.AppRelativeCurrentExecutionFilePath;
            _dcn = new dataConnSQL(11, 0);           

            // If either selector has an empty value, every command, including plain navigation, is
            // sent to the payroll default page with the company code. This also keeps empty values
            // away from getYear and Convert.ToInt32 below.
            if (ddly.SelectedValue.Equals("") || ddlm.SelectedValue.Equals(""))
            {
                HttpContext.Current.Response.Redirect("~/Payroll/Default.aspx?CodeNo=" + CmpId);
                return;
            }
            RbnComman RC = new RbnComman();
            switch (CommName)
            {
                case "Select":
                    HttpContext.Current.Response.Redirect("~/Payroll/Default.aspx");
                    break;

                // The year changed: PeriodId is cleared first, so the null check after binding
                // passes and the last month of the new year is selected and stored.
                case "DDLPayFinYear":
                    {
                        HttpContext.Current.Session["PeriodId"] = null;
                        if (ddly.SelectedIndex >= 0)
                        {
                            dt = _dcn.FillDataset("Usp_Py_Period", "@QryType~@CmpID~@Year", "SelectMonths", CmpId, Convert.ToInt32(ddly.SelectedValue)).Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                ddlm.DataSource = dt;
                                ddlm.DataTextField = "MonthNm";
                                ddlm.DataValueField = "PeriodId";
                                ddlm.DataBind();
                                if (HttpContext.Current.Session["PeriodId"] == null)
                                {
                                    ddlm.Items[ddlm.Items.Count - 1].Selected = true;
                                    HttpContext.Current.Session["PeriodId"] = ddlm.SelectedValue;
                                }
                            }
                        }
                        // After a period change the current page is reloaded. These four pages get
                        // their query-string values copied from the current request; any other
                        // page is reloaded without a query string.
                        if (Url == "~/Payroll/Employee/Emp_LoanSetUp.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/Employee/Emp_Gerneral_Profile.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/Employee/Emp_Salary_Info.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/EmployeeBenefits/Outstanding_PaymentEmpWise.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?PType=" + HttpContext.Current.Request.QueryString["PType"] + "&PText=" + HttpContext.Current.Request.QueryString["PText"] + "&isManual=" + HttpContext.Current.Request.QueryString["isManual"] + "&ptypeid=" + HttpContext.Current.Request.QueryString["ptypeid"]);
                            break;
                        }

                        HttpContext.Current.Response.Redirect(Url);
                        break;
                    }
                case "DDLPayMonth":
                    {
                        // Builds the first day of the chosen month. For a year value Y, "February"
                        // gives 1 February of Y+1 through getYear, and "June" gives 1 June of Y. A
                        // month text monthidbyname does not know gives 0, which the DateTime
                        // constructor rejects.
                        dtp = new DateTime(getYear(ddly.SelectedValue, ddlm.Items[ddlm.SelectedIndex].Text), monthidbyname(ddlm.Items[ddlm.SelectedIndex].Text), 1);                        
                        // The next period is created only when GetSw(22, 11) is true and the last
                        // month item is selected. In addition, either that month's date is earlier
                        // than the session "swInstalledDate", or that session value's text equals
                        // the literal shown.
                        if (UserPermission.GetSw(22, 11) && (ddlm.SelectedIndex == ddlm.Items.Count - 1) && (dtp < Convert.ToDateTime(HttpContext.Current.Session["swInstalledDate"]) || HttpContext.Current.Session["swInstalledDate"].ToString() == "31/Mar/0001"))
                        {
                            _dcn = new dataConnSQL(11, 0);
                            string ret = string.Empty;
                            Convert.ToInt32(ddlm.SelectedValue);
                            try
                            {
                                // Passes the selected value minus one. When the red item was
                                // appended as the last stored PeriodId plus one, for example 41,
                                // this sends 40.
                                ret = _dcn.ExecSclrQry("Usp_Py_PeriodN", "@QryType~@CmpId~@PeriodId~@verStatus", "InsertNextPeriod", CmpId, (Convert.ToInt32(ddlm.SelectedValue) - 1),verStatus);
                                // A non-null LastError from the helper is turned into an
                                // exception. The catch below rethrows it unchanged, so the caller
                                // sees the failure instead of a redirect.
                                if (_dcn.LastError != null) throw new Exception(_dcn.LastError);
                                // A result of up to five characters is taken as the new PeriodId,
                                // and an empty result stores 0. A longer result skips the salary
                                // and redirect steps, so control falls through to the reload of
                                // the current page with the session period unchanged.
                                if (ret.Length <= 5)
                                {
                                    HttpContext.Current.Session["PeriodId"] = (!string.IsNullOrEmpty(ret) ? Convert.ToInt32(ret) : 0);
                                    // Runs InsertSalary for the period just stored, with the same
                                    // length gate on its result.
                                    ret = _dcn.ExecSclrQry("Usp_Py_UpdateSalaryOnChange", "@QryType~@CmpId~@PeriodId", "InsertSalary", CmpId, Convert.ToInt32(HttpContext.Current.Session["PeriodId"]));
                                    if (_dcn.LastError != null) throw new Exception(_dcn.LastError);
                                    if (ret.Length <= 5)
                                    {
                                        // Particular row 55 decides the destination: "True" opens
                                        // period setup, and any other text opens the payroll
                                        // default page.
                                        ret = _dcn.ExecSclrQry("Usp_Py_Emp_Particulars", "@cmdType~@CmpId~@RowId", "Select_particular_id", CmpId, 55);
                                        if (ret == "True")
                                        {
                                            HttpContext.Current.Response.Redirect("~/Payroll/Period_Setup.aspx?cId=1&retP=1");
                                        }
                                        else
                                        {
                                            HttpContext.Current.Response.Redirect("~/Payroll/Default.aspx");
                                        }

                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                throw;

                            }
                        }
                        else
                        {
                            // This branch is also reached when GetSw is true but the month is not
                            // the last or its date fails the comparison. Only with GetSw false
                            // does a red last item lead to the DemoList page.
                            if (!UserPermission.GetSw(22, 11) && (ddlm.SelectedIndex == ddlm.Items.Count - 1))
                            {
                                if (ddlm.Items[ddlm.Items.Count - 1].Attributes.CssStyle[HtmlTextWriterStyle.Color] == "red")
                                    {
                                        HttpContext.Current.Response.Redirect("~/Payroll/DemoList.aspx?type=5");
                                    }
                            }
                            // Stores the chosen month as the session period, then colours the last
                            // item red.
                            HttpContext.Current.Session["PeriodId"] = ddlm.SelectedItem.Value;
                            ddlm.Items[ddlm.Items.Count - 1].Attributes.CssStyle.Add(HtmlTextWriterStyle.Color, "red");
                        }
                        if (Url == "~/Payroll/Employee/Emp_LoanSetUp.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/Employee/Emp_Gerneral_Profile.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/Employee/Emp_Salary_Info.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                            break;
                        }
                        if (Url == "~/Payroll/EmployeeBenefits/Outstanding_PaymentEmpWise.aspx")
                        {
                            HttpContext.Current.Response.Redirect(Url + "?PType=" + HttpContext.Current.Request.QueryString["PType"] + "&PText=" + HttpContext.Current.Request.QueryString["PText"] + "&isManual=" + HttpContext.Current.Request.QueryString["isManual"] + "&ptypeid=" + HttpContext.Current.Request.QueryString["ptypeid"]);
                            break;
                        }

                        HttpContext.Current.Response.Redirect(Url);
                        break;
                    }
                // Previous month: from the first month, with an earlier year available, the year
                // steps back and its months are reloaded with the last month selected. Otherwise
                // the month index steps back by one within the same year.
                case ("PrvM"):
                {
                    if ((ddlm.SelectedIndex == 0) && (ddly.SelectedIndex > 0))
                    {
                        ddly.SelectedIndex = ddly.SelectedIndex - 1;
                        HttpContext.Current.Session["PeriodId"] = null;
                        if (ddly.SelectedIndex >= 0)
                        {
                            dt = _dcn.FillDataset("Usp_Py_Period", "@QryType~@CmpID~@Year", "SelectMonths", CmpId, Convert.ToInt32(ddly.SelectedValue)).Tables[0];
                            if (dt.Rows.Count > 0)
                            {
                                ddlm.DataSource = dt;
                                ddlm.DataTextField = "MonthNm";
                                ddlm.DataValueField = "PeriodId";
                                ddlm.DataBind();
                                if (HttpContext.Current.Session["PeriodId"] == null)
                                {
                                    ddlm.Items[ddlm.Items.Count - 1].Selected = true;
                                    HttpContext.Current.Session["PeriodId"] = ddlm.SelectedValue;
                                }
                            }
                        }
                    }
                    else
                    {
                        // For example, moving from index 3 to 2 stores the PeriodId of item 2.
                        ddlm.SelectedIndex = ddlm.SelectedIndex - 1;
                        HttpContext.Current.Session["PeriodId"] = ddlm.SelectedItem.Value;
                        ddlm.Items[ddlm.Items.Count - 1].Attributes.CssStyle.Add(HtmlTextWriterStyle.Color, "red");
                    }
                    if (Url == "~/Payroll/Employee/Emp_LoanSetUp.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/Employee/Emp_Gerneral_Profile.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/Employee/Emp_Salary_Info.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/EmployeeBenefits/Outstanding_PaymentEmpWise.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?PType=" + HttpContext.Current.Request.QueryString["PType"] + "&PText=" + HttpContext.Current.Request.QueryString["PText"] + "&isManual=" + HttpContext.Current.Request.QueryString["isManual"] + "&ptypeid=" + HttpContext.Current.Request.QueryString["ptypeid"]);
                        break;
                    }

                    HttpContext.Current.Response.Redirect(Url);
                    break;
                }
                case ("NxtM"):
                {

                    int MonthIndex = ddlm.SelectedIndex;
                    // "March" is matched exactly and case-sensitively. It closes a financial year
                    // in getYear's April-to-March scheme. If a later year exists, the year moves
                    // forward and the first month of the reloaded list is selected.
                    if ((ddlm.Items[MonthIndex].Text == "March") && (ddly.SelectedIndex < ddly.Items.Count - 1))
                        {
                            ddly.SelectedIndex = ddly.SelectedIndex + 1;
                            HttpContext.Current.Session["PeriodId"] = null;
                            if (ddly.SelectedIndex >= 0)
                            {
                                dt = _dcn.FillDataset("Usp_Py_Period", "@QryType~@CmpID~@Year", "SelectMonths", CmpId, Convert.ToInt32(ddly.SelectedValue)).Tables[0];
                                if (dt.Rows.Count > 0)
                                {
                                    ddlm.DataSource = dt;
                                    ddlm.DataTextField = "MonthNm";
                                    ddlm.DataValueField = "PeriodId";
                                    ddlm.DataBind();
                                    if (HttpContext.Current.Session["PeriodId"] == null)
                                    {
                                        ddlm.Items[0].Selected = true;
                                        HttpContext.Current.Session["PeriodId"] = ddlm.SelectedValue;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // On the last month of the last year the index stays put, so that last
                            // month is checked again below for period creation.
                            if(MonthIndex<ddlm.Items.Count-1)
                                ddlm.SelectedIndex = MonthIndex+1;
                            dtp = new DateTime(getYear(ddly.SelectedValue, ddlm.Items[ddlm.SelectedIndex].Text), monthidbyname(ddlm.Items[ddlm.SelectedIndex].Text), 1);                            
                            // Same creation rule as DDLPayMonth, except that only the date
                            // comparison is tested here, with no literal alternative for
                            // "swInstalledDate".
                            if (UserPermission.GetSw(22, 11) && (ddlm.SelectedIndex == ddlm.Items.Count - 1) && (dtp < Convert.ToDateTime(HttpContext.Current.Session["swInstalledDate"])))
                            {
                                _dcn = new dataConnSQL(11, 0);
                                string ret = string.Empty;
                                Convert.ToInt32(ddlm.SelectedValue);
                                try
                                {
                                    // Same create-period, insert-salary and redirect sequence as
                                    // in DDLPayMonth, with the same five-character gates and error
                                    // handling.
                                    ret = _dcn.ExecSclrQry("Usp_Py_PeriodN", "@QryType~@CmpId~@PeriodId~@verStatus", "InsertNextPeriod", CmpId, (Convert.ToInt32(ddlm.SelectedValue) - 1),verStatus);
                                    if (_dcn.LastError != null) throw new Exception(_dcn.LastError);
                                    if (ret.Length <= 5)
                                    {
                                        HttpContext.Current.Session["PeriodId"] = (!string.IsNullOrEmpty(ret) ? Convert.ToInt32(ret) : 0);
                                        ret = _dcn.ExecSclrQry("Usp_Py_UpdateSalaryOnChange", "@QryType~@CmpId~@PeriodId", "InsertSalary", CmpId, Convert.ToInt32(HttpContext.Current.Session["PeriodId"]));
                                        if (_dcn.LastError != null) throw new Exception(_dcn.LastError);
                                        if (ret.Length <= 5)
                                        {
                                            ret = _dcn.ExecSclrQry("Usp_Py_Emp_Particulars", "@cmdType~@CmpId~@RowId", "Select_particular_id", CmpId, 55);
                                            if (ret == "True")
                                            {
                                                HttpContext.Current.Response.Redirect("~/Payroll/Period_Setup.aspx?cId=1&retP=1");
                                            }
                                            else
                                            {
                                                HttpContext.Current.Response.Redirect("~/Payroll/Default.aspx");
                                            }
                                        }                                                                                 
                                    }
                                }
                                catch (Exception)
                                {
                                    throw;

                                }
                            }
                            else
                            {
                                // Without GetSw, landing on a red last month leads to the DemoList
                                // page; otherwise the new month becomes the session period.
                                if (!UserPermission.GetSw(22, 11) && (ddlm.SelectedIndex == ddlm.Items.Count - 1))
                                {
                                    if (ddlm.Items[ddlm.Items.Count - 1].Attributes.CssStyle[HtmlTextWriterStyle.Color] == "red")
                                    {
                                        HttpContext.Current.Response.Redirect("~/Payroll/DemoList.aspx?type=5");
                                    }
                                }
                                HttpContext.Current.Session["PeriodId"] = ddlm.SelectedItem.Value;
                                ddlm.Items[ddlm.Items.Count - 1].Attributes.CssStyle.Add(HtmlTextWriterStyle.Color, "red");
                            }
                        }
                    if (Url == "~/Payroll/Employee/Emp_LoanSetUp.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/Employee/Emp_Gerneral_Profile.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/Employee/Emp_Salary_Info.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?EmpId=" + HttpContext.Current.Request.QueryString["EmpId"]);
                        break;
                    }
                    if (Url == "~/Payroll/EmployeeBenefits/Outstanding_PaymentEmpWise.aspx")
                    {
                        HttpContext.Current.Response.Redirect(Url + "?PType=" + HttpContext.Current.Request.QueryString["PType"] + "&PText=" + HttpContext.Current.Request.QueryString["PText"] + "&isManual=" + HttpContext.Current.Request.QueryString["isManual"] + "&ptypeid=" + HttpContext.Current.Request.QueryString["ptypeid"]);
                        break;
                    }

                    HttpContext.Current.Response.Redirect(Url);
                    break;

                }

                // Plain navigation commands. Case labels that share a body, such as Employer and
                // Setups, go to the same page.
                case "PInfo":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employer_Details.aspx");
                    break;

                case "Employer":
                case "Setups":
                    HttpContext.Current.Response.Redirect("~/Payroll/PermanentInfo.aspx");
                    break;

                case "Employee":
                case "Modify":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Emp_list.aspx");
                    break;

                case "AddNew":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Emp_Gerneral_Profile.aspx");
                    break;

                case "Comput":
                case "Leave":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Employee_LeaveRecord.aspx");
                    break;

                case "Attn":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Emp_Attendness.aspx");
                    break;

                case "Incen":
                    HttpContext.Current.Response.Redirect("~/Payroll/EmployeeBenefits/Incentive.aspx");
                    break;

                case "Arrear":
                    HttpContext.Current.Response.Redirect("~/Payroll/EmployeeBenefits/Arrear.aspx");
                    break;

                case "Bonus":
                    HttpContext.Current.Response.Redirect("~/Payroll/EmployeeBenefits/Bonus.aspx");
                    break;

                case "Incr":
                    string val;

                    // Reads the company from the session "CmpId", not from the CmpId parameter. A
                    // result of "False" opens Increment.aspx, and any other text opens
                    // Incrementsalaryhead.aspx.
                    val = _dcn.ExecSclrQry("Usp_Py_Emp_Particulars", "@cmdType~@CmpId~@RowId", "Select_particular_id", Convert.ToString(HttpContext.Current.Session["CmpId"]), 48).ToString();

                    if (val == "False")
                    {
                        HttpContext.Current.Response.Redirect("~/Payroll/EmployeeBenefits/Increment.aspx");
                    }
                    else
                    {
                        HttpContext.Current.Response.Redirect("~/Payroll/EmployeeBenefits/Incrementsalaryhead.aspx");
                    }
                    break;

                case "LoanInst":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Emp_list.aspx?Loan=1");
                    break;

                case "TDS":
                    // Uses the Enterprise Library Database directly, with typed parameters, to
                    // read the details of the session period. Rows[0] below requires at least one
                    // row.
                    Database db = (new Function()).GetDatabaseConnection(11, 0);
                    DbCommand dbSkillType = db.GetStoredProcCommand("Usp_Py_Period");
                    db.AddInParameter(dbSkillType, "@QryType", DbType.String, "SelectPeriodDetail");
                    db.AddInParameter(dbSkillType, "@CmpID", DbType.String, HttpContext.Current.Session["Cmpid"]);
                    db.AddInParameter(dbSkillType, "@periodID", DbType.Int32, Convert.ToInt32(HttpContext.Current.Session["PeriodID"]));
                    DataSet dspy = db.ExecuteDataSet(dbSkillType);

                    string financialyear = ""; // 2012-13
                    string AssessmentYear = ""; // 2013-14
                    int financialYearS = 0; // 2012
                    int year = Convert.ToInt32(dspy.Tables[0].Rows[0]["Year"]);
                    int monthId = Convert.ToInt32(dspy.Tables[0].Rows[0]["Month"]);
                    // Months after March belong to the financial year starting in the row's Year.
                    // For Year Y and Month 6 this gives "Y-(Y+1)", financialYearS Y+1 and
                    // assessment year "(Y+1)-(Y+2)". For Month 2 it gives "(Y-1)-Y",
                    // financialYearS Y and assessment year "Y-(Y+1)". financialYearS is therefore
                    // the calendar year in which the financial year ends.
                    if (monthId > Convert.ToInt32(3))
                    {
                        financialyear = year.ToString() + "-" + (year + 1).ToString(); // 2015-16
                        financialYearS = year + 1; // 2015
                        AssessmentYear = (year + 1).ToString() + "-" + (year + 2).ToString(); // 2016-17
                    }
                    else
                    {
                        financialyear = (year - 1).ToString() + "-" + year.ToString();
                        financialYearS = year;
                        AssessmentYear = year.ToString() + "-" + (year + 1).ToString();
                    }
                    // Session values set here and before the redirect at the end of this branch
                    // are what the TDS Form24 page is opened with.
                    HttpContext.Current.Session["Software"] = "IxbeTro";
                    HttpContext.Current.Session["FinancialYear"] = financialyear;
                    HttpContext.Current.Session["TDSAssYear"] = AssessmentYear;

                    DbCommand dbSkillTypeTDS = db.GetStoredProcCommand("Usp_Py_Emp_Particulars");
                    db.AddInParameter(dbSkillTypeTDS, "@cmdType", DbType.String, "Select_particular_id");
                    db.AddInParameter(dbSkillTypeTDS, "@CmpID", DbType.String, HttpContext.Current.Session["Cmpid"]);
                    db.AddInParameter(dbSkillTypeTDS, "@RowId", DbType.Int32, 50);
                    bool tdscorvert = false;
                    // Any failure, whether a database error or a result that is not a boolean,
                    // leaves the flag false.
                    try { tdscorvert = Convert.ToBoolean(db.ExecuteScalar(dbSkillTypeTDS)); }
                    catch { tdscorvert = false; }

                    // The TDS helper is built for the financial year's end year, and the
                    // query-type 33 update runs only when that year is 2015 or later.
                    dataConnSQL tds = new dataConnSQL(2, financialYearS);
                    if (financialYearS >= 2015)
                    {
                        tds.ExecNonQry("usp_tds_UpdateFromPayroll", "@QryType~@EmployerCode", 33, Convert.ToString(HttpContext.Current.Session["Cmpid"]));
                    }

                    // Quarter precedence: the flagged TDS query result comes first, then a
                    // non-blank "Quarter" column, and last a mapping from the month number.
                    if (tdscorvert)
                    {
                        HttpContext.Current.Session["Quarter"] = Convert.ToByte(tds.ExecSclrQry("usp_tds_UpdateFromPayroll", "@QryType~@EmployerCode~@AssYear~@PeriodID", 24, Convert.ToString(HttpContext.Current.Session["Cmpid"]), AssessmentYear, Convert.ToInt32(HttpContext.Current.Session["PeriodID"])));
                    }
                    else if (dspy.Tables[0].Rows[0]["Quarter"].ToString().Trim() != "")
                    {
                        HttpContext.Current.Session["Quarter"] = dspy.Tables[0].Rows[0]["Quarter"].ToString();
                    }
                    else
                    {
                        // The mapping follows the April start: April to June is quarter 1 and
                        // January to March is quarter 4. A month outside 1 to 12 leaves "Quarter"
                        // unchanged.
                        if (monthId >= 1 && monthId <= 3)
                            HttpContext.Current.Session["Quarter"] = "4";
                        else if (monthId >= 4 && monthId <= 6)
                            HttpContext.Current.Session["Quarter"] = "1";
                        else if (monthId >= 7 && monthId <= 9)
                            HttpContext.Current.Session["Quarter"] = "2";
                        else if (monthId >= 10 && monthId <= 12)
                            HttpContext.Current.Session["Quarter"] = "3";
                    }
                    HttpContext.Current.Session["DeductorCode"] = HttpContext.Current.Session["Cmpid"];
                    HttpContext.Current.Session["FormNo"] = "24Q";
                    HttpContext.Current.Session["TDS24From"] = "Payroll";
                    HttpContext.Current.Response.Redirect("~/TDS/Form24/Home_Form24New.aspx");

                    break;

                case "OT":
                    HttpContext.Current.Response.Redirect("~/Payroll/Salary/Emp_OverTime_MonthWise.aspx");
                    break;

                case "LeaveEn":
                    HttpContext.Current.Response.Redirect("~/Payroll/Salary/Emp_Leave_Encashment.aspx");
                    break;

                case "FnlSt":
                    HttpContext.Current.Response.Redirect("~/Payroll/Employee/Emp_list.aspx");
                    break;

                case ("FinalPay"):
                case ("NetPay"):
                    HttpContext.Current.Response.Redirect("~/Payroll/Salary/Salary.aspx");
                    break;

                case "Payment":
                    HttpContext.Current.Response.Redirect("~/Payroll/Salary/Salary_Payment.aspx");
                    break;

                case "Report":
                    HttpContext.Current.Response.Redirect("~/Payroll/Reports/Pay_SalarySheet.aspx");
                    break;

                case "Returns":
                    HttpContext.Current.Response.Redirect("~/Payroll/Reports/Return_Forms.aspx");
                    break;
                case "Frms":
                    HttpContext.Current.Response.Redirect("~/Payroll/Reports/GeneralReports/General_Reports.aspx");
                    break;

                // Company switch from the ribbon code box. The current period is saved as
                // "OldPeriodId" and cleared, so it can be restored for the new company if it
                // exists there.
                case "txtRibbonCodeNo":
                    if (HttpContext.Current.Session["PeriodId"] != null)
                    {
                        HttpContext.Current.Session["OldPeriodId"] = HttpContext.Current.Session["PeriodId"];
                        HttpContext.Current.Session["PeriodId"] = null;
                    }
                    if (HttpContext.Current.Session["CmpId"] != null)
                    {
                        // Filter sessions are cleared only when the code really differs from the
                        // current company. The old company's "ReCal" key and "CmpId" are cleared
                        // in either case.
                        if (HttpContext.Current.Session["CmpId"].ToString() != CodeNo.Trim())
                            setFilterSessions();
                        if (HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] != null)
                        {
                            HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] = null;
                        }
                        HttpContext.Current.Session["CmpId"] = null;
                    }
                    string MPeriodId = string.Empty;
                    // A result that does not convert to an integer throws here before any session
                    // value is set.
                    MPeriodId = _dcn.ExecSclrQry("usp_py_period", "@QryType~@CmpID", "MaxPeriodid", CodeNo.Trim()).ToString();
                    int maxperiodId = Convert.ToInt32(MPeriodId);
                    if (maxperiodId > 0)
                    {
                        HttpContext.Current.Session["CmpId"] = CodeNo.Trim();
                        // Keeps the old period when the new company has it, otherwise uses the
                        // newest one. For example, old 30 with max 24 gives 24, and old 10 gives
                        // 10. A missing "OldPeriodId" converts to 0, which is stored. A max of 0
                        // or less sends the user to the default page without setting "CmpId".
                        int oldperiodId = Convert.ToInt32(HttpContext.Current.Session["OldPeriodId"]);
                        if (oldperiodId <= maxperiodId)
                            HttpContext.Current.Session["PeriodId"] = oldperiodId;
                        else
                            HttpContext.Current.Session["PeriodId"] = maxperiodId;
                        HttpContext.Current.Response.Redirect(Url + "?CodeNo=" + CodeNo);
                    }
                    else
                        HttpContext.Current.Response.Redirect("~/Payroll/Default.aspx?CodeNo=" + CodeNo);
                    break;
                case "ExpImp":
                    HttpContext.Current.Response.Redirect("~/Payroll/EFiling/EFileManager.aspx");
                    break;
                case "Chal":

                    HttpContext.Current.Response.Redirect("~/Payroll/Challan/frmChallan.aspx");
                    break;
               

                // Opens party selection only for non-employee logins; for an employee login this
                // command does nothing.
                case "SelectParty":
                    {
                        if (HttpContext.Current.Session["EmpIdAtLogin"] == null)
                            HttpContext.Current.Response.Redirect("~/Master/Forms/FrmSelectParty.aspx?FormName=~/Payroll/Default.aspx&ExitForm=~/Payroll/PayrollDefault.aspx");

                        break;
                    }

                // For non-employee logins, clears the period, the company's "ReCal" key and the
                // company, then returns to the payroll start page; for employee logins it does
                // nothing.
                case "Others":
                    {
                        if (HttpContext.Current.Session["EmpIdAtLogin"] == null)
                        {
                            if (HttpContext.Current.Session["PeriodId"] != null)
                                HttpContext.Current.Session["PeriodId"] = null;
                            if (HttpContext.Current.Session["CmpId"] != null)
                            {
                                if (HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] != null)
                                {
                                    HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] = null;
                                }
                                HttpContext.Current.Session["CmpId"] = null;
                            }
                            HttpContext.Current.Response.Redirect("~/Payroll/PayrollDefault.aspx");
                        }
                        break;
                    }

                // An employee login is switched back to employee mode and redirected, which ends
                // the response. Any other login has its filters and "ReCal" key cleared, and
                // RedirectPage returns without a redirect.
                case "Exit":
                    {
                        if (HttpContext.Current.Session["EmpIdAtLogin"] != null)
                        {
                            HttpContext.Current.Session["LogedIsEmployee"] = true;
                            HttpContext.Current.Session["EmpId"] = HttpContext.Current.Session["EmpIdAtLogin"];
                            HttpContext.Current.Session["UserLavel"] = 3;
                            HttpContext.Current.Response.Redirect("~/PayRoll/Employee/EmployeeInfo.aspx");
                        }

                        setFilterSessions();
                        if (HttpContext.Current.Session["CmpId"] != null && HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] != null)
                        {
                            HttpContext.Current.Session["ReCal" + HttpContext.Current.Session["CmpId"].ToString()] = null;
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Clears the six filter keys ("DId", "CId", "SId", "BId", "CbCheck", "PTId"). It is used
        /// when the company changes or on Exit, so filters chosen for one company do not carry over
        /// to the next.
        /// </summary>
        private void setFilterSessions()
        {
            if (HttpContext.Current.Session["DId"] != null)
            {
                HttpContext.Current.Session["DId"] = null;
            }
            if (HttpContext.Current.Session["CId"] != null)
            {
                HttpContext.Current.Session["CId"] = null;
            }
            if (HttpContext.Current.Session["SId"] != null)
            {
                HttpContext.Current.Session["SId"] = null;
            }
            if (HttpContext.Current.Session["BId"] != null)
            {
                HttpContext.Current.Session["BId"] = null;
            }
            if (HttpContext.Current.Session["CbCheck"] != null)
            {
                HttpContext.Current.Session["CbCheck"] = null;
            }
            if (HttpContext.Current.Session["PTId"] != null)
            {
                HttpContext.Current.Session["PTId"] = null;
            }
        }

        /// <summary>
        /// Returns the Check_FirstPeriod scalar as text, and SetRibbonLayout tests it against
        /// "False". It replaces the shared _dcn with a new helper as a side effect.
        /// </summary>
        private string Is_FirstPeriod(string CmpId)
        {
            _dcn = new dataConnSQL(11, 0);
            string strval = string.Empty;
            strval = _dcn.ExecSclrQry("Usp_Py_Period", "@QryType~@CmpID", "Check_FirstPeriod", CmpId).ToString();
            return strval;
        }

        /// <summary>
        /// Maps a full English month name, in any letter case, to 1 to 12; any other text gives 0.
        /// </summary>
        private int monthidbyname(string sMonth)
        {
            int month=0;
            switch (sMonth.ToLower())
            {
                case ("january"):                   
                    month = 1;
                    break;
                case ("february"):
                    month = 2;
                    break;
                case ("march"):
                    month = 3;
                    break;
                case ("april"):
                    month = 4;
                    break;
                case ("may"):
                    month = 5;
                    break;
                case ("june"):
                    month = 6;
                    break;
                case ("july"):
                    month = 7;
                    break;
                case ("august"):
                    month = 8;
                    break;
                case ("september"):
                    month = 9;
                    break;
                case ("october"):
                    month = 10;
                    break;
                case ("november"):
                    month = 11;
                    break;
                case ("december"):
                    month = 12;
                    break;
            }
            return month;
        }

        /// <summary>
        /// Turns a financial-year start value into the calendar year of a month. January, February
        /// and March move to the next year: "2012" with "March" gives 2013, and with "April" it
        /// stays 2012. The month match is case-sensitive, unlike monthidbyname.
        /// </summary>
        private int getYear(string finyear,string month)
        {
            int year = Convert.ToInt32(finyear);
            if (month.Equals("January") || month.Equals("February") || month.Equals("March"))
                year = year + 1;
            return year;
        }
    }
}
