/*
 * Adds, changes or corrects one address record through usp_mst_AddressDetails, always with @CodeNo
 * "AB". Page_Load checks the session, decodes the query string into Request1 and, on first load,
 * fills the address types and states. When AddId is present, it loads that record, disables
 * UpperMostPanel and shows BtnChange and BtnCorrect. BtnExit_Click saves only while the panel is
 * enabled and then returns to the address list. Every method shares DbMst and Request1.
 */
using System;
using System.Data;
using COfficeDb = CalriMex.PrideDorDb;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;

public partial class Master_Forms_FrmAddressNew : System.Web.UI.Page
{
    Database DbMst;
    QueryStringEncryption Request1;
    CalriMex.CommFunctions.frontEndFunctions frn;
    int UserId;

    public Master_Forms_FrmAddressNew()
    {
        // The connection is created in the constructor so it is ready before Page_Load and before
        // any control event runs.
        DbMst = new Function().GetDatabaseConnection(0, 0);
    }

    #region Page events

    protected void Page_Load(object sender, EventArgs e)
    {
        // No session user means a redirect. A nonzero user id is recorded. A user id of 0 is let
        // through only when SoftType is "OFFLINE".
        if (Session["userid"] == null)
        {
            Response.Redirect("~//Default.aspx");
        }
        else
            if (Convert.ToInt32(Session["userid"]) != 0)
            {
                UserId = Convert.ToInt32(Session["userid"]);
            }
            else
                if (Session["SoftType"] == null || Session["SoftType"].ToString() != "OFFLINE")
                {
                    Response.Redirect("~//Default.aspx");
                }

        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        // Every read of AddId in this class goes through Request1, which is built from the raw
        // query string.
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        frn.SetDigitText(TxtPin);
        if (!IsPostBack)
        {
            FillAddressType();
            FillStateList();
            // Whether AddId is present decides between edit mode, where the record is loaded and
            // the panel starts disabled, and add mode, where the panel is enabled.
            if (Request1.QueryString["AddId"] != null)
            {
                FillAddressDetail();
                BtnChange.Visible = true;
                BtnCorrect.Visible = true;
                UpperMostPanel.Enabled = false;
            }
            else
            {
                BtnChange.Visible = false;
                BtnCorrect.Visible = false;
                UpperMostPanel.Enabled = true;
            }

        }
    }

    #endregion Page events

