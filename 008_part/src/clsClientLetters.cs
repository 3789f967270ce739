/*
 * Builds client letters by mail-merging a stored template document with one data row per client or
 * group. openFromFormMaster reads selection settings from session and picks an address list from
 * the CLGroupCode mode. For each entry it gathers name, split address, PAN and Aadhar numbers,
 * plus income and tax figures from per-year databases when IsDataBaseExist reports them. The rows
 * go to DocLib.GetMergedDocument, which returns the merged document bytes. GetAddressDetailByCode
 * formats an address either as one comma-joined line or as fixed tilde-separated fields, and
 * GetObjectHTML embeds a document as base64 in an HTML OBJECT tag.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using CalriMex;
using CommFunctions = CalriMex.CommFunctions;
using Function = CalriMex.Function;

public class clsClientLetters
{
    public clsClientLetters()
    {
    }

    /// <summary>
    /// Passes an empty merge-field string, so the result always has only the b64code parameter.
    /// </summary>
    public static string GetObjectHTML(Byte[] srcBT)
    {
        string StrObject = "";
        string MergeFields = "";
        MergeFields = GetObjectHTML(srcBT, StrObject, MergeFields); 
        return MergeFields; 
    }
     /// <summary>
     /// The document bytes are always base64-encoded into the b64code parameter. When MergeFields
     /// is not empty, it is first turned into bytes with the system default encoding and then
     /// base64-encoded into a second MergeFields parameter.
     /// </summary>
     public static string GetObjectHTML(Byte[] srcBT, string  replaces, string  MergeFields)
    {
        string StrObject = "";
        string StrByte = System.Convert.ToBase64String(srcBT);
        if (MergeFields.Equals(String.Empty))
            StrObject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + StrByte + "\"></OBJECT>";
        else
        {
            byte[] MergeFieldsasc = System.Text.Encoding.Default.GetBytes(MergeFields);
            MergeFields = Convert.ToBase64String(MergeFieldsasc);

            StrObject = "<OBJECT id=\"controlObject\" classid=\"CLSID:06201414-5004-4B63-9C55-DA0DFB851589\" Width=\"100%\" Height=\"100%\"><PARAM NAME=\"b64code\" VALUE=\"" + StrByte + "\"><PARAM NAME=\"MergeFields\" VALUE=\"" + MergeFields +"\"> </OBJECT>";
        }
        return StrObject;

    }
    /// <summary>
    /// Returns null when the first table of ds1 has no rows; otherwise the template comes from the
    /// bDocFile column of that table's first row. The session keys CLAssYear, CLSort, CLClient,
    /// CLUserId, CLEditFormId, CLPartyCode, CLFormId and SoftNo must all be set, because each is
    /// read without a null check.
    /// </summary>
    public static byte[] openFromFormMaster(DataSet ds1)
    {
        bool  IsComputataxdb,IsComputaxDexpdb ;
        IsComputataxdb = false;
        IsComputaxDexpdb = false;
        DataTable dtClients = new DataTable();
        string clientCode = "";
        string sClientCode = "";
        string Prefix = "";
        string Name = "";
        string sFirmName = "";
        string sAddress = "";
        string sStreet = "";
        string sArea = "";
        string sCity = "";
        string sPin = "";
        string sDistrict = "";
        string sState = "";
        string sMobile = "";
        string sEMail = "";
        string sHouseNo = "";
        string sBuilName = "";
        string IIFS = "";
        string IIFHP = "";
        string IIFBP ="";
        string IIFOS = "";
        string STCGMNT = "";
        string IIFLTCG = "";
        string GRSTINC = "";
        string GRSTDEDUCT = "";
        string TOTTAXLBE="";
        string CTMNGR = "";
        double CTLBLTAX=0.0;
        double CTPTAX =0.0;
        double CTLTTAX=0.0;
        string DocType_Name = "";
        string PANNO = "";
        string NewFY = "";
        int FY = 0;
        string GroupCode = "";
        string AadharNo = "";
        Function.Function fn = new Function.Function();

        CommFunctions.dataConnSQL dcn1 = new CommFunctions.dataConnSQL();
        CommFunctions.dataConnSQL dcn3 = new CommFunctions.dataConnSQL();
        CommFunctions.dataConnSQL dcn4 = new CommFunctions.dataConnSQL();

        Pridedor cof = new Pridedor();
        
        string strSortOrder = "";
        string strGroupCode = "";
        string FinYear = "";

        dcn1 =new CommFunctions.dataConnSQL(0, 0);
        CommFunctions.dataConnSQL dcn2 = new CommFunctions.dataConnSQL(0, 0);
        FinYear = System.Web.HttpContext.Current.Session["CLAssYear"].ToString();
        // Both checks use the assessment year from session, so the per-year tax and service
        // databases are queried only when they exist for that year.
        IsComputataxdb = IsDataBaseExist(Convert.ToInt32(FinYear), Convert.ToInt32(CommFunctions.sSoftwares.Tax));
        IsComputaxDexpdb = IsDataBaseExist(Convert.ToInt32(FinYear), Convert.ToInt32(CommFunctions.sSoftwares.Serve));
        // dcn3 and dcn4 start as default connections and are replaced by year-specific ones only
        // here; later queries on them run only under the same flags.
        if (IsComputataxdb)
            dcn3 = new CommFunctions.dataConnSQL(1, System.Convert.ToInt16(FinYear));
        if (IsComputaxDexpdb)
         dcn4 = new CommFunctions.dataConnSQL(5, System.Convert.ToInt16(FinYear));
        
        strSortOrder = System.Web.HttpContext.Current.Session["CLSort"].ToString();
        strGroupCode = System.Web.HttpContext.Current.Session["CLClient"].ToString();
        FinYear = System.Web.HttpContext.Current.Session["CLAssYear"].ToString();
        String  UserId = System.Web.HttpContext.Current.Session["CLUserId"].ToString();
        string EditFormId = System.Web.HttpContext.Current.Session["CLEditFormId"].ToString();
        string PartyCode = System.Web.HttpContext.Current.Session["CLPartyCode"].ToString();
        string FormId = System.Web.HttpContext.Current.Session["CLFormId"].ToString();
        byte[] retByte= null; byte[] docfile = null; 
        if (ds1.Tables[0].Rows.Count > 0)
        {

            
            // Column captions are the merge-field names seen by the template, so renaming one
            // changes which field it fills.
            dtClients.Columns.Add("Code");
            dtClients.Columns.Add("Prefix");
            dtClients.Columns.Add("Name");
            dtClients.Columns.Add("Firm Name");
            dtClients.Columns.Add("House No");
            dtClients.Columns.Add("Building");
            dtClients.Columns.Add("Street");
            dtClients.Columns.Add("Area");
            dtClients.Columns.Add("City");
            dtClients.Columns.Add("Pin");
            dtClients.Columns.Add("District");
            dtClients.Columns.Add("State");
            dtClients.Columns.Add("Mobile");
            dtClients.Columns.Add("EMail");
            dtClients.Columns.Add("Address");
            dtClients.Columns.Add("Income From Salary");
            dtClients.Columns.Add("Income From House Property");
            dtClients.Columns.Add("Income From Business & Profession");
            dtClients.Columns.Add("Short Term Capital Gain");
            dtClients.Columns.Add("Long Term Capital Gain");
            dtClients.Columns.Add("Income From Other Source");
            dtClients.Columns.Add("Gross Income");
            dtClients.Columns.Add("Deductions");
            dtClients.Columns.Add("Total Income");
            dtClients.Columns.Add("Tax Due");
            dtClients.Columns.Add("Date");
            dtClients.Columns.Add("AssYear");
            dtClients.Columns.Add("STCNO");
            dtClients.Columns.Add("PANNO");
            dtClients.Columns.Add("Aadhar No");

            DataTable dtStndAddr = new DataTable();
            int SwId = 1;
            SwId = (int)System.Web.HttpContext.Current.Session["SoftNo"];
            int CaptionId = 1;
            // CaptionId defaults to 1 unless SelSetId holds a non-empty value.
            if (System.Web.HttpContext.Current.Session["SelSetId"] != null && System.Web.HttpContext.Current.Session["SelSetId"].ToString().Length > 0)
                CaptionId = Convert.ToInt32(System.Web.HttpContext.Current.Session["SelSetId"].ToString());
            // CLClient selects the source list: 0 is all clients, 1 is the clients of the selected
            // party caption, 2 is all groups, and 3 is the selected group. Modes 0 and 1 give
            // client rows keyed by CodeNo, and modes 2 and 3 give group rows with GROUPNAM.
            if (System.Convert.ToInt16(strGroupCode) == 0)
               dtStndAddr = fn.GetClientAddres("'ALL'", 2);

            if (System.Convert.ToInt16(strGroupCode) == 1)
            {
                // Query type 6 returns the selected group code in the first cell; if it returns no
                // rows, mode 1 leaves the address table empty and no rows are merged.
                DataSet ds2 = dcn1.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId", 6, SwId, CaptionId);
                if (ds2.Tables[0].Rows.Count > 0)
                {
                    GroupCode = ds2.Tables[0].Rows[0][0].ToString();
                    dtStndAddr = fn.GetClientAddres(GroupCode, 2);
                }

            }
            if (System.Convert.ToInt16(strGroupCode) == 2)
                dtStndAddr = fn.GetGroupAddress("All", UserId.ToString());
            if (System.Convert.ToInt16(strGroupCode) == 3)
            {
                DataSet ds3 = dcn1.FillDataset("usp_Mst_SelectedPartyCaption", "@QType~@SwId~@CaptionId", 6, SwId, CaptionId);
                if (ds3.Tables[0].Rows.Count > 0)
                    GroupCode = ds3.Tables[0].Rows[0][0].ToString();
                // Unlike mode 1, this call runs even when the caption query returns nothing, with
                // GroupCode still empty.
                dtStndAddr = fn.GetGroupAddress(GroupCode, UserId.ToString());
            }

            DataView view = (dtStndAddr).DefaultView;

            // The else belongs to the sort-order test. With CLSort "0", client lists sort by
            // CodeNo and group lists by RefGrpNo; with any other value, group lists sort by
            // GROUPNAM and client lists by Name. No sort is applied when the table has no columns.
            if (dtStndAddr.Columns.Count > 0)
            if (strSortOrder == "0")
                if (System.Convert.ToInt16(strGroupCode) < 2)
                    view.Sort = "CodeNo";
                else
                    view.Sort = "RefGrpNo";
            else
                if (System.Convert.ToInt16(strGroupCode) >= 2)
                view.Sort = "GROUPNAM";
                else
                    view.Sort = "Name";
            // ToTable copies the rows in sorted order, so the loop below visits them in that
            // order.
            dtStndAddr = view.ToTable();
            for (int j = 0; j < dtStndAddr.Rows.Count; j++)
           {
                // These fields are cleared for each row so that values from the previous client do
                // not reach the next one.
                Name = ""; Prefix = ""; PANNO = ""; AadharNo = "";
                IIFS = ""; IIFHP = ""; IIFBP = ""; IIFOS = ""; STCGMNT = ""; IIFLTCG = "";
                GRSTINC = ""; GRSTDEDUCT = ""; TOTTAXLBE = ""; CTMNGR = "";
                // For group rows, the name and the address with phone number go into the City
                // field, and no per-client lookups run.
                if (System.Convert.ToInt16(strGroupCode) >= 2)
                {
                    Name = dtStndAddr.Rows[j]["GROUPNAM"].ToString();
                    Prefix = "";
                    sCity = dtStndAddr.Rows[j]["Address"].ToString() + " " + dtStndAddr.Rows[j]["PhoneNo"].ToString();

                }
                else
                {
                    sClientCode = dtStndAddr.Rows[j]["CodeNo"].ToString();
                    IDataReader drc = cof.GetClientDetail("Name", sClientCode,0, true);
                    if (drc.Read())
                    {
                        // The Name field carries the prefix too: prefix "Mr" and name "A Shah"
                        // give "Mr A Shah".
                        Name = Convert.ToString(drc["Prefix"]) + " " + drc["Name"].ToString();
                        Prefix = Convert.ToString(drc["Prefix"]);
                    }
                    drc.Close();
                    // The tilde form always splits into at least twelve parts, because an empty
                    // address becomes eleven tildes. Index 5 (phones) and index 7 (fax) are
                    // skipped, and index 11 is the house number alone.
                    sAddress = GetAddressDetailByCode(sClientCode, 2,true);
                    string[] temp = sAddress.Split('~');
                    if (temp.Length >0)
                    {
                        sBuilName = temp[0].ToString();
                        sStreet = temp[1].ToString();
                        sArea = temp[2].ToString();
                        sCity = temp[3].ToString();
                        sDistrict = temp[4].ToString();                        
                        sMobile = temp[6].ToString();
                        sEMail = temp[8].ToString();
                        sPin = temp[9].ToString();
                        sState = temp[10].ToString();
                        sHouseNo = temp[11].ToString();
                    }
                    // The same address is read again in comma-joined form for the Address merge
                    // field.
                    sAddress = GetAddressDetailByCode(sClientCode, 2);
                    // Turns the year into a range string: a FinYear of "2023" gives FY 2024 and
                    // NewFY "2023 - 2024".
                    FY = Convert.ToInt16(FinYear);
                    FY = FY + 1;
                    NewFY  = FinYear + " - " + FY;
                     // PAN and Aadhar numbers come from the first DeductorDetail row; with no row
                     // they stay empty.
                     DataSet ds333 = dcn2.FillDataset("DeductorDetail", "@DeductorCode", sClientCode);
                     if (ds333.Tables.Count > 0)
                     {
                         if (ds333.Tables[0].Rows.Count > 0)
                         {
                             DataRow row = ds333.Tables[0].Rows[0];
                             PANNO = row["paccno"].ToString();
                             AadharNo = row["AadharNo"].ToString();
                         }
                     }

                }
                if (IsComputataxdb)
                {
                    // Head-wise incomes come from the first row of UspGetHeadInc and stay empty
                    // when it returns nothing.
                    DataSet ds = dcn3.FillDataset("UspGetHeadInc", "@ClientID", sClientCode);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                IIFS = ds.Tables[0].Rows[0]["salary"].ToString();
                                IIFHP = ds.Tables[0].Rows[0]["house"].ToString();
                                IIFBP = ds.Tables[0].Rows[0]["business"].ToString();
                                IIFOS = ds.Tables[0].Rows[0]["other"].ToString();
                                STCGMNT = ds.Tables[0].Rows[0]["shortTerm"].ToString();
                                IIFLTCG = ds.Tables[0].Rows[0]["longTerm"].ToString();
                            }
                        }
                    }
                  // Single quotes in the client code are doubled, so a code containing a quote
                  // still forms a valid SQL string literal.
                  ds = dcn3.FillDataset("Select * from TblCT where ClientID ='" + sClientCode.Replace("'", "''") + "'", CommandType.Text);
                    if (ds != null)
                    {
                        if (ds.Tables.Count > 0)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                GRSTINC = ds.Tables[0].Rows[0]["CTMNNT"].ToString();

                                CTLBLTAX = 0.0;
                                CTPTAX = 0.0;
                                CTLTTAX = 0.0;
                                CTLBLTAX = 0.0;
                               // Each of the three tax columns counts as 0 when it holds DBNull.
                               CTPTAX = Convert.ToDouble(ds.Tables[0].Rows[0]["ctptax"] != DBNull.Value ? Convert.ToDouble(ds.Tables[0].Rows[0]["ctptax"]) : 0);
                CTLTTAX =Convert.ToDouble (ds.Tables[0].Rows[0]["ctlttax"] != DBNull.Value ? Convert.ToDouble(ds.Tables[0].Rows[0]["ctlttax"]) : 0);
                CTLBLTAX =Convert.ToDouble(ds.Tables[0].Rows[0]["ctsgtx10"] != DBNull.Value ? Convert.ToDouble(ds.Tables[0].Rows[0]["ctsgtx10"]) : 0);

                // Tax Due is the sum of the three columns: 1000, 200 and 50 give 1250, stored as
                // "1250".
                CTLBLTAX = CTPTAX + CTLTTAX + CTLBLTAX;
                                TOTTAXLBE = Convert.ToString(CTLBLTAX);

                                GRSTDEDUCT = ds.Tables[0].Rows[0]["ct80q"].ToString();
                                CTMNGR = ds.Tables[0].Rows[0]["CTMNGR"].ToString();
                           }
                       }
                   }
               }
               if (IsComputaxDexpdb)
               {
                   DocType_Name = "";
                   DataSet ds = dcn4.FillDataset("Select * from tbl_srv_FormMaster where CodeNo ='" + sClientCode.Replace("'", "''") + "'", CommandType.Text);

                   // The loop keeps the first non-empty STC value across the rows; it stays empty
                   // when there are no rows or all values are empty.
                   for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                   {
                       if (DocType_Name == "")
                           DocType_Name = ds.Tables[0].Rows[i]["STC"].ToString();
                   }
               }
               DataRow dR = dtClients.NewRow();

                // In group modes, sClientCode is not set in the loop, so Code keeps whatever value
                // it held before.
                clientCode = sClientCode;
                dR["Code"] = clientCode;
                dR["Prefix"] = Prefix;
                dR["Name"] = Name;
                dR["Firm Name"] = sFirmName;
                dR["House No"] = sHouseNo; 
                dR["Building"] = sBuilName;
                dR["City"] = sCity;
                dR["Street"] = sStreet;
                dR["Area"] = sArea;
                dR["Pin"] = sPin;
                dR["District"] = sDistrict;
                dR["State"] = sState;
                dR["Mobile"] = sMobile;
                dR["EMail"] = sEMail;
                dR["Address"] = sAddress;
                dR["Income From Salary"] = IIFS;
                dR["Income From House Property"] = IIFHP;
                dR["Income From Business & Profession"] = IIFBP;
                dR["Short Term Capital Gain"] = STCGMNT;
                dR["Long Term Capital Gain"] = IIFLTCG;
                dR["Income From Other Source"] = IIFOS;
                // The tax columns map crosswise: CTMNGR fills Gross Income, ct80q fills Deductions
                // and CTMNNT fills Total Income.
                dR["Gross Income"] = CTMNGR;
                dR["Deductions"] = GRSTDEDUCT;
                dR["Total Income"] = GRSTINC;
                dR["Tax Due"] = TOTTAXLBE;
                // The merge date is the current date, formatted as a two-digit day, a short month
                // name and a four-digit year.
                dR["Date"] = Convert.ToDateTime(DateTime.Now.ToString()).ToString("dd-MMM-yyyy");
                dR["AssYear"] = NewFY;
                dR["STCNO"] = DocType_Name;
                dR["PANNO"] = PANNO;
                dR["Aadhar No"] = AadharNo;
                dtClients.Rows.Add(dR);

                // AcceptChanges runs once per added row, and each row is marked unchanged before
                // the merge.
                dtClients.AcceptChanges(); 
            
            }
            

            docfile = (byte[]) ds1.Tables[0].Rows[0]["bDocFile"];
            System.IO.Stream InStream = new System.IO.MemoryStream(docfile);
            
            // The merge returns a new stream, so the stream holding the template bytes is replaced
            // here.
            InStream = CO_DocLib.DocLib.GetMergedDocument(InStream, dtClients);

            // The stream is rewound to the start so that the whole merged document is read into
            // retByte.
            InStream.Position = 0;
            retByte = new byte[InStream.Length];
            InStream.Read(retByte, 0, (int)InStream.Length);

            InStream.Close();
        }

        return retByte;

    }

    /// <summary>
    /// Asks usp_co_AppDatabase, with query type 5, whether the database for the given year and
    /// software id exists. The answer is the text of the first cell parsed as a Boolean, and the
    /// method returns false when no row comes back.
    /// </summary>
    public static bool IsDataBaseExist(int Ayear, int swid)
    {
        Function.Function fn = new Function.Function();
        Microsoft.Practices.EnterpriseLibrary.Data.Database dbtax = fn.GetDatabaseConnection(0, 0);
        string strSql = "usp_co_AppDatabase";
        System.Data.Common.DbCommand dcmd = dbtax.GetStoredProcCommand(strSql);
        dbtax.AddInParameter(dcmd, "@SwYear", System.Data.DbType.Int32, Ayear);
        dbtax.AddInParameter(dcmd, "@SwId", System.Data.DbType.Int32, swid);
        dbtax.AddInParameter(dcmd, "@QType", System.Data.DbType.Int32, 5);
        DataSet ds = dbtax.ExecuteDataSet(dcmd);

        if (ds.Tables[0].Rows.Count > 0)
            return Convert.ToBoolean(ds.Tables[0].Rows[0][0].ToString());
        else
            return false;
    }



    /// <summary>
    /// Gives the comma-joined address form.
    /// </summary>
    public static string GetAddressDetailByCode(string ClintId, int AddrTyp)
    {
        return GetAddressDetailByCode(ClintId,AddrTyp, false);
    }
    /// <summary>
    /// With isByTild set, returns twelve fields, each followed by a tilde: flat, house and building
    /// joined by spaces; street; area; city; district; phones; mobile; fax; mail ids; PIN; state;
    /// house number. Otherwise, it joins the non-empty trimmed parts with ", " in a fixed order, so
    /// house "12" and street "Main Rd" alone give "12, Main Rd".
    /// </summary>
    public static string GetAddressDetailByCode(string ClintId, int AddrTyp,bool isByTild)
    {
        string OType = "0";
        string AddressType = AddrTyp.ToString();
        DataSet ds123 = new DataSet();
        IDataReader dr;
        Pridedor cof = new Pridedor();

        // Only the first record is read; an unknown client leaves Address empty.
        dr = cof.GetClientDetailAddress("Address", ClintId, Convert.ToInt32(OType), Convert.ToInt32(AddressType), true);

        string Address = "";

        if (dr.Read())
        {
            string strTemp = "";
            if (isByTild)
            {
                Address = Address + dr["flatno"].ToString().Trim() + " " + dr["hno"].ToString().Trim() + " " + dr["bunm"].ToString().Trim() + "~";
                Address = Address + dr["street"].ToString().Trim() + "~";
                Address = Address + dr["area"].ToString().Trim() + "~";
                Address = Address + dr["city"].ToString().Trim() + "~";
                Address = Address + dr["district"].ToString().Trim() + "~";
                // Both phone numbers are joined by " , " when the first is present; when it is
                // empty, only the second number is used.
                strTemp = dr["Phone1"].ToString().Trim();
                if (strTemp.Length > 0)
                    strTemp = strTemp + " , " + dr["Phone2"].ToString().Trim() + "~";
                else
                    strTemp = dr["Phone2"].ToString().Trim() + "~";
                Address += strTemp;
                Address = Address + dr["Mobile"].ToString().Trim() + "~";
                Address = Address + dr["Fax"].ToString().Trim() + "~";
                strTemp = "";
                // Mail ids are combined the same way as phone numbers.
                strTemp = dr["MailId1"].ToString().Trim();
                if (strTemp.Length > 0)
                    strTemp = strTemp + " , " + dr["MailId2"].ToString().Trim() + "~";
                else
                    strTemp = dr["MailId2"].ToString().Trim() + "~";
                Address += strTemp;
                Address = Address + dr["PIN"].ToString().Trim() + "~";
                Address = Address + dr["state"].ToString().Trim() + "~";
                Address = Address + dr["hno"].ToString().Trim() + "~";
            }
            else
            {
                if (dr["flatno"].ToString().Trim() != "")
                    Address += dr["flatno"].ToString().Trim();

                if (dr["hno"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["hno"].ToString().Trim();
                    else
                        Address += dr["hno"].ToString().Trim();

                if (dr["bunm"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["bunm"].ToString().Trim();
                    else
                        Address += dr["bunm"].ToString().Trim();

                if (dr["street"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["street"].ToString().Trim();
                    else
                        Address += dr["street"].ToString().Trim();


                if (dr["area"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["area"].ToString().Trim();
                    else
                        Address += dr["area"].ToString().Trim();

                // The post office and taluka parts appear only in the comma-joined form.
                if (dr["postoffice"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["postoffice"].ToString().Trim();
                    else
                        Address += dr["postoffice"].ToString().Trim();

                if (dr["taluka"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["taluka"].ToString().Trim();
                    else
                        Address += dr["taluka"].ToString().Trim();

                if (dr["city"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["city"].ToString().Trim();
                    else
                        Address += dr["city"].ToString().Trim();

                if (dr["district"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["district"].ToString().Trim();
                    else
                        Address += dr["district"].ToString().Trim();

                if (dr["state"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["state"].ToString().Trim();
                    else
                        Address += dr["state"].ToString().Trim();

                if (dr["pin"].ToString().Trim() != "")
                    if (Address.Length > 0)
                        Address = Address + ", " + dr["pin"].ToString().Trim();
                    else
                        Address += dr["pin"].ToString().Trim();
            }
        }
        dr.Close();
        // An empty tilde result is padded to eleven tildes, so the twelve-part layout that callers
        // index still holds.
        if (isByTild && Address == "")
            Address += "~~~~~~~~~~~";
        return Address;
    }


}
