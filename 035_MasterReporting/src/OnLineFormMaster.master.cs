/*
 * Master page code that turns off response caching, can ask the browser to highlight a control
 * named in the request, and offers loaders that copy one DataRow column into a form control. Each
 * loader leaves the control's value as it was when the column holds DBNull. It then stamps the
 * column name on the control as an attribute and, when asked, adds a disabled attribute. Text-like
 * controls also get the disable_input class.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_OfficeAssistance_OnLineFormMaster : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // NoCache is set before the focusKey check, so it applies to every response whether or not
        // highlighting is requested.
        HttpContext.Current.Response.Cache.SetCacheability(HttpCacheability.NoCache);


        // Request.Params merges query string, form fields, cookies and server variables, so
        // focusKey may come from any of them; when it is absent, no script is registered.
        if (Request.Params["focusKey"] != null)
        {
            // JavaScriptStringEncode escapes quotes and backslashes so the key cannot close the
            // single-quoted literal. The call waits for jQuery's document ready so the target
            // control exists. The fixed key js_HighLight allows one such script per page type.
            this.Page.ClientScript.RegisterStartupScript(this.Page.GetType(), "js_HighLight", "$(document).ready(function() { HighLightControl(window, '" + HttpUtility.JavaScriptStringEncode(Request.Params["focusKey"]) + "'); });", true);
        }

        
    }

    /// <summary>
    /// The dropdown item is chosen by the column text as-is, with no trimming, so padded values
    /// must match item values exactly.
    /// </summary>
    public void loadValue(DataRow __dr, DropDownList __r, string __f, bool disable)
    {
        // A column name that the row lacks makes the DataRow indexer throw ArgumentException, here
        // and in every other loader.
        if (__dr[__f] != DBNull.Value)
        {
            __r.SelectedValue = __dr[__f].ToString();
        }
        __r.Attributes["cbo_field_name"] = __f;

        if (disable == true)
            __r.Attributes["disabled"] = "disabled";

    }

    public void loadValue(DataRow __dr, HtmlInputCheckBox __r, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __r.Value = __dr[__f].ToString();
            // The match is exact and case-sensitive: only on checks the box, any other non-null
            // text unchecks it, and DBNull leaves both Value and Checked as they were.
            if (__dr[__f].ToString() == "on")
            {
                __r.Checked = true;
            }
            else
            {
                __r.Checked = false;
            }
        }
        __r.Attributes["chkfield_name"] = __f;

        if (disable == true)
            __r.Attributes["disabled"] = "disabled";

    }

    public void loadValue(DataRow __dr, RadioButtonList __r, string __f, bool disable)
    {

        if (__dr[__f] != DBNull.Value)
        {
            __r.SelectedValue = __dr[__f].ToString();
        }

        // The column name and the disabled attribute go on each ListItem rather than on the list,
        // so a list with no items gets no tags.
        foreach (ListItem l in __r.Items)
        {
            l.Attributes["rdo_field_name"] = __f;

            if (disable == true)
                l.Attributes["disabled"] = "disabled";
        }
    }


    public void loadDecimalValue(DataRow __dr, HtmlInputText __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            // No numeric parsing or formatting happens; the trimmed ToString text is shown as it
            // is.
            __h.Value = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            // Assigning class replaces any existing class value rather than adding disable_input
            // to it.
            __h.Attributes["class"] = "disable_input";
        }
    }
    public void loadValue(DataRow __dr, HtmlInputHidden __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __h.Value = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }
    public void loadValue(DataRow __dr, TextBox __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __h.Text = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }
    public void loadDateValue(DataRow __dr, TextBox __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            // Blank or whitespace-only values leave the control as it was. Other values go through
            // Convert.ToDateTime, which throws FormatException on text it cannot parse. The result
            // is shown as a two-digit day, the culture's month abbreviation and a four-digit year,
            // joined by hyphens.
            if (__dr[__f].ToString().Trim().Length > 0)
            {
                __h.Text = Convert.ToDateTime(__dr[__f]).ToString("dd-MMM-yyyy");
            }
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }
    public void loadDecimalValue(DataRow __dr, TextBox __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __h.Text = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }

    public void loadValue(DataRow __dr, HtmlTextArea __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __h.Value = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }

    public void loadValue(DataRow __dr, HtmlInputText __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            __h.Value = __dr[__f].ToString().Trim();
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }
    public void loadDateValue(DataRow __dr, HtmlInputText __h, string __f, bool disable)
    {
        if (__dr[__f] != DBNull.Value)
        {
            if (__dr[__f].ToString().Trim().Length > 0)
            {
                __h.Value = Convert.ToDateTime(__dr[__f]).ToString("dd-MMM-yyyy");
            }
        }
        __h.Attributes["field_name"] = __f;

        if (disable == true)
        {
            __h.Attributes["disabled"] = "disabled";
            __h.Attributes["class"] = "disable_input";
        }
    }
}
