/*
 * Sets up the address-book page on its first request. It copies the session's UserLavel and UserID
 * into hidden fields, fills the group checkbox list and a state drop-down with a blank first
 * entry, and passes the client-code controls to frontEndFunctions.SetMaster. Query-string data
 * reaches the client through hidden fields: AddressId on its own and, when any parameters exist,
 * the whole query string as text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Collections.Specialized;

public partial class MailManager_AddressBook : System.Web.UI.Page
{
    Function Fun = new Function();
    NameValueCollection q;
    dataConnSQL dcn;


    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        // NoCache is set on every request, postbacks included, so the browser requests the page
        // again instead of reusing a stored copy.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        if (!IsPostBack)
        {
            hdnUserLavel.Value = Session["UserLavel"].ToString();
            hdnUserID.Value = Session["UserID"].ToString();

            FillGroupList();

            DataTable dtS = Fun.ReturnStateList();
            dtS.Rows.InsertAt(dtS.NewRow(), 0);
            CmbStateCode.DataTextField = "StateName";
            CmbStateCode.DataValueField = "StateCode";
            CmbStateCode.DataSource = dtS;
            CmbStateCode.DataBind();

            if (Request.QueryString["AddressId"] != null)
            {
                hdnAddressBookID.Value = Request.QueryString["AddressId"].ToString();
            }
            // Count is checked so hdnReqQryStr keeps its markup value when the URL has no
            // parameters.
            if (Request.QueryString.Count > 0)
            {
                hdnReqQryStr.Value = Request.QueryString.ToString();
            }


            frontEndFunctions fn = new frontEndFunctions();
            fn.SetMaster(BtnCoff, txtCOffClientCode, txtCOffClientName, hdnBlank, hdnBlank, hdnBlank);


        }


    }


    private void FillGroupList()
    {
        // Each GroupName/GroupID row becomes a checkbox item whose value, LstV and id all carry
        // the GroupID; an empty result leaves one disabled blank item with the list hidden.
        DataSet dsGrp = this.dcn.FillDataset("usp_mail_Address", "@QryTyp", new object[] { 1 });

        if (dsGrp.Tables.Count > 0 && dsGrp.Tables[0].Rows.Count > 0)
        {
            for (int i = 0; i < dsGrp.Tables[0].Rows.Count; i++)
            {
                ListItem lst = new ListItem(dsGrp.Tables[0].Rows[i]["GroupName"].ToString(), dsGrp.Tables[0].Rows[i]["GroupID"].ToString());
                lst.Attributes.Add("LstV", dsGrp.Tables[0].Rows[i]["GroupID"].ToString());
                lst.Attributes.Add("id", dsGrp.Tables[0].Rows[i]["GroupID"].ToString());
                ChkLstGroup.Items.Add(lst);
            }
        }

        if (ChkLstGroup.Items.Count == 0)
        {
            ListItem lst = new ListItem("", "");
            lst.Enabled = false;
            ChkLstGroup.Items.Add(lst);
            ChkLstGroup.Style.Add(HtmlTextWriterStyle.Display, "None");
        }


    }


}
