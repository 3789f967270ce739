/*
 * Server-side code for a multi-section amendment form page, wiring server data to browser scripts.
 * On the first request it fills client master details, the two commodity lists and the stored form
 * row, binds six grids, and then saves. That save puts the returned row number into session
 * EditSrNo and SrNo. On every request it enables or disables the section cells from the check
 * boxes and attaches scripts that send field edits through UpdateFields and UpdateField. SrNo
 * links the main record to the surety, intend and deletion grids, and each navigation button or
 * mode change calls SaveData before it redirects or re-renders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using CalriMex;
using CalriMex.CommFunctions;
using ZalvoTor;
public partial class CyleTec_RVAT_RegistrationForms_FormVAT05 : System.Web.UI.Page
{

    /// <summary>
    /// First four characters of session ITAssYear; it is parsed as an integer for the connection
    /// year, so it must be numeric, and the grid methods also require it to fit in a short.
    /// </summary>
    string AssYear = "";
    string sCodeNo = "";
    string PartyCode = "";
    /// <summary>
    /// Shared helper used here to attach date-entry behaviour and the address-import button to page
    /// controls.
    /// </summary>
    frontEndFunctions frn = new frontEndFunctions(2);
    private DataSet ds1 = new DataSet();
    CalriMex.Pridedor co = new CalriMex.Pridedor();
    /// <summary>
    /// Recreated at the start of each data method, so no connection object carries over between
    /// methods.
    /// </summary>
    dataConnSQL dcn;
    /// <summary>
    /// Commodity table loaded by GetdataList; both list boxes bind to this same table.
    /// </summary>
    DataTable dtEcmd = new DataTable();
    DataSet dst;
    /// <summary>
    /// Row number of the current form record; 0 means none yet. It is read from session and then
    /// replaced by the value the save procedure returns.
    /// </summary>
    public int SrNo = 0;
    /// <summary>
    /// Build buffer for CheckBoxSave, reset to "~" on each call.
    /// </summary>
    string str;
    protected void Page_Load(object sender, EventArgs e)
    {
        
        Page.Title = "VAT-05";
        Cls_ITServe_GenFunc clsGen = new Cls_ITServe_GenFunc();
        clsGen.SetPageTitles("CyleTec-05", new Label[] { LblCode, LblHeading, LblAssYear });
        // Session keys ClientId, ITAssYear and ItPartyCode must be set: ToString on a missing one
        // throws, and an ITAssYear shorter than four characters makes Substring throw.
        sCodeNo = Session["ClientId"].ToString();
        Session.Remove("FormName"); //created when redirecting from security page.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        // The "chk" query string ticks the amendment item with value "18"; FindByValue returns
        // null when no such item exists, which would throw here. Without "chk", an empty HdnVAT02
        // defaults to "0", and that value is later embedded in the TD18 script and saved as
        // LinkVAT02.
        if (Request.QueryString["chk"] != null)
            ChkLstAmandMent.Items.FindByValue("18").Selected = true;
        else if (HdnVAT02.Value == "")
            HdnVAT02.Value = "0";
        // Convert.ToInt32 turns a null session value into 0, so a missing EditSrNo means no saved
        // record yet.
        if(Session["EditSrNo"] == null)
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
        else
            SrNo = Convert.ToInt32(Session["EditSrNo"]);

        // Master details are loaded only once; on postbacks the text boxes keep their posted
        // values.
        if (!IsPostBack)
            MasterData();
        SetJavaScript();
         
        if (!IsPostBack)
        {
            // The stored row is loaded before SaveData runs, so the save at the end of this block
            // writes back the loaded values rather than only the master defaults.
            fillList();
            if (SrNo > 0)
                fillFormData(SrNo);
            // Each grid method receives a grid number (1 to 6) that is passed to the procedure and
            // that selects which GridView is bound.
            FillGrid_Surety(1);
            FillGrid_Surety(2);
            FillGrid_Intend(3);
            FillGrid_Intend(4);
            FillGrid_Deletion(5);
            FillGrid_Deletion(6);
            // Saving on the first request gives a new visit, with SrNo 0, a record and a row
            // number in session before any button is pressed.
            SaveData();
        }





        // Runs on every request, so the cell enabled state follows the check-box selections posted
        // back.
        AttachCheckWithTD();

        // Cells 1 to 17 call ShowTable with their own number; cell 18 calls ShowTableNew with the
        // row number and the encoded HdnVAT02 value, and JavaScriptStringEncode stops quotes in
        // that value from breaking the single-quoted script literal.
        TD1.Attributes.Add("onclick", "return ShowTable(1);");
        TD2.Attributes.Add("onclick", "return ShowTable(2);");
        TD3.Attributes.Add("onclick", "return ShowTable(3);");
        TD4.Attributes.Add("onclick", "return ShowTable(4);");
        TD5.Attributes.Add("onclick", "return ShowTable(5);");
        TD6.Attributes.Add("onclick", "return ShowTable(6);");
        TD7.Attributes.Add("onclick", "return ShowTable(7);");
        TD8.Attributes.Add("onclick", "return ShowTable(8);");
        TD9.Attributes.Add("onclick", "return ShowTable(9);");
        TD10.Attributes.Add("onclick", "return ShowTable(10);");
        TD11.Attributes.Add("onclick", "return ShowTable(11);");
        TD12.Attributes.Add("onclick", "return ShowTable(12);");
        TD13.Attributes.Add("onclick", "return ShowTable(13);");
        TD14.Attributes.Add("onclick", "return ShowTable(14);");
        TD15.Attributes.Add("onclick", "return ShowTable(15);");
        TD16.Attributes.Add("onclick", "return ShowTable(16);");
        TD17.Attributes.Add("onclick", "return ShowTable(17);");
        TD18.Attributes.Add("onclick", "return ShowTableNew(18," + SrNo + ",'" + HttpUtility.JavaScriptStringEncode(HdnVAT02.Value) + "');return false;");
        

        // Each section box reports its value with UpdateFields(column, value, kind), where kind is
        // 'd' for the date boxes and 's' for the text boxes; these section fields are not part of
        // the SaveData call.
        frn.SetDateText(txtdtDealer, "UpdateFields('dtChangeDealer',this.value,'d');");
        txtNameDealer.Attributes.Add("onblur", "UpdateFields('newNameDealer',this.value,'s');");
        frn.SetDateText(txtdtPPBusiness, "UpdateFields('dtAddPPB',this.value,'d');");
        frn.SetDateText(txtdtGoodsDealt, "UpdateFields('dtGoodsDealt',this.value,'d');");

        txtDesc.Attributes.Add("onblur", "UpdateFields('description',this.value,'s');");

        frn.SetDateText(txtdtBusiness, "UpdateFields('dtBusiness',this.value,'d');");
        txtOther.Attributes.Add("onblur", "UpdateFields('other_Business',this.value,'s');");

        // Gives each nature-of-business item an SId attribute numbered from 1, so item 0 gets "1"
        // and item 6 gets "7"; every item reports the whole list to the nature_Business column on
        // click.
        int id = 0;
        foreach (ListItem li in ChkNatureOfBusiness.Items)
        {
            li.Attributes.Add("onclick", "CheckItem(" + ChkNatureOfBusiness.ClientID + ",'nature_Business');");
            li.Attributes.Add("SId", (id = id + 1).ToString());
        }


        // Needs at least seven items in the list, or indexing item 6 throws.
        if (ChkNatureOfBusiness.Items[6].Selected)
            txtOther.Style.Remove(HtmlTextWriterStyle.Display);
        else
            txtOther.Style.Add(HtmlTextWriterStyle.Display, "none");
        // Item 6 of the nature-of-business list shows the "other" text box while it is ticked. The
        // box is hidden above unless that item is already ticked.
        ChkNatureOfBusiness.Items[6].Attributes.Add("onclick", "if(event.srcElement.checked==true){txtOther.style.display='';txtOther.focus();} else{txtOther.style.display='none';}");


        // Wires the import button to the hidden address id and the address boxes; txtBuilding is
        // passed for both of the first two address slots.
        frn.SetAddress(btnImportAddress, HdnAddId, sCodeNo, txtBuilding, txtBuilding, txtArea, txtLocality, txtCity, txtPin, txtState, txtTel, txtFaxNo, txtEmail);
      

        // The third and fourth script arguments are the grid numbers used by FillGrid_Intend and
        // UpdateField: clearing uses 3 for the GridView1 and GridView2 pair, and moving uses
        // source and target numbers 3,4 or 4,3.
        BtnClearBoth.Attributes.Add("onclick", "return deleteDate('" + GridView1.ClientID + "','" + GridView2.ClientID + "',3);");

        BtnLtoRAll.Attributes.Add("onclick", "return changegrid('" + GridView1.ClientID + "','" + GridView2.ClientID + "',3,4);");
        BtnRtoLAll.Attributes.Add("onclick", "return changegrid('" + GridView2.ClientID + "','" + GridView1.ClientID + "',4,3);");

        // The same clear-and-move wiring for the deletion pair GridView3 and GridView4, with grid
        // numbers 5 and 6.
        Button5.Attributes.Add("onclick", "return deleteDate('" + GridView3.ClientID + "','" + GridView4.ClientID + "',5);");

        Button3.Attributes.Add("onclick", "return changegrid('" + GridView3.ClientID + "','" + GridView4.ClientID + "',5,6);");
        Button4.Attributes.Add("onclick", "return changegrid('" + GridView4.ClientID + "','" + GridView3.ClientID + "',6,5);");

        // Set as a plain HTML attribute rather than the ReadOnly property, so ASP.NET still loads
        // the posted values of these boxes on postback and SaveData saves them.
        txtDName.Attributes.Add("readOnly", "readOnly");
        txtVName.Attributes.Add("readOnly", "readOnly");
        txtDStatus.Attributes.Add("readOnly", "readOnly");
        txtVStatus.Attributes.Add("readOnly", "readOnly");
      

    }
    /// <summary>
    /// Both list boxes show the commodity "name" and carry its "value"; they act as the
    /// autocomplete sources for the goods boxes in GridView1 and GridView2.
    /// </summary>
    private void fillList()
    {
        GetdataList();
        Lst1.DataSource = dtEcmd;
        Lst1.DataTextField = "name";
        Lst1.DataValueField = "value";
        Lst1.DataBind();
        lst2.DataSource = dtEcmd;
        lst2.DataTextField = "name";
        lst2.DataValueField = "value";
        lst2.DataBind();
    }
    private void GetdataList()
    {
        DataSet ds = new DataSet();
        // Resolved relative to the page folder; Tables[0] throws if the XML yields no table.
        ds.ReadXml(Server.MapPath("CommodityList.xml"));
        dtEcmd = ds.Tables[0];
    }

    
    /// <summary>
    /// Fills the dealer boxes and both declarant name/status pairs from the client row. For status
    /// code "01", both name boxes take the Name column and both status boxes take "Sole
    /// Proprietor"; for any other code, the namert and desig values remain.
    /// </summary>
    private void MasterData()
    {
        DataRow dR;
        dR = co.GetClientDetailDro("name", sCodeNo,0);
        if (dR != null)
        {
            txtDealer.Text = (dR["Businessnm"]).ToString();
            txtVat.Text = (dR["vrn"]).ToString();
            txtPan.Text = (dR["paccno"]).ToString();
            txtDName.Text = (dR["namert"]).ToString();
            txtDStatus.Text = (dR["desig"]).ToString();
            txtVName.Text = (dR["namert"]).ToString();
            txtVStatus.Text = (dR["desig"]).ToString();
            string sts = "";
            string stsCode = "";
            stsCode = dR["Statu"].ToString().Trim();

            if (stsCode == "01")
                sts = "Sole Proprietor";
            if (stsCode == "03")
                sts = "Karta";
            if (stsCode == "01")
            {
                txtDName.Text = txtVName.Text = (dR["Name"]).ToString().Trim();
                txtVStatus.Text = txtDStatus.Text = sts;
            }

        }
        // Both declaration dates are set to today in dd-MMM-yyyy even when no client row exists;
        // fillFormData overwrites them when stored dates are present.
        txtVDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
        txtDDate.Text = DateTime.Now.ToString("dd-MMM-yyyy");
    }

    /// <summary>
    /// Single-argument date setup for all six date boxes; four of them get a second SetDateText
    /// call in Page_Load that adds an UpdateFields script.
    /// </summary>
    private void SetJavaScript()
    {
        frn.SetDateText(txtDDate);
        frn.SetDateText(txtVDate);
        frn.SetDateText(txtdtDealer);
        frn.SetDateText(txtdtPPBusiness);
        frn.SetDateText(txtdtBusiness);
        frn.SetDateText(txtdtGoodsDealt);
    }
    /// <summary>
    /// Maps check boxes to cells. ChkLstAmandMent items 0 to 12 drive TD1 to TD13, and chkIncoming
    /// items 0 and 1 drive TD14 and TD15 through the idx 13 and 14 branch of AttachChTD.
    /// ChkLstAmandMent items 13, 14 and 15 then drive TD16 to TD18. The amendment list therefore
    /// needs at least 16 items and chkIncoming at least 2.
    /// </summary>
    private void AttachCheckWithTD()
    {
        AttachChTD(0, TD1);
        AttachChTD(1, TD2);
        AttachChTD(2, TD3);
        AttachChTD(3, TD4);
        AttachChTD(4, TD5);
        AttachChTD(5, TD6);
        AttachChTD(6, TD7);
        AttachChTD(7, TD8);
        AttachChTD(8, TD9);
        AttachChTD(9, TD10);
        AttachChTD(10, TD11);
        AttachChTD(11, TD12);
        AttachChTD(12, TD13);
        AttachChTD(13, TD14);
        AttachChTD(14, TD15);

        AttachChTDNew(13, TD16);
        AttachChTDNew(14, TD17);
        AttachChTDNew(15, TD18);

    }

    /// <summary>
    /// Same wiring as the main path of AttachChTD, without the chkIncoming branch, so indexes 13
    /// and 14 here read ChkLstAmandMent itself.
    /// </summary>
    private void AttachChTDNew(int idx, HtmlTableCell htc)
    {
        
       // The script sets the cell's disabled attribute to '-1' when the box is unticked and to ''
       // when it is ticked, using event.srcElement.
       ChkLstAmandMent.Items[idx].Attributes.Add("onclick", "if(event.srcElement.checked==false){" + htc.ClientID + ".disabled='-1'}else{" + htc.ClientID + ".disabled=''}");
        if (ChkLstAmandMent.Items[idx].Selected)
        { htc.Disabled = false; }
        else
            htc.Disabled = true;
    }
private void AttachChTD(int idx, HtmlTableCell htc)
    {
        // The cell starts disabled and is enabled only when its box is ticked, so an unticked box
        // renders a disabled cell.
        htc.Disabled = true;

        // For example, idx 13 maps to chkIncoming item 0 for TD14; the return skips the amendment
        // list entirely.
        if (idx == 13 || idx == 14)
        {
            chkIncoming.Items[idx - 13].Attributes.Add("onclick", "if(event.srcElement.checked==true){" + htc.ClientID + ".disabled=''}else{" + htc.ClientID + ".disabled='-1'}");
            if (chkIncoming.Items[idx - 13].Selected)
                htc.Disabled = false;
            return;

        }
        ChkLstAmandMent.Items[idx].Attributes.Add("onclick", "if(event.srcElement.checked==false){" + htc.ClientID + ".disabled='-1'}else{" + htc.ClientID + ".disabled=''}");
        if (ChkLstAmandMent.Items[idx].Selected)
            htc.Disabled = false;
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

    /// <summary>
    /// Query type 1 returns the stored row. Most fields are copied only when non-empty, so the
    /// defaults from MasterData stay when a column is blank.
    /// </summary>
    private void fillFormData(int SNO)
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        dataConnSQL con1 = new dataConnSQL(0, 0);
        // The parameter names form one "~"-separated string, paired in order with the values that
        // follow it.
        dst = dcn.FillDataset("Usp_rvt_05", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SNO);
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            DataRow dR = dst.Tables[0].Rows[0];
            string st = dR["Amendment"].ToString();

            // Ticks every amendment item whose value appears in the stored "~" string, the reverse
            // of CheckBoxSave.
            CheckBoxFatch(st, ChkLstAmandMent);
            if(!string.IsNullOrEmpty(dR["city"].ToString()))
            ddlcity.SelectedValue = dR["city"].ToString();
            if(!string.IsNullOrEmpty(dR["ward"].ToString()))
            ddlward.SelectedValue = dR["ward"].ToString();

            // An empty addressid becomes 0; the address query below and the hidden field both use
            // that value.
            int addId = 0;
            if (dst.Tables[0].Rows[0]["addressid"].ToString() != "")
                addId = Convert.ToInt32(dst.Tables[0].Rows[0]["addressid"]);
            HdnAddId.Value = Convert.ToString(addId);
            HdnVAT02.Value = dst.Tables[0].Rows[0]["LinkVAT02"].ToString();

            
            // Query type 6 returns the address row. The building line joins house number, flat and
            // building with commas, so "12", "B" and "Tower" give "12,B,Tower". The phone line
            // joins STD code and number, so "022" and "555" give "022,555".
            DataSet ds2 = dcn.FillDataset("usp_rvt_05", "@QryType~@ClientId~@addressid", 6, sCodeNo, addId);
            string addr = "", addr1 = "";
            if (ds2.Tables[0].Rows.Count > 0)
            {
                if (ds2.Tables[0].Rows[0]["hno"].ToString() != "")
                    addr = ds2.Tables[0].Rows[0]["hno"].ToString() + ",";
                if (ds2.Tables[0].Rows[0]["flatno"].ToString() != "")
                    addr = addr + ds2.Tables[0].Rows[0]["flatno"].ToString() + ",";
                if (ds2.Tables[0].Rows[0]["bunm"].ToString() != "")
                    addr = addr + ds2.Tables[0].Rows[0]["bunm"].ToString() + "";
                if (ds2.Tables[0].Rows[0]["STD"].ToString() != "")
                    addr1 = ds2.Tables[0].Rows[0]["STD"].ToString() + ",";
                if (ds2.Tables[0].Rows[0]["phone1"].ToString() != "")
                    addr1 = addr1 + ds2.Tables[0].Rows[0]["phone1"].ToString();
                txtBuilding.Text = addr.ToString();
                txtArea.Text = ds2.Tables[0].Rows[0]["area"].ToString();
                txtLocality.Text = ds2.Tables[0].Rows[0]["street"].ToString();
                txtCity.Text = ds2.Tables[0].Rows[0]["city"].ToString();
                txtPin.Text = ds2.Tables[0].Rows[0]["pin"].ToString();
                txtState.Text = ds2.Tables[0].Rows[0]["state"].ToString();
                txtTel.Text = addr1.ToString();
                txtFaxNo.Text = ds2.Tables[0].Rows[0]["fax"].ToString();
                txtEmail.Text = ds2.Tables[0].Rows[0]["mailid1"].ToString();
            }
            // Set 1 is the declarant block and set 2 the verification block; their dates use
            // dd-MMM-yyyy, while the section dates further down use dd/MMM/yyyy.
            if (dst.Tables[0].Rows[0]["VariDate1"].ToString() != "")
                txtDDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VariDate1"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VariName1"].ToString() != "")
                txtDName.Text = dst.Tables[0].Rows[0]["VariName1"].ToString();
            if (dst.Tables[0].Rows[0]["VariPlace1"].ToString() != "")
                txtDPlace.Text = dst.Tables[0].Rows[0]["VariPlace1"].ToString();
            if (dst.Tables[0].Rows[0]["VariStatus1"].ToString() != "")
                txtDStatus.Text = dst.Tables[0].Rows[0]["VariStatus1"].ToString();

            if (dst.Tables[0].Rows[0]["VariDate2"].ToString() != "")
                txtVDate.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["VariDate2"]).ToString("dd-MMM-yyyy");
            if (dst.Tables[0].Rows[0]["VariName2"].ToString() != "")
                txtVName.Text = dst.Tables[0].Rows[0]["VariName2"].ToString();
            if (dst.Tables[0].Rows[0]["VariPlace2"].ToString() != "")
                txtVPlace.Text = dst.Tables[0].Rows[0]["VariPlace2"].ToString();
            if (dst.Tables[0].Rows[0]["VariStatus2"].ToString() != "")
                txtVStatus.Text = dst.Tables[0].Rows[0]["VariStatus2"].ToString();
            if (dst.Tables[0].Rows[0]["dtChangeDealer"].ToString() != "")
                txtdtDealer.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtChangeDealer"]).ToString("dd/MMM/yyyy");
            if (dst.Tables[0].Rows[0]["newNameDealer"].ToString() != "")
                txtNameDealer.Text = dst.Tables[0].Rows[0]["newNameDealer"].ToString();
            if (dst.Tables[0].Rows[0]["dtAddPPB"].ToString() != "")
                txtdtPPBusiness.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtAddPPB"]).ToString("dd/MMM/yyyy");

            txtDesc.Text = dst.Tables[0].Rows[0]["description"].ToString();
            // This column is tested against DBNull rather than against an empty string.
            if (dst.Tables[0].Rows[0]["dtBusiness"] != DBNull.Value)
                txtdtBusiness.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtBusiness"]).ToString("dd/MMM/yyyy");

            st = dst.Tables[0].Rows[0]["nature_Business"].ToString();
            CheckBoxFatch(st, ChkNatureOfBusiness);

            // Assigning SelectedValue requires the stored mode, including an empty one, to exist
            // as an item of the drop-down list, or ASP.NET throws.
            ddlmode.SelectedValue = dst.Tables[0].Rows[0]["mode"].ToString();

            // setmode runs only for a non-empty stored mode, so a blank mode does not show the
            // mode alert on load.
            if(!string.IsNullOrEmpty(dst.Tables[0].Rows[0]["mode"].ToString()))
            setmode(ddlmode.SelectedValue);

            txtOther.Text = dst.Tables[0].Rows[0]["other_Business"].ToString();
            if (dst.Tables[0].Rows[0]["dtGoodsDealt"] != DBNull.Value)
              if(dst.Tables[0].Rows[0]["dtGoodsDealt"].ToString() !="")
                txtdtGoodsDealt.Text = Convert.ToDateTime(dst.Tables[0].Rows[0]["dtGoodsDealt"]).ToString("dd/MMM/yyyy");

            // Amendment1 holds the chkIncoming ticks, stored in the same "~" format.
            st = dst.Tables[0].Rows[0]["Amendment1"].ToString();
            CheckBoxFatch(st, chkIncoming);


        }
    }

    /// <summary>
    /// Saves the main record and refreshes the row number. Each declaration date becomes null when
    /// blank; otherwise it is parsed and rewritten as dd-MMM-yyyy, and text that Convert.ToDateTime
    /// cannot parse throws a FormatException.
    /// </summary>
    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        String VariDate1 = "", VariDate2 = "";
        string city = "", ward = "";
        city = ddlcity.SelectedValue;
        ward = ddlward.SelectedValue;


        VariDate1 = txtDDate.Text;

        if (VariDate1.Length == 0)
            VariDate1 = null;
        else
            VariDate1 = Convert.ToDateTime(VariDate1).ToString("dd-MMM-yyyy");


        VariDate2 = txtVDate.Text;

        if (VariDate2.Length == 0)
            VariDate2 = null;
        else
            VariDate2 = Convert.ToDateTime(VariDate2).ToString("dd-MMM-yyyy");


        String s;
        // The 19 names and 19 values must stay in the same order. Both check-box lists are sent as
        // "~" strings built by CheckBoxSave, and the returned scalar is the row number.
        s = dcn.ExecSclrQry("Usp_rvt_05", "@CLIENTID~@SRNO~@PartyCode~@AssYear~@Amendment~@addressid~@VariDate1~@VariName1~@VariPlace1~@VariStatus1~@VariDate2~@VariName2~@VariPlace2~@VariStatus2~@Amendment1~@LinkVAT02~@city~@ward~mode", sCodeNo, SrNo, PartyCode, AssYear, CheckBoxSave(ChkLstAmandMent), HdnAddId.Value, VariDate1, txtDName.Text, txtDPlace.Text, txtDStatus.Text, VariDate2, txtVName.Text, txtVPlace.Text, txtVStatus.Text, CheckBoxSave(chkIncoming), HdnVAT02.Value, city, ward, ddlmode.SelectedValue);
        DataSet ds = null;
        // The returned string goes into session for later requests; Convert.ToInt32 gives 0 for
        // null and throws on non-numeric text.
        Session["EditSrNo"] = s;
        SrNo = Convert.ToInt32(s);
        // Query type 5 reads the EntryId of the saved row into session Masterid; Rows[0] throws if
        // the query returns no row.
        ds = dcn.FillDataset("Usp_rvt_05", "@QryType~@CLIENTID~@SrNo", 5, sCodeNo, SrNo);
        Session["Masterid"] = ds.Tables[0].Rows[0]["EntryId"].ToString();



        string strErr = dcn.LastError;

    }


    /// <summary>
    /// Builds a "~"-delimited list of ticked values: ticked items "1" and "3" give "~1~3~", and no
    /// ticks give "~".
    /// </summary>
    protected string CheckBoxSave(CheckBoxList chkLst)
    {
        str = "~";
        int Cnt = chkLst.Items.Count;


        for (int i = 0; i < Cnt; i++)
        {
            if (chkLst.Items[i].Selected)
                str += chkLst.Items[i].Value + "~";

        }
        return str;

    }
    /// <summary>
    /// Splitting "~1~3~" yields "", "1", "3" and "", so the empty parts match only an item whose
    /// value is empty. The method sets Selected to true but never clears it, so items already
    /// ticked stay ticked, and duplicate values do no harm.
    /// </summary>
    protected void CheckBoxFatch(string str, CheckBoxList chk)
    {


        string[] arr = str.Split('~');



        for (int i = 0; i < arr.Length; i++)
        {
            for (int j = 0; j < chk.Items.Count; j++)
            {

                if (chk.Items[j].Value == arr[i].ToString())
                {
                    chk.Items[j].Selected = true;
                }
            }
        }

    }

    /// <summary>
    /// Pads the surety rows to at least two. With 0 rows, the loop adds rows with SrNo 1 and 2 and
    /// withdraw false; with 3 rows, it adds none. Only ids 1 and 2 bind a grid.
    /// </summary>
    private void FillGrid_Surety(int id)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        DataSet ds = null;
        DataTable dt = null;
        ds = dcn.FillDataset("usp_rvt_05_Surety", "@QryType~@ClientId~@Gridno~@MasterSrNo", 1, sCodeNo, id, SrNo);
        dt = ds.Tables[0];
        for (int i = dt.Rows.Count; i <= 1; i++)
        {
            DataRow dr = dt.NewRow();
            dr["withdraw"] = false;
            dt.Rows.Add(dr);
            dt.Rows[i]["SrNo"] = i + 1;
        }
        if (id == 1)
        {
            Grd_Surety1.DataSource = dt;
            Grd_Surety1.DataBind();
        }
        else if (id == 2)
        {
            Grd_Surety2.DataSource = dt;
            Grd_Surety2.DataBind();
        }
    }

    /// <summary>
    /// Pads the table to at least 51 rows (i runs up to 50): with 10 stored rows it adds 41 rows
    /// numbered 11 to 51, and every added column except SrNo is null.
    /// </summary>
    private void FillGrid_Intend(int id)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        DataSet ds = null;
        DataTable dt = null;
        ds = dcn.FillDataset("usp_rvt_05_Intend", "@QryType~@ClientId~@Gridno~@MasterSrNo", 1, sCodeNo, id, SrNo);
        dt = ds.Tables[0];
        for (int i = dt.Rows.Count; i <= 50; i++)
        {
            dt.Rows.Add(dt.NewRow());
            dt.Rows[i]["SrNo"] = i + 1;
        }
        if (id == 3)
        {
            GridView1.DataSource = dt;
            GridView1.DataBind();
        }
        else if (id == 4)
        {
            GridView2.DataSource = dt;
            GridView2.DataBind();
        }

    }
    /// <summary>
    /// Uses the same procedure as FillGrid_Intend but lists MasterSrNo before Gridno, with the
    /// values in that same order; grids 5 and 6 are padded to 51 rows in the same way.
    /// </summary>
    private void FillGrid_Deletion(int id)
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        DataSet ds = null;
        DataTable dt = new DataTable();
        ds = dcn.FillDataset("usp_rvt_05_Intend", "@QryType~@ClientId~@MasterSrNo~Gridno", 1, sCodeNo, SrNo, id);
        dt = ds.Tables[0];
        for (int i = dt.Rows.Count; i <= 50; i++)
        {
            dt.Rows.Add(dt.NewRow());
            dt.Rows[i]["SrNo"] = i + 1;
        }
        if (id == 5)
        {
            GridView3.DataSource = dt;
            GridView3.DataBind();
        }
        else if (id == 6)
        {
            GridView4.DataSource = dt;
            GridView4.DataBind();
        }

    }

    /// <summary>
    /// RowIndex + 1 matches the SrNo numbering of the padded rows, and the last argument is grid
    /// number 1. FindControl returns null if a template control is missing, which would throw on
    /// Attributes.
    /// </summary>
    protected void Grd_Surety1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            CheckBox Chk_withdraw = ((CheckBox)e.Row.FindControl("chkList"));
            TextBox txtName = ((TextBox)e.Row.FindControl("txtSurety1_name"));
            TextBox txtSerialNo = ((TextBox)e.Row.FindControl("txtSurety1_RCno"));

            Chk_withdraw.Attributes.Add("onclick", "UpdateField('withdraw',this.checked," + (e.Row.RowIndex + 1) + ",1);");
            txtName.Attributes.Add("onblur", "UpdateField('Name',this.value," + (e.Row.RowIndex + 1) + ",1);");
            txtSerialNo.Attributes.Add("onblur", "UpdateField('RCno',this.value," + (e.Row.RowIndex + 1) + ",1);");
        }
    }
    /// <summary>
    /// Grid 2 wires only the name and RC number boxes; it has no withdraw check box.
    /// </summary>
    protected void Grd_Surety2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txtName = ((TextBox)e.Row.FindControl("txtSurety2_name"));
            TextBox txtSerialNo = ((TextBox)e.Row.FindControl("txtSurety2_RCno"));

            txtName.Attributes.Add("onblur", "UpdateField('Name',this.value," + (e.Row.RowIndex + 1) + ",2);");
            txtSerialNo.Attributes.Add("onblur", "UpdateField('RCno',this.value," + (e.Row.RowIndex + 1) + ",2);");
        }
    }

    /// <summary>
    /// The goods box takes suggestions from Lst1. On blur it first fills the code box through
    /// SetCmdCodeById_New and then reports the goods value for grid 3; the code box reports its own
    /// changes.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            AutoTextBox txt1 = ((AutoTextBox)e.Row.Cells[0].FindControl("txtgoods"));
            AutoTextBox txt2 = ((AutoTextBox)e.Row.Cells[0].FindControl("txtcode"));
            txt1.AutoCompleteListId = Lst1.UniqueID;
            txt1.Attributes.Add("onblur", "SetCmdCodeById_New(" + Lst1.ClientID + "," + txt2.ClientID + ",this);UpdateFieldGrid('Goods',this.value," + (e.Row.RowIndex + 1) + ",3," + Lst1.ClientID + ");");
            txt2.Attributes.Add("onchange", "UpdateField('Code',this.value," + (e.Row.RowIndex + 1) + ",3);");
        }
    }

    /// <summary>
    /// Same wiring as GridView1 for grid 4, using lst2 as the suggestion source.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            AutoTextBox txt1 = ((AutoTextBox)e.Row.Cells[0].FindControl("txtgoods1"));
            AutoTextBox txt2 = ((AutoTextBox)e.Row.Cells[0].FindControl("txtcode1"));
            txt1.AutoCompleteListId = lst2.UniqueID;
            txt1.Attributes.Add("onblur", "SetCmdCodeById_New(" + lst2.ClientID + "," + txt2.ClientID + ",this);UpdateFieldGrid('Goods',this.value," + (e.Row.RowIndex + 1) + ",4," + lst2.ClientID + ");");
            txt2.Attributes.Add("onchange", "UpdateField('Code',this.value," + (e.Row.RowIndex + 1) + ",4);");
        }
    }

    /// <summary>
    /// The deletion grids report goods and code only on change, with grid numbers 5 and 6 and no
    /// autocomplete.
    /// </summary>
    protected void GridView3_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = ((TextBox)e.Row.FindControl("txtDelGoods"));
            TextBox txt2 = ((TextBox)e.Row.FindControl("txtDelCode"));
            txt1.Attributes.Add("onchange", "UpdateField('Goods',this.value," + (e.Row.RowIndex + 1) + ",5);");
            txt2.Attributes.Add("onchange", "UpdateField('Code',this.value," + (e.Row.RowIndex + 1) + ",5);");
        }
    }
    protected void GridView4_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            TextBox txt1 = ((TextBox)e.Row.FindControl("txtDelGoods1"));
            TextBox txt2 = ((TextBox)e.Row.FindControl("txtDelCode1"));
            txt1.Attributes.Add("onchange", "UpdateField('Goods',this.value," + (e.Row.RowIndex + 1) + ",6);");
            txt2.Attributes.Add("onchange", "UpdateField('Code',this.value," + (e.Row.RowIndex + 1) + ",6);");
        }
    }
    /// <summary>
    /// Saves first, so the address page returns to this form with the same row number in session.
    /// </summary>
    protected void btnNew_Click(object sender, EventArgs e)
    {
        SaveData();
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo="+sCodeNo +"&GoToPage=~/ITForms/RVAT/FormVAT05.aspx", true);
    }
    protected void BtnEreg_Click(object sender, EventArgs e)
    {
        SaveData();
        goToPinfo();        

    }
    /// <summary>
    /// Sets the session keys read by the permanent-info page. FinancialYear copies the full
    /// ITAssYear value, while AssYear holds only its first four characters.
    /// </summary>
    protected void goToPinfo()
    {

        Session["VATqtr"] = "1";
        Session["VatFNO"] = "10";
        Session["AssYear"] = AssYear;
        Session["VatForCheck"] = "1";

        Session["FinancialYear"] = Session["ITAssYear"];

        Response.Redirect("~/CyleTec/RVAT/PermanentInfo/FrmRvatPermanentInfo.aspx?Codeno=" + Session["ClientId"].ToString());

    }
    protected void btnSecu_Click(object sender, EventArgs e)
    {
        SaveData(); 
        Response.Redirect("FormVAT05_Security.aspx");
    }

    /// <summary>
    /// Saving before setmode stores the newly chosen mode.
    /// </summary>
    protected void ddlmode_SelectedIndexChanged(object sender, EventArgs e)
    {
        SaveData(); 
        setmode(ddlmode.SelectedValue);
    }

    /// <summary>
    /// The match is exact and case-sensitive. "online" disables amendment items 4, 5, 6, 8 and 12
    /// and shows BtnEreg, and "offline" re-enables those items and hides the button. Any other
    /// value disables the whole list, shows the message and registers an alert script.
    /// </summary>
    protected void setmode(string mode)
    {
        if (mode == "online")
        {
            ChkLstAmandMent.Enabled = true;
            ChkLstAmandMent.Items[4].Enabled = false;
            ChkLstAmandMent.Items[5].Enabled = false;
            ChkLstAmandMent.Items[6].Enabled = false;
            ChkLstAmandMent.Items[8].Enabled = false;
            ChkLstAmandMent.Items[12].Enabled = false;
            BtnEreg.Style.Add(HtmlTextWriterStyle.Display, "inline");
            lblmsg.Style.Add(HtmlTextWriterStyle.Display, "none");

        }
        else if (mode == "offline")
        {
            ChkLstAmandMent.Enabled = true;
            ChkLstAmandMent.Items[4].Enabled = true;
            ChkLstAmandMent.Items[5].Enabled = true;
            ChkLstAmandMent.Items[6].Enabled = true;
            ChkLstAmandMent.Items[8].Enabled = true;
            ChkLstAmandMent.Items[12].Enabled = true;
            
            lblmsg.Style.Add(HtmlTextWriterStyle.Display, "none");
            BtnEreg.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else
        { 
            lblmsg.Style.Add(HtmlTextWriterStyle.Display, "inline");
            ChkLstAmandMent.Enabled = false;
            lblmsg.Text = "Select Mode of VAT-05.";
            BtnEreg.Style.Add(HtmlTextWriterStyle.Display, "none");
            ClientScript.RegisterClientScriptBlock(this.GetType(), "", "alert('Select Mode of VAT-05.');", true);
        }

    }

}
