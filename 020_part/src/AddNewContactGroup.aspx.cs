/*
 * Prepares a page that shows either a contact section or a group-creation section, chosen by the
 * numeric Action query value, and does so only on the first request. For Action 1 or 3 it reveals
 * the contact section, copies the session's UserLavel and UserID into hidden fields, fills the
 * group checkbox list and the state drop-down, then passes the address controls to
 * frontEndFunctions.SetAddressWithMasterPAN. Action 3 also stores AddressID and queues a client
 * script. Action 2 reveals only the group section.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Collections.Specialized;
using System.Web.UI.HtmlControls;


public partial class MailManager_AddNewContactGroup : System.Web.UI.Page
{

     NameValueCollection _nC;
    dataConnSQL dcn;
     Function Fun = new Function();

    protected void Page_Load(object sender, EventArgs e)
    {
        _nC = Request.QueryString;
        dcn = MM.getDcn();

        // A missing Action gives 0, which matches no branch, so neither section is shown; a
        // non-numeric value makes Convert.ToInt32 throw.
        int frmType = _nC["Action"] == null ? 0 : Convert.ToInt32(_nC["Action"]);

        if (!IsPostBack)
        {
            if (frmType == 1 || frmType == 3)
            {
                dvShContact.Style.Add(HtmlTextWriterStyle.Display, "inline");
                // Both session values are read with ToString, so a missing key throws here.
                hdnUserLavel.Value = Session["UserLavel"].ToString();
                hdnUserID.Value = Session["UserID"].ToString();

                FillGroupList();

                // Fill state code with all states name//

                DataTable dtS = Fun.ReturnStateList();
                // An empty row is inserted at index 0 so the drop-down's first entry is blank
                // instead of a real state.
                dtS.Rows.InsertAt(dtS.NewRow(), 0);
                CmbStateCode.DataTextField = "StateName";
                CmbStateCode.DataValueField = "StateCode";
                CmbStateCode.DataSource = dtS;
                CmbStateCode.DataBind();
                frontEndFunctions fn = new frontEndFunctions();
                fn.SetAddressWithMasterPAN(BtnCoff, hdnBlank, txtAddress1, txtBlank,txtBlank, txtAddress2, txtCity, txtPinCode, CmbStateCode, txtPhoneNo, txtFaxNo, txtEmailID, txtCOffClientCode, txtName,txtBlank);
                
                
                //Updtae Check
                if (frmType == 3)
                {
                    hdnAddressBookID.Value = _nC["AddressID"];
                    // As a startup script, RunAddContFunOnPgLoad runs in the browser after the
                    // page renders, in the same response that set hdnAddressBookID.
                    ScriptManager.RegisterStartupScript(this.Page, GetType(), "dke", "javascript:RunAddContFunOnPgLoad();", true);
                }

            }
            else if (frmType == 2)
            {
                dvCrtGroup.Style.Add(HtmlTextWriterStyle.Display, "inline");
            }
        }

    }


    private void FillGroupList()
    {
        // Query type 1 must return GroupName and GroupID columns; each row becomes a checkbox
        // whose value, LstV attribute and id attribute all carry the GroupID.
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

        // When no group was added, one disabled blank item is added and the list is hidden, so the
        // control is never empty but nothing shows.
        if (ChkLstGroup.Items.Count == 0)
        {
            ListItem lst = new ListItem("", "");
            lst.Enabled = false;
            ChkLstGroup.Items.Add(lst);
            ChkLstGroup.Style.Add(HtmlTextWriterStyle.Display, "None");
        }


    }

}
