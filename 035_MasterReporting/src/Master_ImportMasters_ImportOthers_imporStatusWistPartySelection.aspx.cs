/*
 * Imports parties from four external tax and TDS data sources into the client master, one method
 * per source. Each method walks every row of GridView1 and acts only on checked rows. For each, it
 * reads the row's client code and status, loads the party's record from an importer built on
 * sFolderPath, and saves client details through one of three save methods chosen by status,
 * followed by an address. The Reylon TDS import also updates a client already matched by client
 * code or PAN, then imports that party's deductees and employees under the resulting code. Every
 * method relies on the same grid layout: checkbox and party-name label in cell 0, client-code
 * textbox in cell 1 and the status dropdown in cell 5.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.ClientCreation;
using CalriMex.Function;
using ImportSoftwareData;


public partial class Master_ImportMasters_ImportOthers_imporStatusWistPartySelection : System.Web.UI.Page
{
    /// <summary>
    /// Returns true when the text does not parse as a date under the current culture, or parses to
    /// a date before 1 January 1900. The cutoff string reads the same whether day or month comes
    /// first, so the cutoff does not depend on culture. For example, an empty string fails TryParse
    /// and returns true.
    /// </summary>
    private static bool IsUnusableDate(string value)
    {
        DateTime d;
        return !DateTime.TryParse(value, out d) || d < System.Convert.ToDateTime("01/01/1900");
    }
    /// <summary>
    /// For each checked grid row, fetches the party by its label text, and when the typed client
    /// code is not yet registered, saves details, address and bank details. Rows whose code already
    /// exists are left untouched; this importer never updates.
    /// </summary>
    private void ImportReylonTAX()
    {
        string SelectedItems= "";
        Function VFF=new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Save = new CalriMex.ClientCreation.ClientCreation();
        string clientid = "";
        // The importer field is rebuilt from sFolderPath on every call, so a change to the folder
        // takes effect on the next import.
        impReylonTAX = new ImportReylonTAX(sFolderPath);
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            clientid = "";
            // Controls are reached by position within the template cell, so adding or removing
            // markup there shifts these indices. The casts then throw InvalidCastException or
            // ArgumentOutOfRangeException.
            CheckBox chkbox = (CheckBox)GridView1.Rows[j].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[j].Cells[1].Controls[1];
            // The status dropdown is found by ID rather than by position, so its place inside cell
            // 5 can change freely.
            DropDownList ddlStatus = (DropDownList)GridView1.Rows[j].Cells[5].FindControl("DrpDwnStatusLst");
            
            if (chkbox.Checked)
            {
                Label partyname = (Label)GridView1.Rows[j].Cells[0].Controls[3];
                SelectedItems = SelectedItems + partyname.Text;
                
                // Only the first row of the first returned table is used. When the lookup yields
                // no table or no row, the grid row is skipped without any message.
                DataSet dsParty = impReylonTAX.GetPartyData(partyname.Text);
                DataRow partyrow=null;
                if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                {
                    
                    partyrow = dsParty.Tables[0].Rows[0];
                    
                    string status = CmnTDS.getStatus(ddlStatus);
                    string EVENTTYPE = "Insert";
                    string ClientCode = txtClientCode.Text;

                    // The existence check uses the code typed in the grid, not the party name. Two
                    // checked rows with the same code therefore save only the first.
                    if (!IsClientExist(ClientCode))
                    { 
                    
                         #region "Get Value to save client" 

                         string Title = partyrow["Title"].ToString();
                         string ClientFName = partyrow["CLIENTFNAME"].ToString().Trim();
                         string ClientMName = partyrow["CLIENTMNAME"].ToString().Trim();
                         string ClientLName = partyrow["CLIENTLNAME"].ToString().Trim();
                         // The name falls back in steps. When all three parts are blank,
                         // CLIENTNAME becomes the first name. Otherwise a blank first name takes
                         // the middle name, then the last name. For example, F="", M="Kumar",
                         // L="Rao" gives first name "Kumar", and the middle name keeps "Kumar"
                         // too, since it is not cleared.
                         if (ClientFName.Trim()=="" && ClientMName.Trim()=="" && ClientLName.Trim()=="")
                         {
                             ClientFName = partyrow["CLIENTNAME"].ToString();

                         }
                         if (ClientFName.Trim()== "")
                         {
                             ClientFName = ClientMName;
                         }
                         if (ClientFName.Trim() == "")
                         {
                             ClientFName = ClientLName;
                         }                         
                         string Fname = partyrow["FATHERNAME"].ToString();
                         string AadhaarUID = "";
                         string DOB = partyrow["DOBORDOI"].ToString();
                         // The first attempt parses in the current culture and leaves a valid DOB
                         // in its original text. If that throws, the fallback reads the text as
                         // day-first and normalises it to dd/MM/yyyy. Anything before 1900 is
                         // cleared either way.
                         if (DOB != "")
                         {
                             try
                             {
                                 if (System.Convert.ToDateTime(DOB) < System.Convert.ToDateTime("01/01/1900"))
                                 {
                                     DOB = "";
                                 }

                             }
                             catch
                             {
                                 try
                                 {
                                     char sp = '/';
                                     // The separator is '-' only when a hyphen appears after the
                                     // first character; otherwise '/' is assumed.
                                     if (DOB.IndexOf("-") > 0)
                                     {
                                         sp = '-';

                                     }
                                     string[] a = DOB.Split(sp);
                                     // The first two parts are swapped to turn day-first into
                                     // month-first. For example, "25-12-1990" becomes "12/25/1990"
                                     // and is saved as "25/12/1990". Text with fewer than three
                                     // parts throws IndexOutOfRangeException and, through the
                                     // catch below, clears DOB.
                                     if (System.Convert.ToDateTime(a[1] + "/" + a[0] + "/" + a[2]) < System.Convert.ToDateTime("01/01/1900"))
                                     {
                                         DOB = "";
                                     }
                                     else
                                     {
                                         DateTime d = System.Convert.ToDateTime(a[1] + "/" + a[0] + "/" + a[2]);
                                         DOB = d.ToString("dd/MM/yyyy");
                                     }
                                     
                                 }
                                 catch
                                 {
                                     DOB = "";
                                 }

                             }
                         }

                         string ResStatus = "";
                         string RsName = partyrow["CLIENTNAME"].ToString();
                         string BS = "";
                         string C1 = partyrow["ADDRESSL1"].ToString();
                         string C2 = partyrow["ADDRESSL2"].ToString();
                         string C3 = partyrow["ADDRESSL3"].ToString();
                         string C4 = partyrow["PLACE"].ToString();
                         string City = partyrow["City"].ToString();
                         int StateId = 0;
                         // STATEID is taken as a numeric id here, while the TDS importers look the
                         // state up by name. Convert.ToInt16 throws FormatException on non-numeric
                         // text, and nothing in this method catches it.
                         if (partyrow["STATEID"].ToString().Trim() != "")
                         {
                             StateId = System.Convert.ToInt16(partyrow["STATEID"]);
                             
                         }
                         string Pincode = partyrow["PINCODE"].ToString().Trim();
                         string TelOff = partyrow["PHONENUM"].ToString();
                         string TelOffStd = partyrow["STDCODE"].ToString();
                         string MobileNo = partyrow["MOBILENO"].ToString();
                         string FaxOff = partyrow["FAXNUM"].ToString();
                         string EMail = partyrow["EMAILID"].ToString().Trim();
                         string TanNo = partyrow["TANNUM"].ToString();
                         int intAdd = 1;
                         string PanNo ="";
                         // The PAN is kept only when isValidPAN accepts the trimmed value;
                         // otherwise an empty PAN is saved.
                         if (isValidPAN(partyrow["PANNUM"].ToString().Trim()))
                         {
                             PanNo=partyrow["PANNUM"].ToString().Trim();  
                         }
                         string MF = "";
                         if (MF.ToUpper() == "MALE" || MF.ToUpper() == "M")
                         {
                             MF = "M";

                         }
                         else if (MF.ToUpper() == "FEMALE" || MF.ToUpper() == "F")
                         {
                             MF = "F";
                         }
                         else
                         {
                             MF = "";
                         }
                         string TinNo = partyrow["TINNUM"].ToString();
                         string BankName = partyrow["BANKNAME"].ToString().Trim();
                         string BankBranch = partyrow["BANKADDRESS"].ToString().Trim();
                         string BankAC = partyrow["BANKACCNO"].ToString().Trim();
                         string ACType = partyrow["TYPEOFACC"].ToString().Trim();
                         string MicrCode = partyrow["MICRCODE"].ToString().Trim();
                         #endregion"


                         #region "save client"
                         // Status "01" saves an individual. Statuses 03, 05, 09, 10 and 16 go to
                         // the HUF method, and 07, 08, 11, 12, 13 and 14 to the company method.
                         // Any other value is saved as an individual with status forced to "01".
                         // The third argument is 1 in both tax importers and 2 in both TDS
                         // importers.
                         if (status == "01")
                         {
                             
                             clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 1,
                             MF, status.ToString().Trim(),
                             ResStatus, DOB, "",
                             ClientFName, ClientMName, ClientLName, Title, Fname,
                             "", "", "", "", "", "", "", RsName, "",
                             Title, "", PanNo, TanNo, TinNo, "",
                             "", "", AadhaarUID.ToString().Trim(),
                             Fname, "", "",
                             "", "", "", "", "");
                         }
                         else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                         {
                             clientid = Save.SaveClientDetailsHUF(EVENTTYPE, ClientCode, 1,
                             status.ToString().Trim(),
                             ResStatus, DOB,
                             ClientFName, "", "", "", Title, PanNo, TanNo, "", "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "");

                         }
                         else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                         {
                             clientid = Save.SaveClientDetailsCompany(EVENTTYPE, ClientCode, 1, status.ToString().Trim(),
                             ResStatus, DOB, ClientFName.Trim(), "", RsName, Title, "",
                             PanNo, TanNo, TinNo, "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "", "", "", "",
                             "", "", 0, "", "", "", "");
                         }
                         else
                         {
                             clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 1,
                                MF, "01",
                                ResStatus, DOB, "",
                                ClientFName, ClientMName, ClientLName, Title, Fname,
                                "", "", "", "", "", "", "", RsName, "",
                                Title, "", PanNo, TanNo, TinNo, "",
                                "", "", AadhaarUID.ToString().Trim(),
                                Fname, "", "",
                                "", "", "", "", "");
                         }

                         // The address is keyed by the id returned from the details save, so it
                         // must come after that call. It is stored as address number intAdd (1),
                         // and the argument order decides which stored field receives each address
                         // line.
                         Save.SaveClientAddress(EVENTTYPE, clientid, intAdd, 2,
                                   C1, "", BS, C2, C3, C4, City, "",
                         "", Pincode, StateId, TelOff, "", MobileNo, FaxOff, EMail,
                                "", "", TelOffStd, "", "", "", "", "", "");
                         // Of the four importers, only this one saves bank details, all taken from
                         // the same party row.
                         Save.SaveBankDetail(clientid, BankName, BankBranch, BankAC,
                           false, ACType, MicrCode, "", "", "");
                         #endregion"
                    }

                }
                

            }
        }
    }
    /// <summary>
    /// For each checked row, builds client values from a pre-loaded party table. It inserts a new
    /// client when neither the code nor the PAN is registered, and otherwise updates the matching
    /// client. It then imports the party's deductees and employees.
    /// </summary>
    private void ImportReylonTDS()
    {
        string SelectedItems = "";
        Function VFF = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Save = new CalriMex.ClientCreation.ClientCreation();
        string clientid = "";
        // The importer is rebuilt from sFolderPath each call and is later used to read the
        // deductee file of each party.
        impReylonTDS = new ImportReylonTDS(sFolderPath);
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            clientid = "";
            CheckBox chkbox = (CheckBox)GridView1.Rows[j].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[j].Cells[1].Controls[1];
            DropDownList ddlStatus = (DropDownList)GridView1.Rows[j].Cells[5].FindControl("DrpDwnStatusLst");

            if (chkbox.Checked)
            {
                Label partyname = (Label)GridView1.Rows[j].Cells[0].Controls[3];
                SelectedItems =SelectedItems + partyname.Text;

                // The party row is taken at the grid row's index from a static table, not looked
                // up by name. The table's rows must line up one-to-one with the grid rows, and a
                // shorter table throws IndexOutOfRangeException. The writes below change this
                // shared row in place.
                DataRow partyrow = ImportSoftwareData.ImportReylonTDS.DtParty.Rows[j];
                string status = CmnTDS.getStatus(ddlStatus);
                string EVENTTYPE = "Insert";
                string ClientCode = txtClientCode.Text;   
                
                

                #region "Get Value to save client" 
                // The client name falls back to NameOfDeductor when Name is blank. The employer
                // falls back to RESPERSONNAME when RESNAME is blank.
                string ClientFname =(partyrow["Name"].ToString().Trim()=="")? partyrow["NameOfDeductor"].ToString().Trim():partyrow["Name"].ToString().Trim();
                string Fname ="";
                string Employer =(partyrow["RESNAME"].ToString().Trim()=="")? partyrow["RESPERSONNAME"].ToString().Trim():partyrow["RESNAME"].ToString().Trim();
                string DOB = "";
                if (DOB!="" && System.Convert.ToDateTime(DOB) < System.Convert.ToDateTime("01/01/1900"))
                {
                    DOB = "";
                }
                     
                string ClientName = ClientFname;
                // The address and contact columns are joined only to test whether all of them are
                // blank. A single non-blank field, even just PINCODE, keeps the original set. Only
                // when every field is blank are the EMP* columns copied over.
                string[] c1 = { partyrow["DOORNO"].ToString().Trim(), partyrow["NAMEOFBUILDING"].ToString() ,
                                   partyrow["STREET"].ToString() ,partyrow["AREA"].ToString() ,
                                   partyrow["CITY"].ToString() ,partyrow["STATE"].ToString() ,
                                   partyrow["PINCODE"].ToString()};
                string[] c2 = { string.Concat(c1).Trim(), partyrow["TELEPHONE"].ToString().Trim(), partyrow["FAX"].ToString() ,
                                  partyrow["EMAIL"].ToString().Trim() ,partyrow["RESEMAIL"].ToString() ,
                                  partyrow["RESDESIGN"].ToString() ,(partyrow.Table.Columns.Contains("TAN") ? partyrow["TAN"].ToString()+ partyrow["TAN"].ToString() : "")};
                string c2_2 =string.Concat(c2);

                if ( c2_2.Trim() =="")
                {
                    partyrow["DOORNO"] = partyrow["EMPADDRESS1"].ToString().Trim();
                    partyrow["NAMEOFBUILDING"] = partyrow["EMPADDRESS2"].ToString().Trim();
                    partyrow["STREET"] = partyrow["EMPADDRESS3"].ToString().Trim();
                    partyrow["AREA"] = partyrow["EMPADDRESS4"].ToString().Trim();
                    partyrow["CITY"] = partyrow["EMPADDRESS5"].ToString().Trim();
                    partyrow["STATE"] = partyrow["EMPSTATE"].ToString().Trim();
                    partyrow["PINCODE"] = partyrow["EMPPIN"].ToString().Trim();


                    partyrow["TELEPHONE"] = partyrow["EMPTELEPHONE"].ToString().Trim();
                    partyrow["FAX"] = partyrow["EMPTELEPHONEALT"].ToString();
                    partyrow["EMAIL"] = partyrow["EMPEMAIL"].ToString().Trim(); 
                    partyrow["RESEMAIL"] = partyrow["RESPERSONEMAIL"].ToString(); 
                    partyrow["RESDESIGN"] = partyrow["RESPERSONDESIGN"].ToString() ;

                    // The TAN column is written to only when the column-existence check above
                    // found a TAN column.
                    if (partyrow.Table.Columns.Contains("TAN"))
                        partyrow["TAN"] =  partyrow["TANOFDEDUCTOR"].ToString();
                }
                string C1 = partyrow["DOORNO"].ToString().Trim();
                string C2 = partyrow["NAMEOFBUILDING"].ToString();
                string C3 = partyrow["STREET"].ToString();
                string C4 = partyrow["AREA"].ToString();
                string C5 = "";
                string City = partyrow["CITY"].ToString();
                int StateId = 0;
                if (partyrow["STATE"].ToString().Trim() != "")
                {
                    // The state is resolved from its name through the lookup on a new Function
                    // instance. A blank state keeps id 0.
                    StateId = new CalriMex.Function.Function().GetStateCodeByName(partyrow["STATE"].ToString());

                }
                string Pincode = partyrow["PINCODE"].ToString().Trim();
                string TelOff = partyrow["TELEPHONE"].ToString();
                string TelOffStd = "";
                string MobileNo = "";
                string FaxOff = partyrow["FAX"].ToString();
                string EMail = partyrow["EMAIL"].ToString().Trim();
                string REMail = partyrow["RESEMAIL"].ToString();
                string resDesignation = partyrow["RESDESIGN"].ToString();
                string TanNo = partyrow.Table.Columns.Contains("TAN") ? partyrow["TAN"].ToString() : "";
                int intAdd = 1;
                // When PAN is blank, PanOfTan is used. This value is not passed through
                // isValidPAN, unlike the PAN in the other importers.
                string PanNo = partyrow["PAN"].ToString();
                if (PanNo.Trim() == "")
                {
                    PanNo = partyrow["PanOfTan"].ToString();
                }
                #endregion
                // An empty result from IsClientPanExist is taken to mean no client holds this PAN.
                // A non-empty result is used below as that client's code.
                string panreg = IsClientPanExist(PanNo.Trim());
                // A new client is inserted only when neither the typed code nor the PAN is already
                // registered. Otherwise the else branch updates the existing client.
                if (!IsClientExist(ClientCode) && panreg=="" )
                {
                    if (status == "01")
                    {

                        clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 2,
                        "", status.ToString().Trim(),
                        "", DOB.ToString().Trim(), "",
                        ClientFname, "", "", "", Fname,
                        "", "", "", "", "", "", "", ClientName, "",
                        "", "", PanNo, TanNo, "", "",
                        "", "", Employer,
                        "", resDesignation,
                        "", "", "", "", "", "");
                    }
                    else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                    {
                        clientid = Save.SaveClientDetailsHUF(EVENTTYPE, ClientCode, 2,status.ToString().Trim(),
                        "", "",
                        ClientFname, "", ClientName, "", "", PanNo, TanNo, "", "", "", "", Employer, "", resDesignation, "");

                    }
                    else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                    {
                        clientid = Save.SaveClientDetailsCompany(EVENTTYPE, ClientCode, 2, status.ToString().Trim(),
                        "", "", ClientFname.Trim(), "", ClientName, "", "",
                        PanNo, TanNo, "", "", "", "", Employer, "", resDesignation, "", "", "", "", "",
                        "", 0, "", "", "", "");
                    }
                    else
                    {
                        clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 2,
                           "", status.ToString().Trim(),
                        "", DOB.ToString().Trim(), "",
                        ClientFname, "", "", "", Fname,
                        "", "", "", "", "", "", "", ClientName, "",
                        "", "", PanNo, TanNo, "", "",
                        "", "", Employer,
                        "", resDesignation,
                        "", "", "", "", "", "");
                    }

                }
                else
                {
                    // When the match came from the PAN, panreg already holds that client's code.
                    // When only the typed code exists, that code is used. ClientCode is
                    // overwritten so that deductees and employees attach to the updated client.
                    // For example, a PAN owned by "C0042" with "NEW1" typed sends everything to
                    // C0042.
                    if (panreg == "")
                    {
                        panreg = ClientCode;
                    }
                    ClientCode = panreg;
                    CmnTDS.UpdateParmanentInformation(panreg, "",
                       ClientFname, "", "", ClientFname, "", "", "",
                       "", "", "", "", "", "", "", "", "", DOB, "", "", "", PanNo, TanNo,
                        "", "", "", ClientName, "", "", "", "", "", "", "", Employer, Fname, resDesignation,
                       "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                       "", "", "", "", "", "",
                       "", "", "TDS");
                }
                    // This runs only when the branch above inserted a client and returned its
                    // id.
                    if (clientid != "")
                    Save.SaveClientAddress(EVENTTYPE, clientid, intAdd, 2,
                    C2, "", C1, C3, C4, C5, City, "",
                    "", Pincode, StateId, TelOff, "", MobileNo, FaxOff, EMail,
                   "", "", TelOffStd, "", "", "", "", "", "");

                    // This and the employee loop run for every checked row, whether the client was
                    // inserted or updated. The party's FilePath locates the file. Table 0 is read
                    // as deductees and table 1 as employees.
                    DataSet dsDeductee = impReylonTDS.GetDeductee_Employee(partyrow["FilePath"].ToString());
                  
                    string add = "";
                    // Each deductee is imported three times, once for each of 26Q, 27Q and 27EQ,
                    // with a fixed year of "2012-2013". Running the import twice would call
                    // ImportDeductee again for the same rows.
                    for (int ii = 0; ii < dsDeductee.Tables[0].Rows.Count; ii++)
                    {
                        
                        DataRow dr = dsDeductee.Tables[0].Rows[ii];
                       
                        string[] ee = { dr["DEDUCTEEADD1"].ToString() , dr["DEDUCTEEADD2"].ToString() ,
                                   dr["DEDUCTEEADD3"].ToString() ,dr["DEDUCTEEADD4"].ToString() ,
                                   dr["DEDUCTEEADD5"].ToString()};
                        // The five address lines are joined without separators. For example, "12"
                        // and "Main St" become "12Main St".
                        add = string.Concat(ee);
                        StateId = new CalriMex.Function.Function().GetStateCodeByName(dr["DEDUCTEESTATE"].ToString());
                        int pincode;
                        // A pin that does not parse as an integer is passed as 0.
                        int.TryParse(dr["DEDUCTEEPIN"].ToString(),out pincode);
                        // Convert.ToInt32 throws FormatException when getStatus returns
                        // non-numeric text for the PAN, and that stops the loop.
                        int AccGLGroupId=Convert.ToInt32( CmnTDS.getStatus(dr["DEDUCTEEPAN"].ToString(),""));
                        CmnTDS.ImportDeductee(ClientCode, "26Q",dr["DEDUCTEENAME"].ToString(),
                        add,pincode,StateId, dr["DEDUCTEEPAN"].ToString(),AccGLGroupId,"2012-2013");
                        CmnTDS.ImportDeductee(ClientCode, "27Q", dr["DEDUCTEENAME"].ToString(),
                       add, pincode, StateId, dr["DEDUCTEEPAN"].ToString(), AccGLGroupId, "2012-2013");
                        CmnTDS.ImportDeductee(ClientCode, "27EQ", dr["DEDUCTEENAME"].ToString(),
                      add, pincode, StateId, dr["DEDUCTEEPAN"].ToString(), AccGLGroupId, "2012-2013");
                    }
                    
                    // Each employee is created under the same client code as the deductees. When
                    // the client already existed, that is the code of the updated record.
                    for (int II = 0; II < dsDeductee.Tables[1].Rows.Count; II++)
                    {
                        
                        DataRow dr = dsDeductee.Tables[1].Rows[II];
                        
                        // MALE is read through Convert.ToBoolean on its text. "True" gives "M" and
                        // "False" gives "F", while any other text, including an empty string,
                        // throws FormatException.
                        CmnTDS.CreateEmployee(ClientCode,dr["EMPNAME"].ToString(), "", "", "", "", "", ((Convert.ToBoolean(dr["MALE"].ToString()) == false) ? "F" : "M"),
                         dr["EMPPANREF"].ToString(), "", dr["EMPDESIGNATION"].ToString(), dr["EMPPAN"].ToString(), "", "", "",
                        true, dr["EMPADD1"].ToString(), dr["EMPADD2"].ToString(), dr["EMPADD3"].ToString(),
                        dr["EMPADD4"].ToString(), dr["EMPADD5"].ToString(), dr["EMPSTATE"].ToString(), dr["EMPPIN"].ToString(),
                        dr["EMPEMAIL"].ToString(), 0, 0, "", "", "", "",
                       "", "",
                       "", "", "", "", false, false, true, "", "", false
                       );
                    }
            }
        }
    }
    /// <summary>
    /// Imports from the Kitret tax data along the same path as the Reylon tax import. The
    /// differences are that rows with a blank party name are skipped, the PAN is cleaned before
    /// validation, gender comes from the Sex column, and no bank details are saved.
    /// </summary>
    private void ImportKitratTax()
    {
        string SelectedItems = "";
        Function VFF = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Save = new CalriMex.ClientCreation.ClientCreation();
        string clientid = "";
        impKitretData = new ImportKitretTaxData(sFolderPath);
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            clientid = "";
            CheckBox chkbox = (CheckBox)GridView1.Rows[j].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[j].Cells[1].Controls[1];
            DropDownList ddlStatus = (DropDownList)GridView1.Rows[j].Cells[5].FindControl("DrpDwnStatusLst");

            if (chkbox.Checked)
            {
                Label partyname = (Label)GridView1.Rows[j].Cells[0].Controls[3];
                SelectedItems = SelectedItems + partyname.Text;

                // A blank party name is skipped before any lookup, so no empty name reaches
                // GetPartyData.
                if(partyname.Text.Trim() != ""){
                DataSet dsParty = impKitretData.GetPartyData(partyname.Text);
                DataRow partyrow = null;
                if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                {

                    partyrow = dsParty.Tables[0].Rows[0];
                    
                    string status = CmnTDS.getStatus(ddlStatus) ;
                    string EVENTTYPE = "Insert";
                    string ClientCode = txtClientCode.Text;

                    if (!IsClientExist(ClientCode))
                    {
                        #region "Get Value to save client" 

                        string Title = partyrow["Title"].ToString();
                        string ClientFname = partyrow["Name"].ToString().Trim();
                        string Fname = partyrow["Fname"].ToString();
                        string AadhaarUID = "";
                        string DOB = partyrow["Bdate"].ToString();
                        // An empty or unparseable Bdate is cleared in the same way as a date
                        // before 1900.
                        if (IsUnusableDate(DOB))
                        {
                            DOB = "";
                        }
                     
                        string ResStatus = partyrow["Rstatus"].ToString();
                        string RsName = "";
                        string BS ="";
                        string C1 = partyrow["add1"].ToString();
                        string C2 = partyrow["add2"].ToString();
                        string C3 = partyrow["add3"].ToString();
                        string City = partyrow["City"].ToString();
                        int StateId = 0;
                        if (partyrow["State"].ToString().Trim() != "")
                        {
                            // State is taken as a numeric id; Convert.ToInt16 throws
                            // FormatException on non-numeric text.
                            StateId = System.Convert.ToInt16(partyrow["State"]);
                        }
                        string Pincode = partyrow["PinCD"].ToString().Trim();
                        string TelOff = partyrow["Tele0"].ToString();
                        string TelOffStd = partyrow["Teler"].ToString();
                        string MobileNo = partyrow["Cellno"].ToString();
                        string FaxOff = partyrow["Faxno"].ToString();
                        string EMail = partyrow["E_mail"].ToString().Trim();
                        string TanNo = partyrow["tdsno"].ToString();
                        int intAdd = 1;
                        // Spaces, apostrophes and hyphens are stripped before validation. For
                        // example, "ABCDE-1234 F" becomes "ABCDE1234F". A value still rejected by
                        // isValidPAN is saved as empty.
                        string PanNo = partyrow["PANo"].ToString().Replace(" ", "").Replace("'", "").Replace(" ", "").Replace("-", "");
                        if (!isValidPAN(PanNo.Trim()))
                        {
                            PanNo = "";
                        }
                        // Gender is matched without regard to case: "male" or "M" becomes "M", and
                        // "Female" or "f" becomes "F". Anything else, including a blank, is saved
                        // as empty.
                        string MF = partyrow["Sex"].ToString();
                        if (MF.ToUpper() == "MALE" || MF.ToUpper() == "M")
                        {
                            MF = "M";

                        }
                        else if (MF.ToUpper() == "FEMALE" || MF.ToUpper() == "F")
                        {
                            MF = "F";
                        }
                        else
                        {
                            MF = "";
                        }
        
                        #endregion"
                        // The same status dispatch as the Reylon tax import applies; unlisted
                        // statuses are saved as individuals with status "01".
                        if (status == "01")
                        {
                            clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 1,
                            MF, status.ToString().Trim(),
                            ResStatus, DOB, "",
                            ClientFname, "", "", Title, Fname,
                            "", "", "", "", "", "", "", RsName, "",
                            Title, "", PanNo, TanNo, "", "",
                            "", "", AadhaarUID.ToString().Trim(),
                            Fname, "", "",
                            "", "", "", "", "");
                        }
                        else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                        {
                            clientid = Save.SaveClientDetailsHUF(EVENTTYPE, ClientCode, 1,
                            status.ToString().Trim(),
                            ResStatus, DOB,
                            ClientFname, "", "", "", Title, PanNo, TanNo, "", "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "");

                        }
                        else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                        {
                            clientid = Save.SaveClientDetailsCompany(EVENTTYPE, ClientCode, 1, status.ToString().Trim(),
                            ResStatus, DOB, ClientFname.Trim(), "", RsName, Title, "",
                            PanNo, TanNo, "", "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "", "", "", "",
                            "", "", 0, "", "", "", "");
                        }
                        else
                        {
                            clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 1,
                               MF, "01",
                               ResStatus, DOB, "",
                               ClientFname, "", "", Title, Fname,
                               "", "", "", "", "", "", "", RsName, "",
                               Title, "", PanNo, TanNo, "", "",
                               "", "", AadhaarUID.ToString().Trim(),
                               Fname, "", "",
                               "", "", "", "", "");
                        }

                         // Kitret's add1 goes in the second address slot, and the first slot stays
                         // empty. Reylon tax does the reverse, so each source stores its lines in
                         // different address fields.
                         Save.SaveClientAddress(EVENTTYPE, clientid, intAdd, 2,
                         "", C1, BS, C2, C3, "", City, "",
                         "", Pincode, StateId, TelOff, "", MobileNo, FaxOff, EMail,
                        "", "", TelOffStd, "", "", "", "", "", "");
                    }
                }
                }

            }
        }
    }
    /// <summary>
    /// Imports from the Kitret TDS data. Each checked row with a non-blank party name and an
    /// unregistered client code becomes a new client with an address, and rows whose code exists
    /// are left unchanged. Unlike the Reylon TDS import, there is no PAN match, no update and no
    /// deductee or employee import.
    /// </summary>
    private void ImportKitratTDS()
    {
        string SelectedItems = "";
        Function VFF = new CalriMex.Function.Function();
        CalriMex.ClientCreation.ClientCreation Save = new CalriMex.ClientCreation.ClientCreation();
        string clientid = "";
        // The importer is rebuilt from sFolderPath each call, like the other three.
        impKitretTDSData = new ImportKitretTDSData(sFolderPath);
        for (int j = 0; j < GridView1.Rows.Count; j++)
        {
            clientid = "";
            CheckBox chkbox = (CheckBox)GridView1.Rows[j].Cells[0].Controls[1];
            TextBox txtClientCode = (TextBox)GridView1.Rows[j].Cells[1].Controls[1];
            DropDownList ddlStatus = (DropDownList)GridView1.Rows[j].Cells[5].FindControl("DrpDwnStatusLst");

            if (chkbox.Checked)
            {
                Label partyname = (Label)GridView1.Rows[j].Cells[0].Controls[3];
                SelectedItems = SelectedItems + partyname.Text;

                if (partyname.Text.Trim() != "")
                {


                    DataSet dsParty = impKitretTDSData.GetPartyData(partyname.Text);
                    DataRow partyrow = null;
                    if (dsParty.Tables.Count > 0 && dsParty.Tables[0].Rows.Count > 0)
                    {
                        partyrow = dsParty.Tables[0].Rows[0];
                      
                        string status = CmnTDS.getStatus(ddlStatus);
                        string EVENTTYPE = "Insert";
                        string ClientCode = txtClientCode.Text;

                        if (!IsClientExist(ClientCode))
                        {
                            #region "Get Value to save client" 

                            string Title = "";
                            string ClientFname = partyrow["Name"].ToString().Trim();
                            string Fname = partyrow["Father"].ToString();
                            // The Veri column fills the AadhaarUID slot, which both tax importers
                            // leave empty.
                            string AadhaarUID = partyrow["Veri"].ToString().Trim();
                            string DOB = partyrow["Doi"].ToString();
                            // The date of incorporation is tried first. If it is before 1900, the
                            // date of birth is used, and if that is also before 1900 the field is
                            // cleared. A value that is empty or does not parse is treated like one
                            // before 1900.
                            if (IsUnusableDate(DOB))
                            {
                                DOB = partyrow["Dob"].ToString();
                                if (IsUnusableDate(DOB))
                                {
                                    DOB = "";
                                }
                            }

                            string ResStatus = partyrow["Resstat"].ToString();
                            string RsName = "";
                            string BS = "";
                            string C1 = partyrow["add1"].ToString().Trim();
                            string C2 = partyrow["add2"].ToString().Trim();
                            string C3 = partyrow["add3"].ToString().Trim();
                            string C4 = partyrow["add4"].ToString().Trim();
                            string City = partyrow["City"].ToString().Trim();
                            int StateId = 0;
                            if (partyrow["State"].ToString().Trim() != "")
                            {
                                // State is resolved by name, as in the Reylon TDS import, rather
                                // than taken as a numeric id.
                                StateId = new CalriMex.Function.Function().GetStateCodeByName(partyrow["State"].ToString());

                            }
                            string Pincode = partyrow["Pin"].ToString().Trim();
                            string TelOff = partyrow["Phoneo"].ToString();
                            // The STD code comes from the newfld2 column, trimmed.
                            string TelOffStd = partyrow["newfld2"].ToString().Trim();
                            string MobileNo = partyrow["Mobile"].ToString();
                            string FaxOff = partyrow["Fax"].ToString();
                            string EMail = partyrow["Email"].ToString().Trim();
                            string TanNo = partyrow["TAN"].ToString();
                            int intAdd = 1;
                            // The PAN is cleaned and validated the same way as in the Kitret tax
                            // import, so a rejected value is saved as empty.
                            string PanNo = partyrow["PAN"].ToString().Replace(" ", "").Replace("'", "").Replace(" ", "").Replace("-", "");
                            if (!isValidPAN(PanNo.Trim()))
                            {
                                PanNo = "";
                            }
                            string MF = partyrow["Mf"].ToString();
                            if (MF.ToUpper() == "MALE" || MF.ToUpper() == "M")
                            {
                                MF = "M";

                            }
                            else if (MF.ToUpper() == "FEMALE" || MF.ToUpper() == "F")
                            {
                                MF = "F";
                            }
                            else
                            {
                                MF = "";
                            }

                            #endregion"
                            // The same status dispatch applies, with 2 as the third argument as in
                            // the other TDS importer.
                            if (status == "01")
                            {
                                clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 2,
                                MF, status.ToString().Trim(),
                                ResStatus, DOB, "",
                                ClientFname, "", "", Title, Fname,
                                "", "", "", "", "", "", "", RsName, "",
                                Title, "", PanNo, TanNo, "", "",
                                "", "", AadhaarUID.ToString().Trim(),
                                Fname, "", "",
                                "", "", "", "", "");
                            }
                            else if (status == "03" || status == "05" || status == "10" || status == "09" || status == "16")
                            {
                                clientid = Save.SaveClientDetailsHUF(EVENTTYPE, ClientCode, 2,
                                status.ToString().Trim(),
                                ResStatus, DOB,
                                ClientFname, "", "", "", Title, PanNo, TanNo, "", "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "");

                            }
                            else if (status == "07" || status == "08" || status == "11" || status == "12" || status == "13" || status == "14")
                            {
                                clientid = Save.SaveClientDetailsCompany(EVENTTYPE, ClientCode, 2, status.ToString().Trim(),
                                ResStatus, DOB, ClientFname.Trim(), "", RsName, Title, "",
                                PanNo, TanNo, "", "", "", "", AadhaarUID.ToString().Trim(), Fname, "", "", "", "", "",
                                "", "", 0, "", "", "", "");
                            }
                            else
                            {
                                clientid = Save.SaveClientDetailsIndivdual(EVENTTYPE, ClientCode, 2,
                                   MF, "01",
                                   ResStatus, DOB, "",
                                   ClientFname, "", "", Title, Fname,
                                   "", "", "", "", "", "", "", RsName, "",
                                   Title, "", PanNo, TanNo, "", "",
                                   "", "", AadhaarUID.ToString().Trim(),
                                   Fname, "", "",
                                   "", "", "", "", "");
                            }

                            // add4 is passed after add3, in the slot the Reylon tax import uses
                            // for its fourth line.
                            Save.SaveClientAddress(EVENTTYPE, clientid, intAdd, 2,
                            "", C1, BS, C2, C3, C4, City, "",
                            "", Pincode, StateId, TelOff, "", MobileNo, FaxOff, EMail,
                           "", "", TelOffStd, "", "", "", "", "", "");
                        }
                    }
                }

            }
        }
    }
}
