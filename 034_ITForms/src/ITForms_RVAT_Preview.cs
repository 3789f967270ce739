/*
 * Builds an RTF preview of one saved form record. It reads the client id, party code and
 * assessment year from the web session, loads the record's master rows through
 * usp_itf_GetFormData, and then switches on the table name given to the constructor. Each case
 * renames the master table where its printer needs that, loads that form's detail, grid and
 * address tables through further stored procedures or pmadd queries, and merges them by name into
 * one DataSet. That DataSet is handed to a form-specific printer class that writes into the
 * caller's RTF document; for CST-03 and form 13 a detail DataSet is passed instead. The
 * constructor sets the table name and serial number, and PrintRTF needs an active HTTP session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.SqlClient;
using System.Web;

/// <summary>
/// Holds the state for one preview: the constructor fixes which form and which record, and PrintRTF
/// does all loading and printing. TableName, AddressID and DealerAddressID are changed during
/// PrintRTF and never reset, so the code expects one PrintRTF call per instance.
/// </summary>
public class ITForms_RVAT_Preview
{
    /// <summary>
    /// Master DataSet passed to most printers. It starts as the result of usp_itf_GetFormData and
    /// then gains each merged detail table under the name its printer looks for.
    /// </summary>
    private DataSet dst;
    /// <summary>
    /// Connection created in PrintRTF with 61 and the four-digit assessment year. The detail stored
    /// procedures in the switch and the form 53 detail query go through it.
    /// </summary>
    private dataConnSQL dcn;
    /// <summary>
    /// Connection created with (0, 0). It loads the master rows and runs the pmadd address queries,
    /// which use the form's AddressID or DealerAddressID.
    /// </summary>
    private dataConnSQL dc;
    /// <summary>
    /// Scratch result of the latest detail query. Each call overwrites it, and it is merged into
    /// dst, except for CST-03 and form 13, where it is passed to the printer by itself.
    /// </summary>
    private DataSet ds;
    /// <summary>
    /// AddressID stays 0 unless the master row has a non-empty AddressId. A value of 0 makes the
    /// address cases fall back to the client's pmadd row with addresstyp=2. DealerAddressID follows
    /// the same rule and is used only by form 66.
    /// </summary>
    private int SrNo=0, AddressID=0, DealerAddressID = 0;

    RTFDoc.RTF mrtf = new RTFDoc.RTF();
    /// <summary>
    /// Holds the first four characters of the ITAssYear session value. It is parsed as a number for
    /// the dcn connection, for several procedures and for the comparisons with 2011, so it must be
    /// numeric.
    /// </summary>
    string AssYear = "";
    /// <summary>
    /// Holds the client id from session key ClientId and the party code from ItPartyCode. TableName
    /// selects the switch case; cases 19, 18, 32 and 28 replace it with an annex table name.
    /// </summary>
    string  sCodeNo="",PtCode="",TableName="";
    /// <summary>
    /// Address rows read from pmadd, renamed MasterData and merged into dst in the address cases.
    /// </summary>
    DataSet Mds =new DataSet();
    /// <summary>
    /// Table returned by GetClientAddres for the client id and 7, merged into dst as masTable in
    /// the address cases.
    /// </summary>
    DataTable DT = new DataTable();

    /// <summary>
    /// Only stores the inputs; no data is loaded until PrintRTF runs. Convert.ToInt32 turns a null
    /// srno into 0 and throws FormatException on non-numeric text. For example, "15" gives SrNo 15.
    /// </summary>
    public ITForms_RVAT_Preview(string Tablename, string srno)
    {
        TableName = Tablename;
        SrNo = Convert.ToInt32(srno);

    }

    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL literal; for example, ab'c
    /// becomes ab''c. A null input is returned as null.
    /// </summary>
    private static string SqlText(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Loads one record and writes its form into the mrtf parameter. Nothing is written when
    /// usp_itf_GetFormData returns no table or no rows, or when TableName matches none of the
    /// cases, because the switch has no default branch.
    /// </summary>
    public void PrintRTF(RTFDoc.RTF mrtf)
    {
        // Session keys ClientId, ITAssYear and ItPartyCode must all be present, since ToString on
        // a missing key throws NullReferenceException. ITAssYear is cut to its first four
        // characters, so a value starting with 2012 gives AssYear "2012".
        sCodeNo =HttpContext.Current.Session["ClientId"].ToString() ;
        AssYear = HttpContext.Current.Session["ITAssYear"].ToString().Substring(0, 4);
        PtCode=HttpContext.Current.Session["ItPartyCode"].ToString() ;
     

        int EntryId = 0;

        // dc gets (0, 0) and dcn gets 61 and the year. Convert.ToInt16 accepts a four-digit year
        // but throws FormatException when AssYear is not numeric.
        dc = new dataConnSQL(0, 0);
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
      

         // Loads the master rows for the selected table and serial number. The parameter names are
         // tilde-separated, and the values follow in the same order. The SoftNo value is the
         // string "61", the same number used to create dcn.
         dst = dc.FillDataset("usp_itf_GetFormData", "@TableName~@SrNo~@PartyCode~@SoftNo~@AssYear", TableName, SrNo, PtCode, "61",AssYear);  //DataSet

        //Address Retrieval
        if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
        {
            // Forms 34 and 13 skip this read. For the other forms, an empty or DBNull AddressId
            // leaves AddressID at 0, because DBNull.ToString gives an empty string; otherwise its
            // number is kept for the pmadd lookups below.
            if (!TableName.Equals("tbl_rvt_34") && !TableName.Equals("tbl_rvt_13"))
                if (dst.Tables[0].Rows[0]["AddressId"].ToString() != "")
                    AddressID = Convert.ToInt32(dst.Tables[0].Rows[0]["AddressId"].ToString());

            // Master key of the first row, used as MasterId for the form 01 security grid.
            // Convert.ToInt32 throws InvalidCastException on DBNull, so every record that reaches
            // this point needs a non-null EntryId.
            EntryId = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

            // Each case adds the extra tables its printer needs. DataSet.Merge matches tables by
            // name, so each result is renamed before merging. The rows then land in a table with
            // the printer's name rather than in an existing table that shares the returned name.
            switch (TableName)
            {
                case "tbl_rvt_MastRvat02":
                    //Form VAT - 02 (VTGO)
                    dst.Tables[0].TableName = "Main";
                    // Each master row is printed as its own copy of form 02, with detail rows
                    // chosen by that row's Mngr_No.
                    if (dst.Tables[0].Rows.Count > 0)
                    {
                        for (int j = 0; j < dst.Tables[0].Rows.Count; j++)
                        {
                            string ManagerSr = dst.Tables["Main"].Rows[j]["Mngr_No"].ToString();
                            ds = new DataSet();
                            // Fetches the detail rows for the current row's manager number with
                            // query type 11.
                            ds = dcn.FillDataset("usp_Rvat_form02_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, ManagerSr);
                            // Merge would add these rows to the Grid1 left by the previous row, so
                            // from the second row on, the old Grid1 is removed first. Grid1 then
                            // holds only the current manager's rows. On the first pass there is no
                            // Grid1 yet, and Remove would fail.
                            if (j > 0)
                            {
                                dst.Tables.Remove("Grid1");

                            }

                            ds.Tables[0].TableName = "Grid1";
                            dst.Merge(ds);

                            // Every copy after the first starts with a page break and a new
                            // paragraph. For three master rows the output is: form, break, form,
                            // break, form.
                            if (j > 0)
                            {
                                mrtf.pagebreak();
                                mrtf.NewParaGraph();
            
                            }

                            // A new printer is built for each row from Main and the current Grid1;
                            // j tells it which Main row to print.
                            ITForms.Form_02 Form_02 = new ITForms.Form_02(dst);
                            Form_02.printRTF(mrtf,j);
                        }
                    }
                    else
                    {
                        ds = dcn.FillDataset("usp_Rvat_form02_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);

                        ds.Tables[0].TableName = "Grid1";
                        dst.Merge(ds);
                        ITForms.Form_02 Form_02 = new ITForms.Form_02(dst);
                        Form_02.printRTF(mrtf);
                    }
                    break;

                // Form 04 prints straight from the master DataSet, with no rename and no extra
                // tables.
                case "tbl_rvt_MastRvat04":
                    //Form VAT - 04(VAT Report 4)
                    ITForms.Form_04 Form_04 = new ITForms.Form_04(dst);
                    Form_04.printRTF(mrtf);
                    break;
             
                case "tbl_rvt_MastRvat06":
                    //Form VAT - 06 (Composite)
                    dst.Tables[0].TableName = "Main";
                    // Form 06 detail uses query type 1, unlike the type 11 used by most detail
                    // calls, and is merged as Grid1 next to Main.
                    ds = dcn.FillDataset("usp_rvt_MastRvat06Detail", "@QryType~@CLIENTID~@SrNO", 1, sCodeNo, SrNo);

                    ds.Tables[0].TableName = "Grid1";
                    dst.Merge(ds);


                    ITForms.Form_06 Form_06 = new ITForms.Form_06(dst);
                    Form_06.printRTF(mrtf);
                    break;

            
                case "tbl_rvt_CST14":
                    //VAT - CST14
                    ITForms.Form_CST_14 Form_14 = new ITForms.Form_CST_14(dst);
                    Form_14.printRTF(mrtf);
                    break;

       
                // CST-03 builds its printer from the detail DataSet alone; the master rows loaded
                // into dst are not passed on.
                case "tbl_rvt_CST03":
                    //Form CST-03 (Refund of F.Sales Tax)
                    ds = dcn.FillDataset("usp_Rvat_CST03Detail", "@QryType~@CLIENTID~@SrNo", 6, sCodeNo, SrNo);

                    ITForms.Form_CST_03 Form_03 = new ITForms.Form_CST_03(ds);
                    Form_03.printRTF(mrtf);
                    break;

                // Forms 01 and CST-A share this block. Both get the same grid, security,
                // signatory, enclosure, verification and additional tables, and the table name
                // then decides which extra tables load and which printer runs.
                case "tbl_rvt_01":
                case "tbl_rvt_MastCSTA":

                    {
                        dst.Tables[0].TableName = "Main";

                        // objGrd and the similar locals in this block are only other names for
                        // dcn; no new connection is made.
                        CalriMex.CommFunctions.dataConnSQL objGrd = dcn;
                        // usp_rvt_01_Grid serves several grids. The last argument (GridView1,
                        // GridView2, GrvBankAcInfo or GrvVerif) picks the grid, and each result is
                        // merged under that same name.
                        ds = objGrd.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", 11, sCodeNo, SrNo,"GridView1");
                        ds.Tables[0].TableName = "GridView1";
                        dst.Merge(ds);

                        CalriMex.CommFunctions.dataConnSQL objGrd2 = dcn;
                        ds = objGrd2.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", 11, sCodeNo, SrNo, "GridView2");
                        ds.Tables[0].TableName = "GridView2";
                        dst.Merge(ds);


                        

                        dataConnSQL objdcn = dcn;
                        // The security grid is keyed by the master EntryId rather than by SrNo.
                        ds = objdcn.FillDataset("usp_Rvat_01_Security", "@QryType~@CLIENTID~@MasterId", 11, sCodeNo, EntryId);
                        ds.Tables[0].TableName = "Grid01_Security";
                        dst.Merge(ds);

                        {
                            CalriMex.CommFunctions.dataConnSQL objGrd3 = dcn;
                            ds = objGrd3.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", 11, sCodeNo, SrNo, "GrvBankAcInfo");
                            ds.Tables[0].TableName = "GrvBankAcInfo";
                            dst.Merge(ds);
                        }

                        {
                            CalriMex.CommFunctions.dataConnSQL objGrd3 = dcn;
                            ds = objGrd3.FillDataset("usp_rvt_01_Grid", "@QryType~@CLIENTID~@SRNO~@GridId", 11, sCodeNo, SrNo, "GrvVerif");
                            ds.Tables[0].TableName = "GrvVerif";
                            dst.Merge(ds);
                        }

                        {
                            dataConnSQL objdcn1 = dcn;
                            // The signatory procedure's result is expected to hold two tables,
                            // renamed Grid01_Signatory and Grid01_Signatory1. A result with only
                            // one table makes Tables[1] throw.
                            ds = objdcn1.FillDataset("usp_Rvat_01_Signatory", "@QryType~@ClientId~@EditSrNo", 5, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "Grid01_Signatory";
                            ds.Tables[1].TableName = "Grid01_Signatory1";
                            dst.Merge(ds);
                        }

                        {
                            dataConnSQL objdcn2 = dcn;
                            // usp_Rvat_01_Encloser is called twice: query type 11 fills
                            // Grid01_Encloser and query type 15 fills Grid01_Additional.
                            ds = objdcn2.FillDataset("usp_Rvat_01_Encloser", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "Grid01_Encloser";
                            dst.Merge(ds);
                        }

                        {
                            dataConnSQL objVerf = dcn;
                            // The verification table comes from usp_rvt_01 itself with query type
                            // 3, not from the grid procedure.
                            ds = objVerf.FillDataset("usp_rvt_01", "@QryType~@ClientId~@SrNo",3, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "GridVerification";
                            dst.Merge(ds);
                        }
                        {
                            dataConnSQL objdcn3 = dcn;
                            ds = objdcn3.FillDataset("usp_Rvat_01_Encloser", "@QryType~@CLIENTID~@SrNO", 15, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "Grid01_Additional";
                            dst.Merge(ds);
                        }

                        // Vat02 and CSTADetails are loaded with query type 12 only when the year
                        // number is above 2011. For AssYear 2011 or earlier, neither table exists
                        // in dst.
                        if (Convert.ToInt32(AssYear) > 2011)
                        {
                            dataConnSQL objVerf = dcn;
                            ds = objVerf.FillDataset("usp_rvt_MastRvat02", "@QryType~@CLIENTID~@SrNO", 12, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "Vat02";
                            dst.Merge(ds);
                        }
                        if (Convert.ToInt32(AssYear) > 2011)
                        {
                            dataConnSQL objVerf = dcn;
                            ds = objVerf.FillDataset("usp_rvt_MastCSTA", "@QryType~@CLIENTID~@SrNO", 12, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "CSTADetails";
                            dst.Merge(ds);
                        }

                        // Only CST-A loads business places and signatories, and it prints with
                        // Form_CSTA_New whatever the year.
                        if (TableName == "tbl_rvt_MastCSTA")
                        {
                            {
                                ds = dcn.FillDataset("usp_rvt_MastCSTADetail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                                ds.Tables[0].TableName = "CSTA_BusinessPlace";
                                dst.Merge(ds);
                            }

                            {

                                ds = dcn.FillDataset("usp_rvt_MastCSTA_Signatory", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                                ds.Tables[0].TableName = "CSTA_Signatory";
                                dst.Merge(ds);
                            }

                            ITForms.Form_CSTA_New cls_CSTA_New = new ITForms.Form_CSTA_New(dst);
                            cls_CSTA_New.PrintRTF(mrtf);
                        }
                        else
                        {
                            // Form 01 picks its printer by year. AssYear 2011 uses Cls_RVAT_01,
                            // with no Vat02 or CSTADetails; 2012 uses Cls_RVAT_01_New, with both
                            // tables present.
                            if (Convert.ToInt32(AssYear) <= 2011)
                            {
                                ITForms.Cls_RVAT_01 Cls_RVAT_01 = new ITForms.Cls_RVAT_01(dst);
                                Cls_RVAT_01.PrintRTF(mrtf);
                            }
                            else
                            {
                                ITForms.Cls_RVAT_01_New cls_RVAT_01_New = new ITForms.Cls_RVAT_01_New(dst);
                                cls_RVAT_01_New.PrintRTF(mrtf);
                            }
                        }

                        break;
                    }
                
                case "tbl_rvt_56":
                    //Tax Enforcemrnt Form NO-56
                    if (AddressID == 0)
                    {
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    }
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    // The query result must contain a table. The pmadd rows become MasterData, and
                    // the table from GetClientAddres becomes masTable.
                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form56 Form56 = new ITForms.Form56(dst);
                    Form56.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_35":
                    dst.Tables[0].TableName = "Main";

                    ds = dcn.FillDataset("usp_Rvat_form35_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Grid1";
                    dst.Merge(ds);

                    ITForms.Cls_RVAT_35 Cls_RVAT_35 = new ITForms.Cls_RVAT_35(dst);
                    Cls_RVAT_35.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_58":
                    //Tax Enforcemrnt Form NO-58
                    if (AddressID == 0)
                    {
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    }
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form58 Form58 = new ITForms.Form58(dst);
                    Form58.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_60":
                    //Tax Enforcemrnt Form NO-60
                    if (AddressID == 0)
                    {
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    }
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form60 Form60 = new ITForms.Form60(dst);
                    Form60.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_66":
                    //Tax Enforcemrnt Form NO-66

                    if (AddressID == 0)
                    {
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    }
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    // The dealer address id comes from the master row's DealerAddressID column; an
                    // empty value or "0" leaves DealerAddressID at 0.
                    if (dst.Tables[0].Rows[0]["DealerAddressID"].ToString() != "" && dst.Tables[0].Rows[0]["DealerAddressID"].ToString() != "0")
                        DealerAddressID = Convert.ToInt32(dst.Tables[0].Rows[0]["DealerAddressID"].ToString());

                    DataSet newDS = null;
                    // The dealer address is a second pmadd row, merged as MasterData2. With no
                    // dealer id it falls back to the addresstyp=2 row, so MasterData and
                    // MasterData2 can hold the same row.
                    if (DealerAddressID != 0)
                    {
                        newDS = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + DealerAddressID + "", CommandType.Text);
                    }
                    else
                        newDS = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);

                    newDS.Tables[0].TableName = "MasterData2";
                    dst.Merge(newDS);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form66 Form66 = new ITForms.Form66(dst);
                    Form66.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_19":
                    //CST 19 (27B NOTICE)
                    TableName = "tbl_rvt_19Annex";
                    ds = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, PtCode, SrNo, TableName);
                    ds.Tables[0].TableName = "Annex19";
                    dst.Merge(ds);

                    if (AddressID == 0)
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form19 Form19 = new ITForms.Form19(dst);
                    Form19.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_18":
                    //CST 18 (27D NOTICE)
                    TableName = "tbl_rvt_18Annex";
                    ds = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, PtCode, SrNo, TableName);
                    ds.Tables[0].TableName = "Annex18";
                    dst.Merge(ds);

                    if (AddressID == 0)
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form18 Form18 = new ITForms.Form18(dst);
                    Form18.PrintRTF(mrtf);
                    break;
               
                // Forms 27, 31, 64, 29, 20 and 22 print straight from dst, with no rename and no
                // extra tables.
                case "tbl_rvt_27":
                    ITForms.Cls_RVAT_27 Cls_RVAT_27 = new ITForms.Cls_RVAT_27(dst);
                    Cls_RVAT_27.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_16A":
                    //Cust No 28 Detention Rectification
                    if (AddressID == 0)
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);


                    ITForms.Form16A Form16A = new ITForms.Form16A(dst);
                    Form16A.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_16":
                    //Cust No 33 Detention Bardana
                    if (AddressID == 0)
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);


                    ITForms.Form16 Form16 = new ITForms.Form16(dst);
                    Form16.PrintRTF(mrtf);
                    break;
                case "tbl_rvt_32":
                    // Form- 32 (5A Notice)
                    TableName = "tbl_rvt_32Annex";
                    ds = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, PtCode, SrNo, TableName);
                    ds.Tables[0].TableName = "Annex32";
                    dst.Merge(ds);



                    ITForms.Form32 Form32 = new ITForms.Form32(dst);
                    Form32.PrintRTF(mrtf);
                    break;
                case "tbl_rvt_28":
                    //Tax Enforcemrnt Form NO-28
                    dst.Tables[0].TableName = "Main";
                    TableName = "tbl_rvt_28Annex";
                    ds = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, PtCode, SrNo, TableName);
                    ds.Tables[0].TableName = "Annex28";
                    dst.Merge(ds);

                    ITForms.Form28 Form28 = new ITForms.Form28(dst);
                    Form28.PrintRTF(mrtf);
                    break;
                case "tbl_rvt_57":
                    //Tax Enforcemrnt Form NO-57

                    if (AddressID == 0)
                    {
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    }
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);

                    ITForms.Form57 Form57 = new ITForms.Form57(dst);
                    Form57.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_31":
                    //FORM-31 Intimation after detention
                    ITForms.Form31 Form31 = new ITForms.Form31(dst);
                    Form31.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_CST9A":
                    //FORM-CST 9A 
                    dst.Tables[0].TableName = "Main";
                    ITForms.Cls_RVAT_CST9A Cls_RVAT_CST9A = new ITForms.Cls_RVAT_CST9A(dst);
                    Cls_RVAT_CST9A.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_64":
                    //FORM-64 Certificate of despatch
                    ITForms.Cls_RVAT_64 Cls_RVAT_64 = new ITForms.Cls_RVAT_64(dst);
                    Cls_RVAT_64.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_34":
                    //FORM-34 INTIMATION
                    dst.Tables[0].TableName = "Main";

                    ds = dcn.FillDataset("usp_Rvat_form34_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Grid1";
                    dst.Merge(ds);

                    ITForms.Cls_RVAT_34 Cls_RVAT_34 = new ITForms.Cls_RVAT_34(dst);
                    Cls_RVAT_34.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_05":
                    dst.Tables[0].TableName = "Main";
                        

                    // Form 05 loads one table per detail section. The procedures that take a year
                    // get it as a short, parsed again from AssYear on each call.
                    ds = dcn.FillDataset("usp_rvt_05_AdditionalPlace", "@QryType~@ClientId~@AssYear~@SrNo", 0, sCodeNo,Convert.ToInt16(AssYear),SrNo);
                    ds.Tables[0].TableName = "AdditionalPlace";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Intend", "@QryType~@ClientId~@MasterSrNo", 5, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Intend";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_CloserPlace", "@QryType~@ClientId~@AssYear~@srNo~@CloserPlace", 3, sCodeNo,Convert.ToInt16(AssYear),SrNo,true);
                    ds.Tables[0].TableName = "CloserPlace";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Amalgamation", "@QryType~@ClientId~@EditSrNo", 6, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Amalgamation";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Surety", "@QryType~@ClientId~@MasterSrNo", 3, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Surety";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Bnk", "@QryType~@ClientId~@AssYear~@SrNo", 3, sCodeNo, Convert.ToInt16(AssYear), SrNo);
                    ds.Tables[0].TableName = "Bank";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Partner", "@QryType~@ClientId~@EditSrNo", 6, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Partner";
                    dst.Merge(ds);


                    // EntryID comes from the same first-row EntryId column. It keys the
                    // OtherBusiness table and both CST enclosure grids, while the other form 05
                    // tables are keyed by SrNo.
                    int EntryID = 0;
                    if (dst.Tables.Count > 0 && dst.Tables[0].Rows.Count > 0)
                        EntryID = Convert.ToInt32(dst.Tables[0].Rows[0]["EntryId"]);

                    ds = dcn.FillDataset("usp_rvt_05_OtherBusiness", "@QryType~@ClientId~@MasterId", 5, sCodeNo, EntryID);
                    ds.Tables[0].TableName = "OtherBusiness";
                    dst.Merge(ds);

                    ds = dcn.FillDataset("usp_rvt_05_Outgoing", "@QryType~@ClientId~@AssYear~@SrNo~@Outgoing", 3, sCodeNo, Convert.ToInt16(AssYear), SrNo,1);
                    ds.Tables[0].TableName = "Outgoing";
                    dst.Merge(ds);

                    // The Address table is requested with query type 7 and the client id only, not
                    // by serial number.
                    ds = dcn.FillDataset("usp_rvt_05", "@QryType~@ClientId",7,sCodeNo);
                    ds.Tables[0].TableName = "Address";
                    dst.Merge(ds);

                    // One enclosure procedure serves two grids: grdCSTCom5 becomes CSTDetails and
                    // grdCSTWholly becomes CSTAddDetails.
                    ds = dcn.FillDataset("usp_Rvat_05_Encloser", "@QryType~@ClientId~@GridName~@MasterId~@SrNo", 13, sCodeNo,"grdCSTCom5", EntryID, SrNo);
                    ds.Tables[0].TableName = "CSTDetails";
                    dst.Merge(ds);


                    ds = dcn.FillDataset("usp_Rvat_05_Encloser", "@QryType~@ClientId~@GridName~@MasterId~@SrNo", 13, sCodeNo, "grdCSTWholly", EntryID, SrNo);
                    ds.Tables[0].TableName = "CSTAddDetails";
                    dst.Merge(ds);


                    // Unlike form 01, form 05 loads Vat02 with query type 16 and does so for every
                    // year.
                    ds = dcn.FillDataset("usp_rvt_MastRvat02", "@QryType~@CLIENTID~@SrNO", 16, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Vat02";
                    dst.Merge(ds);

                    ITForms.Cls_RVAT_05 Cls_RVAT_05 = new ITForms.Cls_RVAT_05(dst);
                    Cls_RVAT_05.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_36":
                    //FORM-36 3A notice
                    dst.Tables[0].TableName = "Main";

                    ds = dcn.FillDataset("usp_Rvat_form36_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Grid1";
                    dst.Merge(ds);

                    ITForms.Cls_RVAT_36 Cls_RVAT_36 = new ITForms.Cls_RVAT_36(dst);
                    Cls_RVAT_36.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_30":
                    dst.Tables[0].TableName = "Main";

                    ds = dcn.FillDataset("usp_Rvat_form30_Detail", "@QryType~@CLIENTID~@SrNo", 11, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "Grid30_Detail";
                    dst.Merge(ds);

                    ITForms.Form_30 Form_30 = new ITForms.Form_30(dst);
                    Form_30.printRTF(mrtf);
                    break;

                case "tbl_rvt_W1":
                    {

                        dst.Tables[0].TableName = "Main";

                        ds = dcn.FillDataset("usp_Rvat_formWt1_Grid1", "@QryType~@CLIENTID~@SrNo", 11, sCodeNo, SrNo);
                        // The table name contains a space, so the printer must look it up by
                        // exactly this name; form W2 uses the same name.
                        ds.Tables[0].TableName = "Works contractor";
                        dst.Merge(ds);

                        ds = dcn.FillDataset("usp_Rvat_formWt1_Grid2", "@QryType~@CLIENTID~@SrNo", 11, sCodeNo, SrNo);
                        ds.Tables[0].TableName = "Encloser";
                        dst.Merge(ds);
                        ITForms.Cls_RVAT_Wt01 cls_RVAT_Wt01 = new ITForms.Cls_RVAT_Wt01(dst);
                        cls_RVAT_Wt01.PrintRTF(mrtf);
                    }
                    break;


                case "tbl_rvt_W2":
                    {

                        dst.Tables[0].TableName = "Main";

                        ds = dcn.FillDataset("usp_Rvat_formWt2_Grid1", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                        ds.Tables[0].TableName = "Works contractor";
                        dst.Merge(ds);

                        ds = dcn.FillDataset("usp_Rvat_formWt2_Grid2", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                        ds.Tables[0].TableName = "Encloser";
                        dst.Merge(ds);


                        ITForms.Cls_RVAT_Wt02 cls_RVAT_Wt02 = new ITForms.Cls_RVAT_Wt02(dst);
                        cls_RVAT_Wt02.PrintRTF(mrtf);
                    }
                    break;
                case "tbl_rvt_29":
                    {
                        ITForms.Cls_RVAT_29 cls_RVAT_29 = new ITForms.Cls_RVAT_29(dst);
                        cls_RVAT_29.PrintRTF(mrtf);
                    }
                    break;

                case "tbl_rvt_20":
                    ITForms.Cls_RVAT_20 cls_RVAT_20 = new ITForms.Cls_RVAT_20(dst);
                    cls_RVAT_20.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_22":
                    ITForms.Cls_RVAT_22 cls_RVAT_22 = new ITForms.Cls_RVAT_22(dst);
                    cls_RVAT_22.PrintRTF(mrtf);
                    break;


                case "tbl_rvt_ETLA05":
                    {
                        dst.Tables[0].TableName = "Main";
                        // ETLA 05 detail uses query type 1 and is merged as ETLA05Detail beside
                        // Main.
                        ds = dcn.FillDataset("usp_rvt_ETLA05Detail", "@QryType~@ClientId~@SrNo", 1, sCodeNo, SrNo);
                        ds.Tables[0].TableName = "ETLA05Detail";

                        dst.Merge(ds);


                        ITForms.ETLA_5 cls_RVAT_ETLA05 = new ITForms.ETLA_5(dst);
                        cls_RVAT_ETLA05.PrintRTF(mrtf);
                    }
                    break;

                case "tbl_rvt_MastETLA01":
                    {
                        dst.Tables[0].TableName = "Main";
                        // ETLA 01 adds only its signatory rows, merged as Signatory.
                        ds = dcn.FillDataset("usp_rvt_MastETLA01_Signatory", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                        ds.Tables[0].TableName = "Signatory";
                        dst.Merge(ds);


                        ITForms.Cls_RVAT_ETLA01 cls_RVAT_ETLA01 = new ITForms.Cls_RVAT_ETLA01(dst);
                        cls_RVAT_ETLA01.PrintRTF(mrtf);
                    }
                    break;

                case "tbl_rvt_MastRvat43":
                    {
                        dst.Tables[0].TableName = "Main";
                        {
                            ds = dcn.FillDataset("usp_Rvat_form43_Detail", "@QryType~@CLIENTID~@SrNO", 11, sCodeNo, SrNo);
                            ds.Tables[0].TableName = "Grid1";
                            dst.Merge(ds);
                        }

                        ITForms.Cls_RVAT_43 Cls_RVAT_43 = new ITForms.Cls_RVAT_43(dst);
                        Cls_RVAT_43.PrintRTF(mrtf);
                    }
                    break;

                case "tbl_rvt_26New":
                    dst.Tables[0].TableName = "Main";
                    // Form 26 detail uses query type 5 keyed by MasterSrNo and is merged under the
                    // lower-case name grid.
                    ds = dcn.FillDataset("usp_rvt_26_Detail", "@QryType~@ClientId~@MasterSrNo", 5, sCodeNo, SrNo);
                    ds.Tables[0].TableName = "grid";
                    dst.Merge(ds);

                    ITForms.Cls_RVAT_26 cls_RVAT_26 = new ITForms.Cls_RVAT_26(dst);
                    cls_RVAT_26.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_13":
                    {
                        // Form 13 calls usp_rvt_13 with only the client id and serial number and
                        // passes that result alone to its printer. The master rows and AddressId
                        // are not used.
                        ds = dcn.FillDataset("usp_rvt_13", "@ClientId~@SrNo", sCodeNo, SrNo);

                        ITForms.Cls_RVAT_13 messageTest = new ITForms.Cls_RVAT_13(ds);
                        messageTest.PrintRTF(mrtf);
                            
                        break;
                    }
                case "tbl_rvt_53":
                    {
                        int SrNo1 = 0;
                        // Convert.ToInt16 throws OverflowException when SrNo is above 32767, so
                        // form 53 needs a serial number in that range.
                        SrNo1 = Convert.ToInt16(SrNo);
                        DataSet newDs = new DataSet();

                        // Form 53 names its master table Tblrvt_53. It then replaces EntryId with
                        // the first column of the first row rather than the EntryId column.
                        dst.Tables[0].TableName = "Tblrvt_53";
                        if (dst != null && dst.Tables[0].Rows.Count > 0)
                            EntryId = Convert.ToInt32(dst.Tables[0].Rows[0][0].ToString());

                        // Qualification rows are read only for a positive serial number. They are
                        // filtered by the party code as CLIENTID, the serial number and the master
                        // id.
                        if (SrNo1 > 0)
                        {
                            newDs = dcn.FillDataset("select ExamPassed,University,nYear from tbl_rvt_53Detail where CLIENTID='" + SqlText(PtCode) + "' and SRNO=" + SrNo + " and  MasterId=" + EntryId + "", CommandType.Text);
                        }

                        // When no query ran (serial number 0 or less), newDs has no tables. An
                        // empty one is added so that the rename succeeds and QliGrid always exists
                        // in dst for the printer.
                        if (newDs.Tables.Count == 0)
                            newDs.Tables.Add();
                        newDs.Tables[0].TableName = "QliGrid";
                        dst.Merge(newDs);

                        ITForms.Form53 Form53 = new ITForms.Form53(dst);
                        Form53.PrintRTF(mrtf);
                        break;

                        
                    }
                case "tbl_rvt_67":
                    {
                        dst.Tables[0].TableName = "Main";


                        ITForms.Cls_RVAT_67 Cls_RVAT_67 = new ITForms.Cls_RVAT_67(dst);
                        Cls_RVAT_67.PrintRTF(mrtf);
                        break;

                    }
               
                case "tbl_rvt_59":
                    //form 59 CST 9B
                    if (AddressID == 0)
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and addresstyp=2", CommandType.Text);
                    else
                        Mds = dc.FillDataset("Select flatno,bunm,hno,street,area,postoffice,city,taluka,district,pin,state,phone1,phone2,mobile,fax,mailid1,mailid2,STD from pmadd where CodeNo='" + SqlText(sCodeNo) + "' and Addressid=" + AddressID + "", CommandType.Text);

                    Mds.Tables[0].TableName = "MasterData";
                    dst.Merge(Mds);

                    DT = new Function().GetClientAddres(sCodeNo, 7);
                    DT.TableName = "masTable";
                    dst.Merge(DT);


                    ITForms.Form59 Form59 = new ITForms.Form59(dst);
                    Form59.PrintRTF(mrtf);
                    break;

                case "tbl_rvt_09":
                    //form 09 CST 
                    dst.Tables[0].TableName = "Main";

                    ITForms.Cls_RVAT_9 Cls_RVAT_CST9 = new ITForms.Cls_RVAT_9(dst);
                    Cls_RVAT_CST9.PrintRTF(mrtf);
                    break;
               
        
            }
        }
         
    }
}
