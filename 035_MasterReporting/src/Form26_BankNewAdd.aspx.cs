using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.Function;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;



public class Form26_BankNewAdd : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    
    /// <summary>
    
    /// scrpmngr control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.ScriptManager scrpmngr;
    
    /// <summary>
    
    /// Label1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    
    /// ValidationSummary1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    
    /// <summary>
    
    /// Label2 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label2;
    
    /// <summary>
    
    /// BtnBSR control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnBSR;
    
    /// <summary>
    
    /// txtBsrCode control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtBsrCode;
    
    /// <summary>
    
    /// lblBankName control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblBankName;
    
    /// <summary>
    
    /// RequiredFieldValidator1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    
    /// <summary>
    
    /// txtBankName control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::CO_Controls.ListControl.ListControl txtBankName;
    
    /// <summary>
    
    /// lblBranchNm control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblBranchNm;
    
    /// <summary>
    
    /// RequiredFieldValidator4 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
    
    /// <summary>
    
    /// txtBranchNm control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtBranchNm;
    
    /// <summary>
    
    /// lblAddress control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblAddress;
    
    /// <summary>
    
    /// txtAddress control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtAddress;
    
    /// <summary>
    
    /// lblCity control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblCity;
    
    /// <summary>
    
    /// RequiredFieldValidator3 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    
    /// <summary>
    
    /// txtCity control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtCity;
    
    /// <summary>
    
    /// lblState control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label lblState;
    
    /// <summary>
    
    /// RequiredFieldValidator2 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    
    /// <summary>
    
    /// DrpDwnState control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.DropDownList DrpDwnState;
    
    /// <summary>
    
    /// Label3 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label3;
    
    /// <summary>
    
    /// BtnMicr control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnMicr;
    
    /// <summary>
    
    /// txtMicrCode control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtMicrCode;
    
    /// <summary>
    
    /// Label4 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label4;
    
    /// <summary>
    
    /// txtIFSCCode control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.TextBox txtIFSCCode;
    
    /// <summary>
    
    /// BtnAdd control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    
    /// <summary>
    
    /// BtnCancel control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnCancel;
    
    /// <summary>
    
    /// HdnFldBankId control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnFldBankId;
    
    /// <summary>
    
    /// updpnl control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.UpdatePanel updpnl;
    
    /// <summary>
    
    /// form1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    Database datadb;
    QueryStringEncryption Request1;
    frontEndFunctions frn;
    dataConnSQL dcn;
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)(Context.Profile));
        }
    }
    
    protected new System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return base.Context.ApplicationInstance;
        }
    }
     
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0,0);
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        
        datadb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());

        //-------------to check BSR code

        if (Request1.QueryString["axType"] != null)
        {
            string axValue = "";
            if (Request1.QueryString["axType"].Equals("CheckBSR"))
            {
                string sr_code = Request1.QueryString["BSRCode"];
                if (Request1.QueryString["Type"].ToString() == "Modify")
                {
                    axValue = dcn.ExecSclrQry("uspGetAllBank", "@QryType~@BSRCode~@BankId", new Object[] { 78,sr_code,Request1.QueryString["bid"] });
                }
                else
                {
                    axValue = dcn.ExecSclrQry("uspGetAllBank", "@QryType~@BSRCode", new Object[] { 77, sr_code });
                }

                if(axValue.Equals("0"))
                    Response.Write("NOT~");
                else
                    Response.Write("YES~");

                return;
            }
            else if (Request.QueryString["axType"].Equals("DeleteBank"))
            {
                string bank_id = Request.QueryString["val"];

                string _query = "uspGetAllBank";
                string _param = "@QryType~@bankid";
                int new_val = dcn.ExecNonQry(_query, _param, new Object[] {2369, bank_id});

                axValue = new_val.ToString();
                
                if(axValue.Equals("0"))
                    Response.Write("NOT~");
                else
                    Response.Write("YES~");

                return;
            }


        }
        
        if (!IsPostBack)
        {           
            FillBankName();
            FillState();
            
            if (Request1.QueryString["Type"].ToString() == "Modify")
            {
                FillDetails();
            }
        }
        
        txtBsrCode.Attributes.Add("onblur", "chkBSR('" + txtBsrCode.ClientID + "','" + HdnFldBankId.ClientID + "','" + Request1.QueryString["Type"] + "')");

        TextBox smtxt=(TextBox)txtBankName.FindControl("tDt");

        frn.MICRImportWindow(BtnMicr, txtMicrCode, txtCity, smtxt);

        frn.BSRImportWindow(BtnBSR, txtBsrCode, txtCity, smtxt);

    }
    
    private void FillBankName()
    {
        //uspGetAllBank 19
        DataSet ds = dcn.FillDataset("uspGetAllBank", "@QryType", new Object[] { 19 });

        txtBankName.DataTextField = "Bank";
        txtBankName.DataValueField = "Bank";
        txtBankName.DataSource = ds;
        txtBankName.DataBind();
    }
    
    protected void BtnAdd_Click(object sender, EventArgs e)
    {  
        try
        {
            if (Request1.QueryString["Type"].ToString() == "Add")
            {
                DbCommand dbc = datadb.GetStoredProcCommand("uspGetAllBank");
                datadb.AddInParameter(dbc, "@QryType", DbType.Int32, 2);
                datadb.AddInParameter(dbc, "@BSRCode", DbType.String, txtBsrCode.Text);
                datadb.AddInParameter(dbc, "@BankName", DbType.String, txtBankName.Text);
                datadb.AddInParameter(dbc, "@Branch", DbType.String, txtBranchNm.Text);
                datadb.AddInParameter(dbc, "@Address", DbType.String, txtAddress.Text);
                datadb.AddInParameter(dbc, "@City", DbType.String, txtCity.Text);
                datadb.AddInParameter(dbc, "@State", DbType.String, DrpDwnState.SelectedItem.Text);
                datadb.AddInParameter(dbc, "@MicrCode", DbType.String, txtMicrCode.Text.ToString());
                datadb.AddInParameter(dbc, "@IFSCCode", DbType.String, txtIFSCCode.Text);
                datadb.ExecuteNonQuery(dbc);
            }
            else if (Request1.QueryString["Type"].ToString() == "Modify")
            {
                DbCommand dbc = datadb.GetStoredProcCommand("uspGetAllBank");
                datadb.AddInParameter(dbc, "@QryType", DbType.Int32, 5);
                datadb.AddInParameter(dbc, "@BSRCode", DbType.String, txtBsrCode.Text);
                datadb.AddInParameter(dbc, "@BankName", DbType.String, txtBankName.Text);
                datadb.AddInParameter(dbc, "@Branch", DbType.String, txtBranchNm.Text);
                datadb.AddInParameter(dbc, "@Address", DbType.String, txtAddress.Text);
                datadb.AddInParameter(dbc, "@City", DbType.String, txtCity.Text);
                datadb.AddInParameter(dbc, "@State", DbType.String, DrpDwnState.SelectedItem.Text);
                datadb.AddInParameter(dbc, "@BankId", DbType.Int32, Convert.ToInt32(HdnFldBankId.Value));
                datadb.AddInParameter(dbc, "@MicrCode", DbType.String, txtMicrCode.Text.ToString());
                datadb.AddInParameter(dbc, "@IFSCCode", DbType.String, txtIFSCCode.Text);
                datadb.ExecuteNonQuery(dbc);
            }
        }
        catch (Exception ex)
        {
            Response.Write(ex.Message.ToString());
        }
    }

    protected void BlankTextBox()
    {
        txtBsrCode.Text = "";
        txtBankName.Text = "";
        txtBranchNm.Text = "";
        txtAddress.Text = "";
        txtCity.Text = "";
        txtIFSCCode.Text = "";
        FillState();
    }
    
    protected void FillState()
    {
        DrpDwnState.Items.Clear();
        DbCommand dbc = datadb.GetStoredProcCommand("uspGetAllBank");

        datadb.AddInParameter(dbc, "@QryType", DbType.Int32, 11);
        DataSet ds = new DataSet();
        ds = datadb.ExecuteDataSet(dbc);

        DrpDwnState.Items.Add(new ListItem("", ""));

        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
        {
            DrpDwnState.Items.Add(new ListItem(ds.Tables[0].Rows[i][0].ToString(), ds.Tables[0].Rows[i][0].ToString()));
        }

        DrpDwnState.Items.Add(new ListItem("Other", "Other"));
    }
    
    protected void FillDetails()
    {
        DbCommand dbc = datadb.GetStoredProcCommand("uspGetAllBank");

        datadb.AddInParameter(dbc, "@QryType", DbType.Int32, 118);
        datadb.AddInParameter(dbc, "@BankId", DbType.String, Request1.QueryString["val"].ToString());
        DataSet ds = new DataSet();
        ds = datadb.ExecuteDataSet(dbc);

        if (ds.Tables[0].Rows.Count > 0)
        {
            txtBsrCode.Text = ds.Tables[0].Rows[0][0].ToString();
            txtBankName.Text = ds.Tables[0].Rows[0][1].ToString();
            txtBranchNm.Text = ds.Tables[0].Rows[0][2].ToString();
            txtAddress.Text = ds.Tables[0].Rows[0][3].ToString();
            txtCity.Text = ds.Tables[0].Rows[0][4].ToString();
            DrpDwnState.SelectedValue = Convert.ToString(ds.Tables[0].Rows[0][5]).Trim();
            txtMicrCode.Text = ds.Tables[0].Rows[0][6].ToString();
            HdnFldBankId.Value = ds.Tables[0].Rows[0]["bankId"].ToString();
            txtIFSCCode.Text = ds.Tables[0].Rows[0]["IFSCCode"].ToString();
        }
    }
}