    #region Methods
    void FillAddressType()
    {
        // One command is run twice. Query type 2 returns the address types and sets the
        // @AddressTypeId output. Query type 7, run on the same command, returns type values whose
        // radio items get disabled.
        System.Data.Common.DbCommand cmd = DbMst.GetStoredProcCommand("usp_mst_AddressDetails");
        DbMst.AddInParameter(cmd, "@QryType", DbType.Int16, 2);
        DbMst.AddOutParameter(cmd, "@AddressTypeId", DbType.Int16, 10);
        DbMst.AddInParameter(cmd, "@CodeNo", DbType.String, "AB");

        DataSet ds1 = new DataSet();
        ds1 = COfficeDb.ExecuteDataSet(DbMst, cmd);
        // The output parameter is read after the first execution, before the command is reused.
        Int16 AddressTypeId = Convert.ToInt16(DbMst.GetParameterValue(cmd, "@AddressTypeId"));
        if (ds1.Tables.Count > 0)
        {
            Rdbadresstype.DataTextField = "addressof";
            Rdbadresstype.DataValueField = "addresstyp";
            Rdbadresstype.DataSource = ds1.Tables[0];
            Rdbadresstype.DataBind();
        }
        // The default type from the output parameter is selected even if no types table came back.
        Rdbadresstype.SelectedValue = AddressTypeId.ToString();
        DbMst.SetParameterValue(cmd, "@QryType", 7);
        ds1 = null;
        ds1 = COfficeDb.ExecuteDataSet(DbMst, cmd);
        // Each row's first column is compared with every radio value, and a match disables that
        // choice; for example, a returned 3 disables the item whose value is "3".
        for (int i = 0; (ds1.Tables.Count > 0) && (i < ds1.Tables[0].Rows.Count); i++)
        {
            for (int j = 0; j < Rdbadresstype.Items.Count; j++)
            {
                if (Convert.ToInt16(Rdbadresstype.Items[j].Value) == Convert.ToInt16(ds1.Tables[0].Rows[i][0]))
                {
                    Rdbadresstype.Items[j].Enabled = false;
                }
            }
        }

    }
    void FillStateList()
    {
        DataTable dt = new DataTable();
        dt = new Function().ReturnStateList();
        // A row with "0" in the first column and empty text in the second is placed at the top to
        // act as the "no state" entry.
        DataRow dr = dt.NewRow();
        dr[0] = "0";
        dr[1] = "";
        dt.Rows.InsertAt(dr, 0);
        DrpDwnStateList.DataTextField = "StateName";
        DrpDwnStateList.DataValueField = "StateCode";
        DrpDwnStateList.DataSource = dt;
        DrpDwnStateList.DataBind(); 
    }
    void FillAddressDetail()
    {
        System.Data.Common.DbCommand cmd = DbMst.GetStoredProcCommand("usp_mst_AddressDetails");
        DbMst.AddInParameter(cmd, "@QryType", DbType.Int16, 3);
        DbMst.AddInParameter(cmd, "@CodeNo", DbType.String, "AB");
        // Query type 3 loads the record whose id comes from the decoded AddId.
        DbMst.AddInParameter(cmd, "@addressid", DbType.Int32, Convert.ToInt32(Request1.QueryString["AddId"]));

        DataSet ds = new DataSet();
        ds = COfficeDb.ExecuteDataSet(DbMst, cmd);
        if (ds.Tables.Count > 0)
        {
            // Only the first returned row is used; with no rows, every field keeps its current
            // value.
            if (ds.Tables[0].Rows.Count > 0)
            {
                Rdbadresstype.SelectedValue = ds.Tables[0].Rows[0]["addresstyp"].ToString();
                TxtFlatNO.Text = ds.Tables[0].Rows[0]["flatno"].ToString();
                TxtBuildingName.Text = ds.Tables[0].Rows[0]["bunm"].ToString();
                TxtBuildingNo.Text = ds.Tables[0].Rows[0]["hno"].ToString();
                Txtstreet.Text = ds.Tables[0].Rows[0]["street"].ToString();
                TxtArea.Text = ds.Tables[0].Rows[0]["area"].ToString();
                TxtPostOffice.Text = ds.Tables[0].Rows[0]["postoffice"].ToString();
                TxtCity.Text = ds.Tables[0].Rows[0]["city"].ToString();
                TxtTaluka.Text = ds.Tables[0].Rows[0]["taluka"].ToString();
                Txtdistrict.Text = ds.Tables[0].Rows[0]["district"].ToString();
                TxtPin.Text = ds.Tables[0].Rows[0]["pin"].ToString();
                // The state code is upper-cased before it is matched against the list values.
                DrpDwnStateList.SelectedValue = ds.Tables[0].Rows[0]["StateCode"].ToString().ToUpper();
                TxtPhone1.Text = ds.Tables[0].Rows[0]["phone1"].ToString();
                TxtPhone2.Text = ds.Tables[0].Rows[0]["phone2"].ToString();
                Txtmobile.Text = ds.Tables[0].Rows[0]["mobile"].ToString();
                TxtFax.Text = ds.Tables[0].Rows[0]["fax"].ToString();
                TxtMailid1.Text = ds.Tables[0].Rows[0]["mailid1"].ToString();
                Txtmailid2.Text = ds.Tables[0].Rows[0]["mailid2"].ToString();
                TxtWebaddress.Text = ds.Tables[0].Rows[0]["webaddress"].ToString();
                // The old address id is kept in a hidden field so SaveData can send it back as
                // @oldadrid.
                HdnOldAddrsId.Value = ds.Tables[0].Rows[0]["oldadrid"].ToString();
                TxtStdCode.Text = ds.Tables[0].Rows[0]["STD"].ToString();
                TxtPoliceName.Text = ds.Tables[0].Rows[0]["PoliceStationName"].ToString();
                TxtPoliceAddress.Text = ds.Tables[0].Rows[0]["PoliceStationAdd"].ToString();
                TxtPoliceCity.Text = ds.Tables[0].Rows[0]["Policecity"].ToString();
                TxtPolicestate.Text = ds.Tables[0].Rows[0]["Policestate"].ToString();
                TxtPolicePin.Text = ds.Tables[0].Rows[0]["Policepin"].ToString();
                TxtCountry.Text = ds.Tables[0].Rows[0]["country"].ToString();
                // The Is_SameReadd flag picks either RdbYes or RdbNo.
                if ((bool)ds.Tables[0].Rows[0]["Is_SameReadd"])
                    RdbYes.Checked = true;
                else
                    RdbNo.Checked = true;
            }
        }
    }
    #endregion Methods

