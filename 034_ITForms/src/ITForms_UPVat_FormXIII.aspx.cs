/*
 * Shows and saves a surety undertaking for the party, assessment year and record serial number
 * held in session. On the first request, a positive serial number loads the surety's name, phone,
 * TIN and the nWef1/nWef2 values from usp_upvat_UndertakingSurety with "SELECT". The dealer's
 * name, vrn, address and phone are then filled from the client master. The exit button writes
 * every text box back through the same procedure with "Update" before redirecting, so the dealer
 * fields on screen are part of what is saved.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex;

public partial class ITForms_UPVat_FormXIII : System.Web.UI.Page
{
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear, Period, SrNo;
    string UserId;

    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
        objITGenFunc.SetPageTitles("Form-XIII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        Period = Convert.ToInt32(Session["Period"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        UserId = Session["ITUserId"].ToString();
        // Postbacks skip loading so the posted text box values survive to SaveData instead of
        // being replaced from the database.
        if (!IsPostBack)
        {
            // A missing EditSrNo converts to 0, which means there is no stored record, so the
            // surety boxes stay empty.
            if (SrNo > 0)
                LoadData();
            // Runs after LoadData, so the dealer fields always come from the client master rather
            // than from the undertaking record.
            GetMasterData();
        }
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // Saving comes first because Response.Redirect ends the response.
        SaveData();
        Response.Redirect("../Default.aspx");
    }

    private void GetMasterData()
    {

        CalriMex.Pridedor objCof = new CalriMex.Pridedor();
        string state="";
        IDataReader idr = objCof.GetClientDetail("Name", CodeNo, 0, true);
        if (idr.Read())
        {
            txtDealerName.Text = idr["name"].ToString();
            txtTin2.Text = idr["vrn"].ToString();
        }

        IDataReader idr1 = objCof.GetClientDetailAddress("Address", CodeNo, 0, 1, true);
        if (idr1.Read())
        {
            // The codes "", -1, 0 and 100 skip the state lookup and leave state blank, so the
            // address shows two adjacent commas before the pin.
            if(idr1["statecode"].ToString()!="" && idr1["statecode"].ToString()!="-1" && idr1["statecode"].ToString()!="0" && idr1["statecode"].ToString()!="100")
                state = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(idr1["statecode"].ToString()));
            // Eight parts are joined in fixed order after a leading space; an empty column still
            // keeps its comma.
            txtAddress.Text = " " + idr1["bunm"].ToString() + "," + idr1["hno"].ToString() + "," + idr1["area"].ToString() + "," + idr1["street"].ToString() + "," + idr1["taluka"].ToString() + "," + idr1["city"].ToString() + "," + state + "," + idr1["pin"].ToString();
            txtPhone2.Text = idr1["phone1"].ToString();
        }
        idr.Close();
        idr1.Close();
               
    }
    private void LoadData()
    {

        Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
        DataSet ds1 = (DataSet)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "ITForms", "usp_upvat_UndertakingSurety", "@QryType~@CodeNo~@AssYear~@SRNo", DbType.String,"SELECT", DbType.String,CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo);
        if (ds1.Tables[0].Rows.Count > 0)
        {
            DataRow Dr = ds1.Tables[0].Rows[0];
            // The tilde-separated column names map by position to the text boxes that follow.
            FillData(Dr, "cName~nPhone1~nTIN1~nWef1~nWef2", txtSuretyName, txtPhone1, txtTin1, txtWef1, txtWef2);
        }
    }

    private void SaveData()
    {
        Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
       // Each parameter name is paired in order with one DbType/value pair after it; CodeNo fills
       // both @PartyCode and @CodeNo.
       int status = (int)objITGenFunc.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "ITForms", "usp_upvat_UndertakingSurety", "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@cName~@nPhone1~@nTIN1~@nWef1~@cDealerAdd~@nPhone2~@nTIN2~@nWef2",
                    DbType.Int32, SrNo, DbType.String,CodeNo, DbType.String, "Update", DbType.String,UserId, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, txtSuretyName.Text, DbType.String, txtPhone1.Text, DbType.String, txtTin1.Text, DbType.String,
                    txtWef1.Text, DbType.String, txtAddress.Text, DbType.String, txtPhone2.Text, DbType.String, txtTin2.Text, DbType.String, txtWef2.Text);
       
    }
        /// <summary>
        /// Splits the names on '~' and sets box i from column i, trimmed. It needs at least as many
        /// boxes as names, and a DBNull column yields an empty box.
        /// </summary>
        void FillData(DataRow Dr, String FieldNames, params TextBox[] Txt)
    {
        String[] FieldName = FieldNames.Split('~');
        for (int l = 0; l <= FieldName.Length - 1; l++)
            Txt[l].Text = Dr[FieldName[l]].ToString().Trim().ToString();
    }
}
