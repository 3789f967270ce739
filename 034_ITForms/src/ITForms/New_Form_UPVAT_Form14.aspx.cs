/*
 * Edits one saved Form-XIV record for the party code, assessment year and serial number held in
 * session, and can render it as an RTF preview. On the first request Page_Load loads any saved row
 * through LoadData and FillData, then MasterData fills the name, address and contact boxes from
 * the client master. Every button except preview first saves through SaveData. SaveData runs the
 * same procedure with an update query and writes the returned serial number back to session, and
 * the handler then redirects to Default.aspx, an annexure page or a point page. The preview
 * gathers the saved row and nine related result sets into one DataSet and hands it to the report
 * writer.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using RTFDoc;
using System.Web.Script.Serialization;
using ITForms;

namespace ITForms
{
    public partial class New_Form_UPVAT_Form14 : System.Web.UI.Page
    {
        /// <summary>
        /// A new page instance is created for every request, so these fields hold nothing between
        /// postbacks; Page_Load refills the session-backed ones each time.
        /// </summary>
        string CodeNo; int AssYear; int Period; int SrNo; string UserId; DataSet ds1 = new DataSet(); string PartyCode;

        protected void Page_Load(object sender, EventArgs e)
        {
            Cls_ITServe_GenFunc Obj = new Cls_ITServe_GenFunc();
            Obj.SetPageTitles("Form-XIV", LblCode, LblHeading, LblAssYear);

            // ItPartyCode and ITUserId must be present, because ToString on a missing session
            // entry throws. The integer keys become 0 when missing, because Convert.ToInt32(null)
            // returns 0.
            CodeNo = Session["ItPartyCode"].ToString();
            AssYear = Convert.ToInt32(Session["ITAssYear"]);
            Period = Convert.ToInt32(Session["Period"]);
            // An SrNo of 0 means there is no saved row yet: for example, a missing EditSrNo gives
            // 0, LoadData is skipped and the page opens with master data only.
            SrNo = Convert.ToInt32(Session["EditSrNo"]);
            UserId = Session["ITUserId"].ToString();

            // Stored values are loaded only on the first GET, so on postbacks the boxes keep what
            // the user typed.
            if (!IsPostBack)
            {
                if (SrNo > 0) LoadData();
                // Records the serial number the page was opened with. Every button handler
                // restores SrNo from this key before saving, so the save targets this number
                // rather than whatever EditSrNo holds at postback time.
                Session["AnexSrNo"] = Convert.ToString(SrNo);
                // MasterData runs after LoadData, so whenever a master query returns a row, its
                // values replace the saved name, trade name, address and contact values just
                // loaded.
                MasterData();
            }
        }

        /// <summary>
        /// Runs four client-master reads in turn, closing each reader before the next is opened.
        /// Only the first row of each reader is used; if a reader returns no row, its boxes keep
        /// their current text.
        /// </summary>
        private void MasterData()
        {
            CalriMex.Pridedor Obj = new CalriMex.Pridedor();
            string States = ""; string Address = "";

            IDataReader Read = Obj.GetClientDetail("Name", CodeNo, 0, true);
            if (Read.Read())
            {
                txt_AppName.Text = Read["name"].ToString();
                txt_F_H_Name.Text = Read["fname"].ToString();
                txt_TradeName.Text = Read["businessnm"].ToString();
            }

            Read.Close();

            IDataReader ReadAdd = Obj.GetClientDetailAddress("Address", CodeNo, 1, 4, true);
            // A state code that is empty, -1, 0 or 100 leaves States empty and drops the state
            // part. Any other code must parse as an integer, or Convert.ToInt32 throws
            // FormatException.
            if (ReadAdd.Read())
            {
                //Address States
                if (ReadAdd["statecode"].ToString() != "" && ReadAdd["statecode"].ToString() != "-1" && ReadAdd["statecode"].ToString() != "0" && ReadAdd["statecode"].ToString() != "100")
                    States = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(ReadAdd["statecode"].ToString()));
                // Each non-empty part is appended with a trailing comma and empty parts are
                // skipped, so the text ends in a comma unless every part is empty. For example,
                // bunm "A", empty hno, area "B", city "C", state "X" and pin "123" give
                // "A,B,C,X,123,". This first assignment also resets Address.
                if (ReadAdd["bunm"].ToString() != "") Address = ReadAdd["bunm"].ToString() + ","; else Address = "";
                if (ReadAdd["hno"].ToString() != "") Address = Address + ReadAdd["hno"].ToString() + ","; else Address = Address + "";
                if (ReadAdd["area"].ToString() != "") Address = Address + ReadAdd["area"].ToString() + ","; else Address = Address + "";
                if (ReadAdd["street"].ToString() != "") Address = Address + ReadAdd["street"].ToString() + ","; else Address = Address + "";
                if (ReadAdd["taluka"].ToString() != "") Address = Address + ReadAdd["taluka"].ToString() + ","; else Address = Address + "";
                if (ReadAdd["city"].ToString() != "") Address = Address + ReadAdd["city"].ToString() + ","; else Address = Address + "";
                if (States != "") Address = Address + States + ","; else Address = Address + "";
                if (ReadAdd["pin"].ToString() != "") Address = Address + ReadAdd["pin"].ToString() + ","; else Address = Address + "";
                txt_PresentAdd.Text = Address;
            }

            ReadAdd.Close();

            IDataReader ReadFixAdd = Obj.GetClientDetailAddress("Address", CodeNo, 3, 7, true);
            if (ReadFixAdd.Read())
            {
                //Fix Address States
                States = "";
                // States is cleared above so that a state found for the present address cannot
                // carry into this one when this row's code is filtered out.
                if (ReadFixAdd["statecode"].ToString() != "" && ReadFixAdd["statecode"].ToString() != "-1" && ReadFixAdd["statecode"].ToString() != "0" && ReadFixAdd["statecode"].ToString() != "100")
                    States = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(ReadFixAdd["statecode"].ToString()));
                // Unlike the other two addresses, every part is joined unconditionally after a
                // leading space. Empty parts therefore leave adjacent commas and there is no
                // trailing comma: for example, " A,,B,,,C,,123" when hno, street, taluka and the
                // state are empty.
                txt_FixAdd.Text = " " + ReadFixAdd["bunm"].ToString() + "," + ReadFixAdd["hno"].ToString() + "," + ReadFixAdd["area"].ToString() + "," + ReadFixAdd["street"].ToString() + "," +
                    ReadFixAdd["taluka"].ToString() + "," + ReadFixAdd["city"].ToString() + "," + States + "," + ReadFixAdd["pin"].ToString();
                // DBNull columns convert to empty strings, so each contact box ends up empty when
                // its column is null.
                txt_phone.Text = ReadFixAdd["phone1"].ToString() == "" ? "" : ReadFixAdd["phone1"].ToString();
                txt_Mobile.Text = ReadFixAdd["mobile"].ToString() == "" ? "" : ReadFixAdd["mobile"].ToString();
                txt_Email.Text = ReadFixAdd["mailid1"].ToString() == "" ? "" : ReadFixAdd["mailid1"].ToString();
                txt_Fax.Text = ReadFixAdd["fax"].ToString() == "" ? "" : ReadFixAdd["fax"].ToString();
            }

            ReadFixAdd.Close();

            IDataReader ReadHOAdd = Obj.GetClientDetailAddress("Address", CodeNo, 4, 2, true);
            if (ReadHOAdd.Read())
            {
                //Address States
                States = "";
                if (ReadHOAdd["statecode"].ToString() != "" && ReadHOAdd["statecode"].ToString() != "-1" && ReadHOAdd["statecode"].ToString() != "0" && ReadHOAdd["statecode"].ToString() != "100")
                    States = new CalriMex.Function.Function().GetStateNameByCode(Convert.ToInt32(ReadHOAdd["statecode"].ToString()));
                // Follows the same building rule as the present address. This first assignment
                // overwrites Address, so the present-address text is not carried over.
                if (ReadHOAdd["bunm"].ToString() != "") Address = ReadHOAdd["bunm"].ToString() + ","; else Address = "";
                if (ReadHOAdd["hno"].ToString() != "") Address = Address + ReadHOAdd["hno"].ToString() + ","; else Address = Address + "";
                if (ReadHOAdd["area"].ToString() != "") Address = Address + ReadHOAdd["area"].ToString() + ","; else Address = Address + "";
                if (ReadHOAdd["street"].ToString() != "") Address = Address + ReadHOAdd["street"].ToString() + ","; else Address = Address + "";
                if (ReadHOAdd["taluka"].ToString() != "") Address = Address + ReadHOAdd["taluka"].ToString() + ","; else Address = Address + "";
                if (ReadHOAdd["city"].ToString() != "") Address = Address + ReadHOAdd["city"].ToString() + ","; else Address = Address + "";
                if (States != "") Address = Address + States + ","; else Address = Address + "";
                if (ReadHOAdd["pin"].ToString() != "") Address = Address + ReadHOAdd["pin"].ToString() + ","; else Address = Address + "";
                txt_HoAdd.Text = Address;
            }
            ReadHOAdd.Close();
        }

        /// <summary>
        /// Fetches the saved row with the SELECT query and copies its columns into the form; if the
        /// first table is empty, nothing changes.
        /// </summary>
        private void LoadData()
        {
            // ExecuteSP takes the parameter names joined by '~' and an object array of alternating
            // DbType and value, one pair for each name in the same order.
            DataSet Ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
           "CyleTec_UP08", "usp_upvat_FormXVI",
            "@QryType~@CodeNo~@AssYear~@SrNo", new object[] { DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.Int32, SrNo });

            if (Ds1.Tables[0].Rows.Count > 0)
            {
                DataRow Dr1 = Ds1.Tables[0].Rows[0];
                // The 23 column names map by position to the 23 textboxes that follow, so a new
                // column needs its textbox added at the same position.
                FillData(Dr1, "cTradeName~cAppName~cAppFHname~cPresentAdd~cFixAdd~cHOadd~nPhone~nMobile~cEmail~nFax~cSTRegNo~cSTDeg~cRoadActReg~cRoadActDeg~cAnyOther~nLateFeeAmt~nLateFeeChallan~dLateFeeDate~cLateFeeBank~nRegFeeAmt~nRegFeeChallan~dRegFeeDate~cRegFeeBank", txt_TradeName, txt_AppName, txt_F_H_Name, txt_PresentAdd, txt_FixAdd, txt_HoAdd, txt_phone, txt_Mobile, txt_Email, txt_Fax, txt_ServiceTaxReg, txt_ServiceTaxDeg, txt_RoadActReg, txt_RoadActDeg, txt_AnyOther, txt_LateFeeAmt, txt_LateFeeChallan, txt_LateFeeDate, txt_LateFeeBank, txt_RegAmt, txt_RegChallan, txt_RegDate, txt_RegBank);
                // Setting SelectedValue to a value that is not among the list items throws
                // ArgumentOutOfRangeException, so the stored cConstBuss and nStatusCode must match
                // item values.
                rdo_ConsBuss.SelectedValue = Ds1.Tables[0].Rows[0]["cConstBuss"].ToString();
                ddl_StatusCode.SelectedValue = Ds1.Tables[0].Rows[0]["nStatusCode"].ToString();
            }
        }

        /// <summary>
        /// The names come from splitting on '~', and name i goes to Txt[i]. More names than
        /// textboxes throws IndexOutOfRangeException, and an unknown column name throws from the
        /// DataRow indexer. DBNull becomes an empty string, and every value is trimmed.
        /// </summary>
        private void FillData(DataRow Dr, string FieldNames, params TextBox[] Txt)
        {
            string[] SplitStr = FieldNames.Split('~');
            for (int i = 0; i < SplitStr.Length; i++)
                Txt[i].Text = Dr[SplitStr[i]].ToString().Trim();
        }

        /// <summary>
        /// Writes the form back with QryType "Update" and stores the serial number the procedure
        /// returns in EditSrNo.
        /// </summary>
        private void SaveData()
        {
            // There are 31 names and 31 type/value pairs, kept in the same order; CodeNo is sent
            // as both @PartyCode and @CodeNo. Empty registration numbers are sent as "0", and
            // empty amounts or challan numbers as 0. Non-numeric amount or challan text makes
            // Convert.ToDecimal or Convert.ToInt64 throw FormatException before the procedure is
            // called.
            DataSet Ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_FormXVI",
            "@SrNo~@PartyCode~@QryType~@UserID~@CodeNo~@AssYear~@cTradeName~@cAppName~@cAppFHname~@nStatusCode~@cPresentAdd~@cFixAdd~@cHOadd~@nPhone~@nMobile~@cEmail~@nFax~@cConstBuss~@cSTRegNo~@cSTDeg~@cRoadActReg~@cRoadActDeg~@cAnyOther~@nLateFeeAmt~@nLateFeeChallan~@dLateFeeDate~@cLateFeeBank~@nRegFeeAmt~@nRegFeeChallan~@dRegFeeDate~@cRegFeeBank",
            new object[] { DbType.Int32, SrNo, DbType.String, CodeNo, DbType.String, "Update", DbType.String, UserId, DbType.String, CodeNo, DbType.Int32, AssYear,
            DbType.String, txt_TradeName.Text,DbType.String, txt_AppName.Text,DbType.String, txt_F_H_Name.Text,DbType.String, ddl_StatusCode.SelectedValue.ToString(),DbType.String, txt_PresentAdd.Text,DbType.String, txt_FixAdd.Text,
           DbType.String, txt_HoAdd.Text,DbType.String, txt_phone.Text,DbType.String, txt_Mobile.Text,DbType.String, txt_Email.Text,DbType.String,txt_Fax.Text,
            DbType.String,rdo_ConsBuss.SelectedValue.ToString()== ""?"":rdo_ConsBuss.SelectedValue.ToString(),DbType.String,(txt_ServiceTaxReg.Text == ""?"0":txt_ServiceTaxReg.Text),
                DbType.String,txt_ServiceTaxDeg.Text,DbType.String,(txt_RoadActReg.Text==""?"0": txt_RoadActReg.Text),DbType.String,txt_RoadActDeg.Text,
                DbType.String,txt_AnyOther.Text,DbType.Decimal,Convert.ToDecimal(txt_LateFeeAmt.Text == "" ? "0" :txt_LateFeeAmt.Text),DbType.Int64,Convert.ToInt64(txt_LateFeeChallan.Text==""?"0":txt_LateFeeChallan.Text),
                DbType.Date,new  Cls_ITServe_GenFunc().getDateValue(txt_LateFeeDate),DbType.String,txt_LateFeeBank.Text,DbType.Decimal,Convert.ToDecimal(txt_RegAmt.Text == "" ? "0" :txt_RegAmt.Text),
                DbType.Int64,Convert.ToInt64(txt_RegChallan.Text == ""?"0":txt_RegChallan.Text),DbType.Date,new  Cls_ITServe_GenFunc().getDateValue(txt_RegDate),DbType.String,txt_RegBank.Text});

            // The procedure must return a row with an SrNo column; an empty first table makes
            // Rows[0] throw after the procedure call.
            Session["EditSrNo"] = Ds1.Tables[0].Rows[0]["SrNo"].ToString();
        }

        //MAIN SAVE BUTTON - CALLED WHEN USER HIT EXIT
        protected void btnExit_Click(object sender, EventArgs e)
        {
            //Called when user clicks Exit button
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            // SrNo was restored from AnexSrNo above, so the save targets the row the page was
            // opened with.
            SaveData();
            // Only the exit path removes AnexSrNo; the annexure and point handlers leave it in
            // session.
            Session.Remove("AnexSrNo");
            // Response.Redirect ends the current request here.
            Response.Redirect("../Default.aspx");
        }

        /// <summary>
        /// Builds the preview from stored data only, because nothing on screen is saved first. SrNo
        /// here is the EditSrNo value read in Page_Load, not AnexSrNo.
        /// </summary>
        protected void btnPreview_Click(object sender, EventArgs e)
        {
            RTF r = new RTF();
            DataSet ds1 = new DataSet();

            ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
           "CyleTec_UP08", "usp_upvat_FormXVI",
            "@QryType~@CodeNo~@AssYear~@SrNo", new object[] { DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, Convert.ToInt32(AssYear), DbType.String, SrNo });
            // Each result's first table is renamed before Merge, because Merge matches tables by
            // name. Left with the same default name, successive results would be merged into a
            // single table.
            ds1.Tables[0].TableName = "Main";

            DataSet ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_NationalityProprietor",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "PAN";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_BranchGodown",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "BranchGodown";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_VechicleDetail",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "VechicleDetail";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_immovableProperties",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "InovProp";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
            "CyleTec_UP08", "usp_upvat_BankDetail",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "Bank";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
             "CyleTec_UP08", "usp_upvat_ActOutstandingDue",
            "@CodeNo~@AssYear~@QryType~@SrNo", new object[] { DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "Select", DbType.String, SrNo });
            ds2.Tables[0].TableName = "OutDue";
            ds1.Merge(ds2);

            // Annexures A and B send QryType 1 where the other queries send select text; the value
            // is passed as a string parameter.
            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
           "CyleTec_UP08", "usp_upvat_Form14_Annexure_A",
            "@QryType~@CodeNo~@AssYear~@SrNo", new object[] { DbType.String, 1, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo });
            ds2.Tables[0].TableName = "AnexA";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
          "CyleTec_UP08", "usp_upvat_Form14_Annexure_B",
           "@QryType~@CodeNo~@AssYear~@SrNo", new object[] { DbType.String, 1, DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo });
            ds2.Tables[0].TableName = "AnexB";
            ds1.Merge(ds2);

            ds2 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet,
          "CyleTec_UP08", "usp_upvat_Form14_Annexure_C",
            "@QryType~@CodeNo~@AssYear~@SrNo", new object[] { DbType.String, "SELECT", DbType.String, CodeNo, DbType.Int32, AssYear, DbType.String, SrNo });
            ds2.Tables[0].TableName = "AnexC";
            ds1.Merge(ds2);

            // The report writer receives all ten named tables together with the RTF object to
            // write into, and CloseRTF then turns that object into text.
            new ITForms.Cls_UPVat_14(ds1, CodeNo).PrintRTF(r);
            CloseRTF(ref r);
        }

        /// <summary>
        /// Ends the RTF document, stores its text and file name in session, and redirects to the
        /// RTF page, which is where those session entries are read.
        /// </summary>
        private void CloseRTF(ref RTF ObjRtf)
        {
            byte Pos = 0; byte Margine = 0;
            bool Shading = false; bool Resp = true;
            string sRTFVal = ObjRtf.closeRTFWeb(ref Pos, ref Margine, ref Shading, ref Resp);
            HttpContext.Current.Session["sFilename"] = "FormXVI.rtf";
            HttpContext.Current.Session["sRtfVal"] = sRTFVal;
            // The redirect ends the current request.
            HttpContext.Current.Response.Redirect(@"~/ITForms/UPVAT/RTF.aspx");
            ScriptManager.RegisterClientScriptBlock(this, this.GetType(), this.ClientID, "window.open('RTF.aspx');", true);
        }

        /// <summary>
        /// Restores SrNo from AnexSrNo, saves, then opens Annexure A.
        /// </summary>
        protected void btnAnnexureA_Click(object sender, EventArgs e)
        {
            //Called when user clicks Anexure button
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            // Saving before the redirect keeps the user's entries and refreshes EditSrNo with the
            // returned serial number.
            SaveData();
            HttpContext.Current.Response.Redirect("UPVAT_Form14_AnnexA.aspx");
        }
        protected void btn_AnnexB_Click(object sender, EventArgs e)
        {
            //Called when user clicks Anexure button
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Follows the same save-then-redirect order as Annexure A, but opens Annexure B.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_AnnexB.aspx");
        }
        protected void btnAnnexureC_Click(object sender, EventArgs e)
        {
            //Called when user clicks Anexure button
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Saves first, like the other annexure buttons, then opens Annexure C.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_AnnexC.aspx");
        }
        protected void btn_Point13_Click(object sender, EventArgs e)
        {
            // Restores the serial number the page was opened with so that SaveData updates that
            // row.
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Opens the Form 7 proprietor page with FromPage=FormXIV in the query string.
            HttpContext.Current.Response.Redirect("UPVAT_Form7_Proprietor.aspx?FromPage=FormXIV");
        }
        protected void btn_Point14_Click(object sender, EventArgs e)
        {
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // The point pages follow the same order: restore SrNo, save, then redirect.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_Point14.aspx");
        }
        protected void btn_point15_Click(object sender, EventArgs e)
        {
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // The redirect runs only after SaveData returns; an exception in SaveData keeps the
            // user on this page.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_Point15.aspx");
        }
        protected void btn_point16_Click(object sender, EventArgs e)
        {
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Saved values reach the Point 16 page only after SaveData returns.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_Point16.aspx");
        }
        protected void btn_Point19_Click(object sender, EventArgs e)
        {
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Opens the Point 19 page once the form has been saved.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_Point19.aspx");
        }
        protected void btn_Point20_Click(object sender, EventArgs e)
        {
            if (Session["AnexSrNo"] != null)
                SrNo = Convert.ToInt32(Session["AnexSrNo"]);

            SaveData();
            // Opens the Point 20 page once the form has been saved.
            HttpContext.Current.Response.Redirect("UPVAT_Form14_Point20.aspx");
        }
    }
}
