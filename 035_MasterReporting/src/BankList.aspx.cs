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
using Newtonsoft.Json;
using System.Data.Common;

public class BankList : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    
    /// <summary>
    
    /// HeadTag control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.HtmlControls.HtmlHead HeadTag;
    
    /// <summary>
    
    /// ScrptMngr control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.ScriptManager ScrptMngr;
    
    /// <summary>
    
    /// Label1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Label Label1;
    
    /// <summary>
    
    /// GrdBankLst control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::ZalvoTor.SearchControl.UserListControl GrdBankLst;
    
    /// <summary>
    
    /// GrdBankLst_1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.GridView GrdBankLst_1;
    
    /// <summary>
    
    /// PanelHeight control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Panel PanelHeight;
    
    /// <summary>
    
    /// BtnRefresh control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnRefresh;
    
    /// <summary>
    
    /// Button1 control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button Button1;
    
    /// <summary>
    
    /// BtnImport control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnImport;
    
    /// <summary>
    
    /// BtnAdd control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnAdd;
    
    /// <summary>
    
    /// BtnModify control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnModify;
    
    /// <summary>
    
    /// btnDelete control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button btnDelete;
    
    /// <summary>
    
    /// BtnExit control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.Button BtnExit;
    
    /// <summary>
    
    /// HdnRowNumber control.
    
    /// </summary>
    
    /// <remarks>
    
    /// Auto-generated field.
    
    /// To modify move field declaration from designer file to code-behind file.
    
    /// </remarks>
    protected global::System.Web.UI.WebControls.HiddenField HdnRowNumber;
    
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
    private bool forJson;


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
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

            if (Request.QueryString["RqType"] == "GetData")
            {
                forJson = true;
                this.FillBankGrid();
            }
            Server.Transfer("BankList.htm");



        this.FillBankGrid();

		if (!IsPostBack)
		{
			Request1 = new QueryStringEncryption(Request.QueryString.ToString());
			if (Session["NextPage"] == null)
			{
				Session["NextPage"] = Request1.QueryString["GoToPage"].ToString();
			}
		}

		HdnRowNumber.Value = "";
    }
    
    protected void FillBankGrid()
    {
        dataConnSQL DC = new dataConnSQL();
        DataSet ds = new DataSet();
        ds = DC.FillDataset("uspGetAllBank", "@cmsassid", new Object[] { CalriMex.CoUserSettings.UserAssociationId });
        
        DataView bankview = ds.Tables[0].DefaultView;


        ds.Tables[0].Columns[0].ColumnName = "ID";
        ds.Tables[0].Columns[1].ColumnName = "BSR Code";
        
        ds.Tables[0].Columns[2].ColumnName = "Bank Name";
        ds.Tables[0].Columns[3].ColumnName = "Branch";
        ds.Tables[0].Columns[4].ColumnName = "Address";
          ds.Tables[0].Columns[7].ColumnName = "MICR Code";
        // set bsr code as 5st column
        ds.Tables[0].Columns[1].SetOrdinal(4);

        if (forJson)
        {
            var json = JsonConvert.SerializeObject(ds.Tables[0]);
            Response.Clear();
            Response.Write(json);
            Response.End();
        }
        
        
        GrdBankLst.ColumnWidth = "5~15~15~25~10~0~0~15~15";
        GrdBankLst.DefaultSortIndex = "2";
        GrdBankLst.DataSource = bankview;
        GrdBankLst.GridDataBound();
    }
    
    protected void ManagePanelHeight()
    {
    }
    
    protected void GrdBankLst_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        LinkButton lnkbtn = new LinkButton();

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "if(this.style.backgroundColor!='yellow' && this.style.backgroundColor!='inactivecaptiontext')this.style.backgroundColor='lightyellow';this.style.cursor='hand';");
            e.Row.Attributes.Add("onmouseout", "if(this.style.backgroundColor!='yellow' && this.style.backgroundColor!='inactivecaptiontext')this.style.backgroundColor='whitesmoke';this.style.cursor='pointer';");
            e.Row.Attributes.Add("onclick", "SelectRow(this);");
        }
    }

    protected void BtnRefresh_Click(object sender, EventArgs e)
    {
        FillBankGrid();
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        if (Session["NextPage"] != null)
        {
            string strview = Session["NextPage"].ToString();
            Session.Remove("NextPage");
			Response.Redirect(strview);
        }
		else
		{
			Response.Redirect("~/Master/Forms/FrmSwitchBoard.aspx");
		}
    }
}