    #region Control Events

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // In edit mode the panel starts disabled, so exiting without enabling it saves nothing and
        // only redirects.
        if (UpperMostPanel.Enabled == true)
        {
            if (Request1.QueryString["AddId"] != null)
            {
                // A hidden value of 1 means "change" (query type 5); any other number means
                // "correct" (query type 4). With no AddId, the record is added as new with query
                // type 6.
                if (Convert.ToInt16(HdnIsChangeCorrect.Value) == 1) //HdnIsChangeCorrect.Value = 1 -For Change 
                {
                    SaveData(5); //Change 
                }
                else
                {
                    SaveData(4); //Correct
                }
            }
            else
            {
                SaveData(6); //Add new record
            }
        }
        Response.Redirect("~/Master/Forms/FrmAddressList.aspx");
    }

    void SaveData(int QryType)
    {
        //QryType - 6 - ADD, 5 - CHANGE, 4 - CORRECT 
        System.Data.Common.DbCommand cmd = DbMst.GetStoredProcCommand("usp_mst_AddressDetails");
        DbMst.AddInParameter(cmd, "@QryType", DbType.Int16, QryType);
        DbMst.AddInParameter(cmd, "@CodeNo", DbType.String, "AB");
        // In add mode AddId is null, and Convert.ToInt32 of a null string gives 0.
        DbMst.AddInParameter(cmd, "@addressId", DbType.Int32, Convert.ToInt32(Request1.QueryString["AddId"])); //AddressId
        DbMst.AddInParameter(cmd, "@addresstyp", DbType.Int32, Convert.ToInt32(Rdbadresstype.SelectedValue));
        // The address type is sent twice: the selected radio value as @addresstyp and its display
        // text as @addressof.
        DbMst.AddInParameter(cmd, "@addressof", DbType.String, Rdbadresstype.SelectedItem.ToString());
        DbMst.AddInParameter(cmd, "@flatno", DbType.String, TxtFlatNO.Text);
        DbMst.AddInParameter(cmd, "@bunm", DbType.String, TxtBuildingName.Text);
        DbMst.AddInParameter(cmd, "@hno", DbType.String, TxtBuildingNo.Text);
        DbMst.AddInParameter(cmd, "@street", DbType.String, Txtstreet.Text);
        DbMst.AddInParameter(cmd, "@area", DbType.String, TxtArea.Text);
        DbMst.AddInParameter(cmd, "@postoffice", DbType.String, TxtPostOffice.Text);
        DbMst.AddInParameter(cmd, "@city", DbType.String, TxtCity.Text);
        DbMst.AddInParameter(cmd, "@taluka", DbType.String, TxtTaluka.Text);
        DbMst.AddInParameter(cmd, "@district", DbType.String, Txtdistrict.Text);
        DbMst.AddInParameter(cmd, "@pin", DbType.String, TxtPin.Text);
        // State name and code both come from the list; the blank top entry sends empty text and
        // code "0".
        DbMst.AddInParameter(cmd, "@state", DbType.String, DrpDwnStateList.SelectedItem.Text);
        DbMst.AddInParameter(cmd, "@StateCode", DbType.Int32, DrpDwnStateList.SelectedValue);
        DbMst.AddInParameter(cmd, "@phone1", DbType.String, TxtPhone1.Text);
        DbMst.AddInParameter(cmd, "@phone2", DbType.String, TxtPhone2.Text);
        DbMst.AddInParameter(cmd, "@mobile", DbType.String, Txtmobile.Text);
        DbMst.AddInParameter(cmd, "@fax", DbType.String, TxtFax.Text);
        DbMst.AddInParameter(cmd, "@mailid1", DbType.String, TxtMailid1.Text);
        DbMst.AddInParameter(cmd, "@mailid2", DbType.String, Txtmailid2.Text);
        DbMst.AddInParameter(cmd, "@webaddress", DbType.String, TxtWebaddress.Text);
        DbMst.AddInParameter(cmd, "@STD", DbType.String, TxtStdCode.Text);
        DbMst.AddInParameter(cmd, "@PoliceStationName", DbType.String, TxtPoliceName.Text);
        DbMst.AddInParameter(cmd, "@PoliceStationAdd", DbType.String, TxtPoliceAddress.Text);
        DbMst.AddInParameter(cmd, "@Policecity", DbType.String, TxtPoliceCity.Text);
        DbMst.AddInParameter(cmd, "@Policestate", DbType.String, TxtPolicestate.Text);
        DbMst.AddInParameter(cmd, "@Policepin", DbType.String, TxtPolicePin.Text);
        DbMst.AddInParameter(cmd, "@country", DbType.String, TxtCountry.Text);
        DbMst.AddInParameter(cmd, "@Is_SameReadd", DbType.Boolean, RdbYes.Checked);
        // Sends the old address id that FillAddressDetail stored in the hidden field.
        DbMst.AddInParameter(cmd, "@oldadrid", DbType.Int32, Convert.ToInt32(HdnOldAddrsId.Value));

        COfficeDb.ExecuteNonQuery(DbMst, cmd);
    }

    protected void BtnCancel1_Click(object sender, EventArgs e)
    {
        // Returns to the list without saving anything.
        Response.Redirect("~/Master/Forms/FrmAddressList.aspx");
    }

    #endregion Control Events
}
