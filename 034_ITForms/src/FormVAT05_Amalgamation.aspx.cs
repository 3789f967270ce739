/*
 * Edits a numbered list of entries for one client and master record, choosing the entry with
 * ddlSrNo and storing it through usp_rvt_05_Amalgamation. The query-string id picks which radio
 * list is shown (6 or 7) and is sent as @Type with every call. Page_Load reads SrNo from the
 * dropdown before any event handler runs, so the handlers save the entry that was on screen. On
 * the first request it also loads that entry's fields, its address (from usp_rvt_05) and the
 * dropdown items. Most buttons call SaveData first, which updates the entry if its number already
 * exists and inserts it otherwise.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Web.UI;

using System.Data.SqlTypes;
using System.Web.SessionState;
using CalriMex.Function;
using AjaxControlToolkit;

public class CyleTec_RVAT_FormVAT05_Amalgamation : System.Web.UI.Page
{
    #region Controls
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected ScriptManager ScriptManager1;
    protected DropDownList ddlSrNo;
    protected Button btnAdd;
    protected Button btnDelete;
    protected RadioButtonList rblTypeBusiness;
    protected RadioButtonList rblType;
    protected TextBox txtdtchange;
    protected TextBox txtName;
    protected CheckBoxList ChkNatureOfBusiness;
    protected TextBox txtOther;
    protected TextBox txtTIN;
    protected HiddenField HdnAddId;
    protected HtmlTableCell Td2;
    protected Button ImpAdd;
    protected HtmlTableCell Td3;
    protected HtmlTableCell Td4;
    protected TextBox txtBuilding;
    protected HtmlTableCell Td5;
    protected HtmlTableRow Tr2;
    protected HtmlTableCell Td6;
    protected TextBox txtArea;
    protected HtmlTableCell Td7;
    protected HtmlTableCell Td8;
    protected TextBox txtLocality;
    protected HtmlTableCell Td9;
    protected HtmlTableRow Tr3;
    protected HtmlTableCell Td10;
    protected TextBox txtCity;
    protected HtmlTableCell Td11;
    protected HtmlTableCell Td12;
    protected TextBox txtPin;
    protected HtmlTableCell Td13;
    protected HtmlTableRow Tr4;
    protected HtmlTableCell Td14;
    protected TextBox txtState;
    protected HtmlTableCell Td15;
    protected HtmlTableCell Td16;
    protected TextBox txtFaxNo;
    protected HtmlTableCell Td17;
    protected HtmlTableRow Tr5;
    protected HtmlTable TABLE1;
    protected Panel Panel1;
    protected AjaxControlToolkit.TabPanel TabPanel1;
    protected AjaxControlToolkit.TabContainer TabContainer1;
    protected Button btnNew;
    protected Button btnExit;
    protected HtmlForm form1;
    #endregion

    #region Data Members
    string AssYear = "";
    string sCodeNo = "";
    private int masterid, masterSrNo;
    DataSet dst;
    private CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Shared helper used for the date box and the address picker.
    /// </summary>
    CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions(2);
    /// <summary>
    /// Current entry number; every Page_Load sets it from the dropdown, and handlers may change it.
    /// </summary>
    int SrNo = 1;
    string str = "";
    int id;
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without an id in the query string, id stays 0; Convert.ToInt16 throws on non-numeric
        // values or values above 32767.
        if (Request.QueryString["id"] != null)
            id = Convert.ToInt16(Request.QueryString["id"]);


        Cls_ITServe_GenFunc clsITS = new Cls_ITServe_GenFunc();
        clsITS.SetPageTitles("FORM VAT-05", new Label[] { LblCode, LblHeading, LblAssYear });

        sCodeNo = Session["ClientId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // This throws if the dropdown has no items, because SelectedItem is then null.
        SrNo = Convert.ToInt32(ddlSrNo.SelectedItem.ToString());
        // Both lists are hidden first and only the one matching id is shown again, so any id other
        // than 6 or 7 hides both.
        rblTypeBusiness.Style.Add(HtmlTextWriterStyle.Display, "none");
        rblType.Style.Add(HtmlTextWriterStyle.Display, "none");
        if (id == 6)
            rblTypeBusiness.Style.Add(HtmlTextWriterStyle.Display, "");
        else if (id == 7)
            rblType.Style.Add(HtmlTextWriterStyle.Display, "");
        SetJavaScript();


        if (!IsPostBack)
        {
            // A SrNo in the query string overrides the dropdown, but only on the first request.
            if (Request.QueryString["SrNo"] != null)
                SrNo = Convert.ToInt32(Request.QueryString["SrNo"]);
            // The form is filled before dropdown() binds the items; dropdown() then selects SrNo.
            fillFormData(SrNo);
            dropdown();
        }

        frn.SetAddress(ImpAdd, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtState, txtFaxNo, txtFaxNo);
        // The seventh checkbox acts as the "other" option: the server decides whether txtOther
        // starts visible, and the onclick script below toggles it in the browser. The list must
        // have at least seven items.
        if (ChkNatureOfBusiness.Items[6].Selected)
            txtOther.Style.Remove(HtmlTextWriterStyle.Display);
        else
            txtOther.Style.Add(HtmlTextWriterStyle.Display, "none");
        ChkNatureOfBusiness.Items[6].Attributes.Add("onclick", "if(event.srcElement.checked==true){txtOther.style.display='';txtOther.focus()}else{txtOther.style.display='none'}");
    }
    #region Scriptable Function

    private void SetJavaScript()
    {
        frn.SetDateText(txtdtchange);
    }

    #endregion Scriptable function

    #region DataBase Function

    private void SaveData()
    {
        // Query type 5 returns the saved entries for this client, EditSrNo and type; they are used
        // only to see whether SrNo already exists.
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@EditSrNo~@Type", new Object[] { 5, sCodeNo, Convert.ToInt32(Session["EditSrNo"]), id });
        int i = 0;
        object dt = null;
        // An empty date is sent as null, and other text is parsed with Convert.ToDateTime, which
        // throws if the text cannot be parsed.
        if (txtdtchange.Text != "")
            dt = Convert.ToDateTime(txtdtchange.Text);
        // When id is neither 6 nor 7, Btype is sent as 6; otherwise it is the selected radio
        // index, which is -1 if nothing is selected.
        int type = 6;
        if (id == 6)
            type = rblTypeBusiness.SelectedIndex;
        if (id == 7)
            type = rblType.SelectedIndex;
        for (int j = 0; j < dst.Tables[0].Rows.Count; j++)
        {
            // For example, if the rows hold SrNo 1 and 2 and SrNo is 2, query type 3 updates it;
            // if SrNo is 3, nothing matches, i stays 0 and query type 2 inserts it. Every matching
            // row triggers one update call.
            if (SrNo == Convert.ToInt16(dst.Tables[0].Rows[j]["SrNo"]))
            {
                dcn.ExecNonQry("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@Type~@addressid~@Btype~@date~@bName~@nBusiness~@nature_other~@TIN", new Object[] { 3, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(ddlSrNo.SelectedItem.ToString()), Convert.ToInt32(Session["EditSrNo"]), id, HdnAddId.Value, type, dt, txtName.Text, CheckBoxSave(ChkNatureOfBusiness), txtOther.Text, txtTIN.Text});
                i = 1;
            }
        }
        // i is 1 only if an update ran, so exactly one of the update path and the insert path is
        // taken.
        if (i == 0)
        {
            dcn.ExecNonQry("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@MasterId~@SrNo~@EditSrNo~@Type~@addressid~@Btype~@date~@bName~@nBusiness~@nature_other~@TIN", new Object[] { 2, sCodeNo, Convert.ToInt32(Session["Masterid"]), Convert.ToInt32(ddlSrNo.SelectedItem.ToString()), Convert.ToInt32(Session["EditSrNo"]), id, HdnAddId.Value, type, dt, txtName.Text, CheckBoxSave(ChkNatureOfBusiness), txtOther.Text, txtTIN.Text});
        }
        string s = dcn.LastError;
    }
    /// <summary>
    /// Loads entry SNO into the form, or clears the form when no row exists.
    /// </summary>
    private void fillFormData(int SNO)
    {
        // Every checkbox is cleared and each radio list is reset to its first item before loading,
        // because CheckBoxFatch only ticks boxes; without this, the previous entry's ticks would
        // carry over. Each radio list needs at least two items.
        for (int i = 0; i < ChkNatureOfBusiness.Items.Count; i++)
            ChkNatureOfBusiness.Items[i].Selected = false;
        rblType.Items[0].Selected = true;
        rblType.Items[1].Selected = false;
        rblTypeBusiness.Items[0].Selected = true;
        rblTypeBusiness.Items[1].Selected = false;
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // Query type 1 looks up a single entry by master record, entry number and type; only the
        // first row is used.
        dst = dcn.FillDataset("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@MasterId~@SrNo~@Type", new Object[] { 1, sCodeNo, Convert.ToInt32(Session["Masterid"]), SNO, id });

        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {           
                //-------------Address Details Start
                int addShiftid = 0;
                // An empty addressid becomes 0, and 0 is then used for the address lookup.
                if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                    addShiftid = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
                HdnAddId.Value = Convert.ToString(addShiftid);

                // Query type 6 of usp_rvt_05 returns the stored address; if it has no row, the
                // address boxes keep their previous text.
                DataSet dst2 = dcn.FillDataset("usp_rvt_05", "@QryType~@ClientId~@addressid", new Object[] { 6, sCodeNo, addShiftid });
                string hno = "";
                if (dst2.Tables[0].Rows.Count > 0)
                {
                    // The building box joins house number and building name, e.g. "12" and "Tower"
                    // give "12,Tower"; an empty name leaves "12,".
                    if (dst2.Tables[0].Rows[0]["hno"].ToString() != "")
                        hno = dst2.Tables[0].Rows[0]["hno"].ToString() + ",";
                    if (dst2.Tables[0].Rows[0]["bunm"].ToString() != "")
                        hno += dst2.Tables[0].Rows[0]["bunm"].ToString(); ;
                    txtBuilding.Text = hno;
                    txtArea.Text = dst2.Tables[0].Rows[0]["area"].ToString();
                    txtLocality.Text = dst2.Tables[0].Rows[0]["street"].ToString();
                    txtCity.Text = dst2.Tables[0].Rows[0]["city"].ToString();
                    txtPin.Text = dst2.Tables[0].Rows[0]["pin"].ToString();
                    txtState.Text = dst2.Tables[0].Rows[0]["state"].ToString();
                    txtFaxNo.Text = dst2.Tables[0].Rows[0]["fax"].ToString();

                }
                //-------------Address Details End

            if (id == 6)
            {
                // A null Btype keeps the first-item default from the reset above; a value outside
                // the list's range throws.
                if (dst.Tables[0].Rows[0]["Btype"] != System.DBNull.Value)
                    rblTypeBusiness.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Btype"]);
            }
            else if (id == 7)
            {
                if (dst.Tables[0].Rows[0]["Btype"] != System.DBNull.Value)
                    rblType.SelectedIndex = Convert.ToInt16(dst.Tables[0].Rows[0]["Btype"]);
            }
            // Dates are shown as dd/MMM/yyyy, and a null or blank value clears the box.
            if (dst.Tables[0].Rows[0]["date"] != System.DBNull.Value && dst.Tables[0].Rows[0]["date"].ToString() != "")
                txtdtchange.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["date"]).ToString("dd/MMM/yyyy");
            else
                txtdtchange.Text = "";
            txtName.Text = dst.Tables[0].Rows[0]["bName"].ToString();
            str = dst.Tables[0].Rows[0]["nBusiness"].ToString();
            CheckBoxFatch(str, ChkNatureOfBusiness);
            txtOther.Text = dst.Tables[0].Rows[0]["nature_other"].ToString();
            txtTIN.Text = dst.Tables[0].Rows[0]["TIN"].ToString();
            int EntryId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);          //fill master sr. NO.
            // EntryId must not be null here; the value is kept in Session["MasterSrNo"].
            masterSrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);                     //Fill master SrNO in Valiable
            Session["MasterSrNo"] = masterSrNo;

        }
        else
        {
            // No row for this number, e.g. a number just added with btnAdd, so the form is cleared
            // for a new entry.
            BlankData();
        }
        
    }
    /// <summary>
    /// Clears the same fields fillFormData fills, including the hidden address id, and resets the
    /// radio lists to their first item.
    /// </summary>
    private void BlankData()
    {

        txtdtchange.Text = "";
        txtName.Text = "";
        txtOther.Text = "";
        txtTIN.Text = "";
        HdnAddId.Value = "";
        txtBuilding.Text = "";
        txtArea.Text = "";
        txtLocality.Text = "";
        txtCity.Text = "";
        txtPin.Text = "";
        txtState.Text = "";
        txtFaxNo.Text = "";
        for (int i = 0; i < ChkNatureOfBusiness.Items.Count; i++)
            ChkNatureOfBusiness.Items[i].Selected = false;
        rblType.Items[0].Selected = true;
        rblType.Items[1].Selected = false;
        rblTypeBusiness.Items[0].Selected = true;
        rblTypeBusiness.Items[1].Selected = false;
    }
    #endregion

    #region Button Event

    /// <summary>
    /// Saves the current entry, removes the form's session keys and leaves the form.
    /// </summary>
    protected void Button4_Click(object sender, EventArgs e)   // Back Button for Exit
    {
        SaveData();RemoveSession();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
    private void RemoveSession()
    {
        Session.Remove("ExitSrno");
        Session.Remove("ReqSrNo");
        Session.Remove("FormName");
    }
    #endregion

    /// <summary>
    /// Saves the entry on screen (SrNo was set from the dropdown in Page_Load), then adds the next
    /// number; with items 1 to 3, it adds "4", selects it and loads entry 4. The field SrNo is not
    /// changed here.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        SaveData();
        ddlSrNo.Items.Add(new ListItem(Convert.ToString(ddlSrNo.Items.Count + 1)));
        ddlSrNo.SelectedValue = ddlSrNo.Items.Count.ToString();
        fillFormData(Convert.ToInt32(ddlSrNo.SelectedValue));
    }
    /// <summary>
    /// Query type 22 lists the saved entry numbers; with no rows, the existing items stay. With no
    /// DataValueField, each item's value equals its SrNo text.
    /// </summary>
    private void dropdown()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
        dst = dcn.FillDataset("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@MasterId~@Type", new Object[] { 22, sCodeNo, Convert.ToInt32(Session["Masterid"]), id });
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            ddlSrNo.DataSource = dst;
            ddlSrNo.DataTextField = "SrNo";
            ddlSrNo.DataBind();
        }
        ddlSrNo.SelectedValue = Convert.ToString(SrNo);

    }
    /// <summary>
    /// Page_Load has already set SrNo before this runs; the form then loads the new selection
    /// without calling SaveData, so edits to the previous entry are not saved by this handler.
    /// </summary>
    protected void ddlSrNo_SelectedIndexChanged(object sender, EventArgs e)
    {
        SrNo = Convert.ToInt32(ddlSrNo.SelectedValue);
        fillFormData(SrNo);
    }
    protected void btnDelete_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Joins the values of the ticked boxes, each followed by "~"; ticking values "1" and "3" gives
    /// "1~3~", and ticking none gives "". It also overwrites the field str.
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        str = "";
        int Items_count = chkLst.Items.Count;
        for (int i = 0; i < Items_count; i++)
        {
            if (chkLst.Items[i].Selected == true)
                str = str + chkLst.Items[i].Value + "~";
        }
        return str;
    }
    /// <summary>
    /// Ticks every box whose value matches a piece of the string. The trailing "~" adds an empty
    /// last piece, which matches only a box with an empty value. Boxes are never unticked here.
    /// </summary>
    protected void CheckBoxFatch(string str, CheckBoxList chk)
    {
        string[] strarry = str.Split('~');
        for (int i = 0; i < strarry.Length; i++)
        {
            for (int j = 0; j < chk.Items.Count; j++)
            {
                if (chk.Items[j].Value == strarry[i].ToString())
                {
                    chk.Items[j].Selected = true;
                }
            }
        }
    }
    /// <summary>
    /// Saves the current entry and stays on the page.
    /// </summary>
    protected void btnExit_Click(object sender, EventArgs e)
    {
        SaveData();
    }
    protected void btnNew_Click(object sender, EventArgs e)
    {
        SaveData();
        // Redirect with true ends the request after the save; GoToPage gives the address form a
        // page to return to.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=" + "~/ITForms/RVAT/FormVAT05_Amalgamation.aspx", true);
    }
}
