/*
 * Turns a table name and serial number into a printed RTF form. PrintRTF reads the client,
 * financial year and party code from the session and fetches the master record through one stored
 * procedure. Only when that returns a row does it pick a branch by table name. Most branches load
 * extra detail or annex tables through a second connection, rename each loaded table and merge it
 * into the master DataSet. They then hand the result to the matching form class, which writes into
 * the RTF object passed in.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
public class preview
{
    /// <summary>
    /// Opened in PrintRTF with year-specific arguments and used for every detail, annex and form-53
    /// query.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Opened in PrintRTF with (0, 0) and used only for the master fetch.
    /// </summary>
    CalriMex.CommFunctions.dataConnSQL dc;
    int SrNo = 0;
    RTFDoc.RTF mrtf = new RTFDoc.RTF();
    DataSet dst = new DataSet();
    string AssYear = "";
    string sCodeNo = "";
    string PtCode = "";
    string TableName = "";
    DataSet ds = new DataSet();
    /// <summary>
    /// srno must be numeric text: Convert.ToInt32 throws FormatException otherwise, and a null
    /// string yields 0.
    /// </summary>
    public preview(string Tablename, string srno)
    {
        TableName = Tablename;
        SrNo = Convert.ToInt32(srno);
    }
    public void PrintRTF(RTFDoc.RTF mrtf)
    {
        // Each session key must be present, since ToString is called on the stored value directly.
        sCodeNo = HttpContext.Current.Session["ClientId"].ToString();
        // Only the first four characters of the financial year are kept, so "2014-15" gives
        // "2014"; a shorter value makes Substring throw.
        AssYear = HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4);
        PtCode = HttpContext.Current.Session["ItPartyCode"].ToString();
        dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        // The year is converted to Int16 here, so those four characters must form a number that
        // fits, such as 2014.
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt16(AssYear));
        // Parameter names are joined with '~' and matched by position to the values array, so both
        // lists must keep the same order and length.
        dst = dc.FillDataset("usp_itf_GetFormData", "@TableName~@SrNo~@PartyCode~@SoftNo~@AssYear", new object[] { TableName, SrNo, PtCode, "61", AssYear });
        DataSet dsmain = null;
        // Without a master row no form is printed at all, and none of the detail queries below
        // run.
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            switch (TableName)
            {
                case "tbl_rvt_MastRvat02":
                    // Tables are renamed before merging because DataSet.Merge joins tables that
                    // share a name; distinct names keep master and detail as separate tables that
                    // the form class looks up by name.
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_Rvat_form02_Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Form_02(dst).printRTF(mrtf);
                    break;
                case "tbl_rvt_MastRvat04":
                    new ITForms.Form_04(dst).printRTF(mrtf);
                    break;
                case "tbl_rvt_MastRvat06":
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_rvt_MastRvat06Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 1, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Form_06(dst).printRTF(mrtf);
                    break;
                case "tbl_rvt_CST14":
                    new ITForms.Form_CST_14(dst).printRTF(mrtf);
                    break;
                case "tbl_rvt_CST03":
                    // This branch passes only the detail DataSet to the form class; the master
                    // rows fetched above are not handed on.
                    dsmain = dcn.FillDataset("usp_Rvat_CST03Detail", "@QryType~@CLIENTID~@SrNo", new object[] { 6, sCodeNo, SrNo });
                    new ITForms.Form_CST_03(dsmain).printRTF(mrtf);
                    break;
                case "tbl_rvt_01":
                    dst.Tables[0].TableName = "Main";
                    // Each of the six fetches in this branch reads the first table of its result,
                    // renames it and merges it before the next fetch reuses dsmain; the GridId
                    // value selects which grid the shared procedure returns.
                    dsmain = dcn.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", new object[] { 11, sCodeNo, SrNo, "GridView1" });
                    dsmain.Tables[0].TableName = "GridView1";
                    dst.Merge(dsmain);
                    dsmain = dcn.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", new object[] { 11, sCodeNo, SrNo, "GridView2" });
                    dsmain.Tables[0].TableName = "GridView2";
                    dst.Merge(dsmain);
                    dsmain = dcn.FillDataset("usp_Rvat_01_Security", "@QryType~@CLIENTID~@SRNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid01_Security";
                    dst.Merge(dsmain);
                    dsmain = dcn.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", new object[] { 11, sCodeNo, SrNo, "GrvBankAcInfo" });
                    dsmain.Tables[0].TableName = "GrvBankAcInfo";
                    dst.Merge(dsmain);

                    dsmain = dcn.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", new object[] { 11, sCodeNo, SrNo, "GrvVerif" });
                    dsmain.Tables[0].TableName = "GrvVerif";
                    dst.Merge(dsmain);
                    dsmain = dcn.FillDataset("usp_Rvat_01_Signatory", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid01_Signatory";
                    dst.Merge(dsmain);
                    new ITForms.Cls_RVAT_01(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_30":
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_Rvat_form30_Detail", "@QryType~@CLIENTID~@SrNo", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid30_Detail";
                    dst.Merge(dsmain);
                    new ITForms.Form_30(dst).printRTF(mrtf);
                    break;
                case "tbl_rvt_27":
                    // Branches without a detail query, like this one, pass the master DataSet with
                    // its table names as fetched.
                    new ITForms.Cls_RVAT_27(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_64":
                    new ITForms.Cls_RVAT_64(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_34":
                    dst.Tables[0].TableName = "Main";
                    // Cls_RVAT_34 reads its tables by position, so this order matters: the renamed
                    // master stays Tables[0] and the merged Grid1 is appended as Tables[1].
                    dsmain = dcn.FillDataset("usp_Rvat_form34_Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Cls_RVAT_34(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_29":
                    new ITForms.Cls_RVAT_29(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_35":
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_Rvat_form35_Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Cls_RVAT_35(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_MastRvat43":
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_Rvat_form43_Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Cls_RVAT_43(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_36":
                    dst.Tables[0].TableName = "Main";
                    dsmain = dcn.FillDataset("usp_Rvat_form36_Detail", "@QryType~@CLIENTID~@SrNO", new object[] { 11, sCodeNo, SrNo });
                    dsmain.Tables[0].TableName = "Grid1";
                    dst.Merge(dsmain);
                    new ITForms.Cls_RVAT_36(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_20":
                    new ITForms.Cls_RVAT_20(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_22":
                    new ITForms.Cls_RVAT_22(dst).PrintRTF(mrtf);
                    break;

                case "tbl_rvt_28":
                    dst.Tables[0].TableName = "Main";
                    // TableName is a field, so after this branch it keeps the annex name; annex
                    // rows are fetched by party code rather than by client id.
                    TableName = "tbl_rvt_28Annex";
                    dsmain = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", new object[] { 0, PtCode, SrNo, TableName });
                    dsmain.Tables[0].TableName = "Annex28";
                    dst.Merge(dsmain);
                    new ITForms.Form28(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_56":
                    new ITForms.Form56(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_58":
                    new ITForms.Form58(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_60":
                    new ITForms.Form60(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_66":
                    new ITForms.Form66(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_31":
                    new ITForms.Form31(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_32":
                    // Unlike the form-28 branch, the master table keeps its fetched name here and
                    // in the form-19 and form-18 branches; only the annex table is renamed before
                    // the merge.
                    TableName = "tbl_rvt_32Annex";
                    dsmain = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", new object[] { 0, PtCode, SrNo, TableName });
                    dsmain.Tables[0].TableName = "Annex32";
                    dst.Merge(dsmain);
                    new ITForms.Form32(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_19":
                    TableName = "tbl_rvt_19Annex";
                    dsmain = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", new object[] { 0, PtCode, SrNo, TableName });
                    dsmain.Tables[0].TableName = "Annex19";
                    dst.Merge(dsmain);
                    new ITForms.Form19(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_18":
                    TableName = "tbl_rvt_18Annex";
                    dsmain = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", new object[] { 0, PtCode, SrNo, TableName });
                    dsmain.Tables[0].TableName = "Annex18";
                    dst.Merge(dsmain);
                    new ITForms.Form18(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_16":
                    new ITForms.Form16(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_59":
                    new ITForms.Form59(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_57":
                    new ITForms.Form57(dst).PrintRTF(mrtf);
                    break;
                case "tbl_rvt_53":
                    int Id = 0;
                    int masterId = 0;
                    // Convert.ToInt16 throws OverflowException for serial numbers above 32767.
                    Id = Convert.ToInt16(SrNo);
                    DataSet dsdetail = new DataSet();
                    dst.Tables[0].TableName = "Tblrvt_53";
                    if (dst != null && dst.Tables[0].Rows.Count > 0)
                        masterId = Convert.ToInt16(dst.Tables[0].Rows[0][0].ToString());
                    if (Id > 0)
                        dsdetail = dcn.FillDataset("select ExamPassed,University,nYear from tbl_rvt_53Detail where CLIENTID='"+ PtCode.Replace("'", "''") + "' and SRNO=" + SrNo + " and  MasterId=" + masterId + "", CommandType.Text);
                    // Renamed QliGrid so that Merge adds it beside Tblrvt_53 instead of joining
                    // the two.
                    dsdetail.Tables[0].TableName = "QliGrid";
                    dst.Merge(dsdetail);
                    new ITForms.Form53(dst).PrintRTF(mrtf);
                    break;
                // Table names with no branch write nothing, leaving the RTF document as the caller
                // passed it.
                default:
                    break;
            }
        }
    }
}
