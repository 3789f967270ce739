/*
 * Reads the party code, assessment year and edit serial number from session on every request, and
 * on the first request fills two grids from two stored procedures that take the same four
 * parameters with query type "Select". The preview button runs both procedures again, names their
 * first tables "Main" and "Deposit", and merges them into one DataSet. It then passes an RTF
 * document to CloseRTF, which stores the closed document text in session and redirects to the RTF
 * page. The exit button returns to the default page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;
public partial class Form_41 : System.Web.UI.Page
{

    /// <summary>
    /// These fields are set again from session in Page_Load on every request, postbacks included,
    /// because page fields do not carry over between requests.
    /// </summary>
    private String CodeNo;
    private Int32 AssYear;
    private Int32 Period;
    private Int32 SrNo;
    private String UserId;
    private String PartyCode;
    /// <summary>
    /// The session reads come before the IsPostBack check so that button handlers have the values.
    /// A missing session key makes ToString throw a NullReferenceException.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc col = new Cls_ITServe_GenFunc();
        col.SetPageTitles("Form-XLI", new Label[] { LblCode, LblHeading, LblAssYear });

        CodeNo = Session["ItPartyCode"].ToString();

        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        UserId = Session["ITUserId"].ToString();

        if (!IsPostBack)
        {
            FillGrid1();
            FillGrid2();

        }
    }

    private void FillGrid1()
    {
        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        // The tilde-separated name list lines up in order with the type/value pairs that follow:
        // four names, four pairs. AssYear and SrNo are Int32 fields but are tagged DbType.String
        // here.
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                              "ITForms", "usp_upvat_Form41",
                              "@CodeNo~@AssYear~@QryType~@SrNo",
                              DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);

        co_Grid_sell.FixedParameters = "Count=1";
        co_Grid_sell.DataSource = objds;
        co_Grid_sell.DataBind();
    }

    private void FillGrid2()
    {
        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        // Same parameters as FillGrid1 but a second procedure, so each grid gets its own result
        // set.
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                              "ITForms", "usp_upvat_Form41_grid2",
                              "@CodeNo~@AssYear~@QryType~@SrNo",
                              DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);

        co_Grid_sell2.FixedParameters = "Count=2";
        co_Grid_sell2.DataSource = objds;
        co_Grid_sell2.DataBind();
    }

    String TemplateData = "";
    private void CloseRTF(ref RTFDoc.RTF ObjRtf)
    {
        byte lBackgroundType = 0;
        byte lPageNoPos = 0;
        bool boolShowGridLine = false;

        bool MultiForm = true;

        // closeRTFWeb takes its settings by ref. The locals ask for zero background type, zero
        // page number position, no grid lines and multi-form mode.
        string sSession = ObjRtf.closeRTFWeb(ref lBackgroundType, ref lPageNoPos, ref boolShowGridLine, ref MultiForm);

        // The file name and RTF text are left in session for the page reached by the redirect.
        System.Web.HttpContext.Current.Session["sFilename"] = "FormXLI.rtf";
        System.Web.HttpContext.Current.Session["sRtfVal"] = sSession;
        System.Web.HttpContext.Current.Response.Redirect("~/Pages/RTF.aspx");
        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);

    }

    protected void btn_preview_Click(object sender, EventArgs e)
    {
        RTFDoc.RTF ObjRtf = new RTFDoc.RTF();

        Cls_ITServe_GenFunc objGenFun = new Cls_ITServe_GenFunc();
        DataSet objds = (DataSet)objGenFun.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                              "ITForms", "usp_upvat_Form41",
                              "@CodeNo~@AssYear~@QryType~@SrNo",
                              DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);

        // Merge matches tables by name, so naming the two first tables differently keeps the
        // result sets apart. If both tables had the same name, their rows would be combined into
        // one table.
        objds.Tables[0].TableName = "Main";

        Cls_ITServe_GenFunc objGenFun1 = new Cls_ITServe_GenFunc();
        DataSet objds1 = (DataSet)objGenFun1.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
                              "ITForms", "usp_upvat_Form41_grid2",
                              "@CodeNo~@AssYear~@QryType~@SrNo",
                              DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo);

        objds1.Tables[0].TableName = "Deposit";

        objds.Merge(objds1);

        // CloseRTF calls Response.Redirect, which ends the response, so this must stay the last
        // step of the handler.
        CloseRTF(ref ObjRtf);

    }


    protected void btn_exit_Click(object sender, EventArgs e)
    {
        Response.Redirect("../Default.aspx");
    }

}
