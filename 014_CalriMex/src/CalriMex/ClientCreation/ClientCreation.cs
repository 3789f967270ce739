/*
 * Writes client master records, bank details and addresses through stored procedures, and keeps a
 * hashed PAN list that the DSC lookups read back. The three SaveClientDetails methods share one
 * pattern: map the caller's query type onto the SessionType field, add the parameters for the
 * individual, HUF or company shape, run UspIndividual and, for a fresh insert, read back the
 * generated client code. The individual save then pushes the PAN, names and birth text to the PAN
 * list procedure. Address saves go through Modifyaddress, either directly from this class or
 * through the nested ClientAddress. ClientAddress loads one address, lets the caller edit it and
 * picks insert, change or insert-delete from how its type moved.
 */
using System;
using System.Data;
using System.Web;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;
namespace CalriMex.ClientCreation
{  /// <summary>
    /// Provide client creation & address
    /// </summary>
    public class ClientCreation
    {
        /// <summary>
        /// Connection made once in the constructor from GetDatabaseConnection(0, 0). Every
        /// UspIndividual, outer Modifyaddress and AddressOf command of this instance uses it;
        /// SaveBankDetail and the nested ClientAddress open their own.
        /// </summary>
        Database Db;
        public bool _AllSoftware=false;
        string SessionType = "";
        public string servicetaxregino = "";
        public string AadharCardNo = "";
        public string _GSTIN = "";
        public string AadharAvailable = "";
        public string signPanNo = "";
        public ClientCreation()
        {
            Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        }
        /// <summary>
        /// Reads SoftType from the session and falls back to OFFLINE when the key is missing or
        /// reading fails, for example when there is no HttpContext and the NullReferenceException
        /// is caught.
        /// </summary>
        string SoftType
        {
            get
            {
                string Stype = "OFFLINE";
                try
                {
                    if (HttpContext.Current.Session["SoftType"] != null)
                    {
                        Stype = HttpContext.Current.Session["SoftType"].ToString();
                    }
                }
                catch (Exception)
                {
                    Stype = "OFFLINE";
                }
                return Stype;
            }
        }

        /// <summary>
        /// UserId
        /// </summary>
        private int iUserId
        {
            get
            {
                // Falls back to user 1 when the session has no userid, when the value does not
                // convert to an int, or when there is no HttpContext at all. The save methods send
                // the result as @userid.
                int _UserId = 1;
                try
                {
                    if (HttpContext.Current.Session["userid"] != null)
                    {
                        _UserId = Convert.ToInt32(HttpContext.Current.Session["userid"]);
                    }
                }
                catch (Exception)
                {
                    _UserId = 1;
                }
                return _UserId;
            }
        }
        #region Client Creation
        /// <summary>
        /// Convenience overload that passes RemoveSpChar as true, so &amp; in the person's names is
        /// always replaced.
        /// </summary>
        public string SaveClientDetailsIndivdual(string QryType, string ClientCode, int SoftId, string sex, string STATU, string RSTATU, string Birth, string PassportNo, string FRNAME, string MDNAME, string LTNAME, string FPrefix, string ffrname, string fmdname, string fltname, string HPrefix, string HFRNAME, string HMDNAME, string HLTNAME, string BPrefix, string BusinessNm, string NameCont, string Prefix, string ADDCO, string Paccno, string Tan, string VRN, string CSTNO, string Nature, string Stvalu, string NameRt, string FNameRt, string Desig, string DIN, string Voter_id, string Nationality, string Occupation, string Qualification, string OtherInfo)
        {
            return SaveClientDetailsIndivdual(QryType, ClientCode, SoftId, sex, STATU, RSTATU, Birth, PassportNo, FRNAME, MDNAME, LTNAME, FPrefix, ffrname, fmdname, fltname, HPrefix, HFRNAME, HMDNAME, HLTNAME, BPrefix, BusinessNm, NameCont, Prefix, ADDCO, Paccno, Tan, VRN, CSTNO, Nature, Stvalu, NameRt, FNameRt, Desig, DIN, Voter_id, Nationality, Occupation, Qualification, OtherInfo, true);
        }
        /// <summary>
        /// Saves an individual client through UspIndividual and returns the client code: the one
        /// the procedure generates for a fresh insert, otherwise the trimmed code passed in. The
        /// Aadhar, GSTIN and signPanNo fields of this instance are read as extra inputs, and the
        /// PAN client list is updated afterwards.
        /// </summary>
        public string SaveClientDetailsIndivdual(string QryType, string ClientCode, int SoftId, string sex, string STATU, string RSTATU, string Birth, string PassportNo, string FRNAME, string MDNAME, string LTNAME, string FPrefix, string ffrname, string fmdname, string fltname, string HPrefix, string HFRNAME, string HMDNAME, string HLTNAME, string BPrefix, string BusinessNm, string NameCont, string Prefix, string ADDCO, string Paccno, string Tan, string VRN, string CSTNO, string Nature, string Stvalu, string NameRt, string FNameRt, string Desig, string DIN, string Voter_id, string Nationality, string Occupation, string Qualification, string OtherInfo, bool RemoveSpChar)
        {
            // Maps the caller's query type. Insert stays Insert with an empty @Type. Change goes
            // out as Insert with @Type Change plus a change date. Any other value goes out
            // unchanged with @Type Correct. The empty @Type later decides whether a new code is
            // read back.
            if (QryType == "Insert")
            {
                SessionType = "";
            }
            else if (QryType == "Change")
            {
                QryType = "Insert";
                SessionType = "Change";
            }
            else
            {
                SessionType = "Correct";
            }
            // All three client shapes go through this one procedure and differ only in which
            // parameters they add.
            DbCommand dbCmd = Db.GetStoredProcCommand("UspIndividual");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);
            if (SessionType.ToString() == "Change")
            {
                // Only a Change carries @changedt: today's date as a dd/MM/yyyy string, not as a
                // DateTime.
                Db.AddInParameter(dbCmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            }
            Db.AddInParameter(dbCmd, "@Type", DbType.String, SessionType.ToString());
            // @nameid is always 1 here; the HUF and company saves do not send it.
            Db.AddInParameter(dbCmd, "@nameid", DbType.Int32, 1);
            DateTime dTemp;
            // The online branch needs a live HttpContext and CoSettings.IsOnline. It reads the
            // user id straight from the session, where a missing value converts to 0 rather than
            // the 1 that iUserId falls back to. It then sends that user's association id and
            // CoSettings.IsTMPLApplicable. Offline saves send only @SoftType 1.
            if (HttpContext.Current != null && CoSettings.IsOnline)
            {
                CalriMex.CoUserSettings uSettings = new CalriMex.CoUserSettings();
                CalriMex.CoUserSettings.seTtings usetting = new CalriMex.CoUserSettings.seTtings();
                int UserId = Convert.ToInt32(HttpContext.Current.Session["userid"]);
                usetting = uSettings.getUserSetting(UserId);
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 0); //0  this party is saving from online WEB
                Db.AddInParameter(dbCmd, "@AssociationId", DbType.Int16, usetting.AssId);
                Db.AddInParameter(dbCmd, "@isTmpl", DbType.Boolean, CoSettings.IsTMPLApplicable);
            }
            else
            {
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 1);
            }
            // Trimmed once and sent as both @codeno and @RefCodeNo. The trimmed value is also what
            // the method returns when no new code is read.
            ClientCode = ClientCode.Trim();
            Db.AddInParameter(dbCmd, "@codeno", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@RefCodeNo", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@userid", DbType.Int32, Convert.ToInt32(iUserId));
            Db.AddInParameter(dbCmd, "@sex", DbType.String, sex);
            Db.AddInParameter(dbCmd, "@STATU", DbType.String, STATU);
            Db.AddInParameter(dbCmd, "@RSTATU", DbType.String, RSTATU);
            // @birthstr receives the text exactly as passed, before the clean-up below.
            Db.AddInParameter(dbCmd, "@birthstr", DbType.String, Birth);
             // TryParse uses the current culture and leaves dTemp at DateTime.MinValue when it
             // fails. Empty or unparsable text therefore always falls at or under the 02-Jan-1800
             // cutoff and clears Birth, and a real date on or before that day is cleared too.
             DateTime.TryParse(Birth, out  dTemp);
            if (dTemp <= Convert.ToDateTime("02-Jan-1800"))
            {
                Birth = "";
            }
            // A Birth that survives here is text TryParse just accepted, so Convert.ToDateTime
            // parses it the same way. An empty Birth sends a null @Birth.
            if (Birth != "")
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, Convert.ToDateTime(Birth));
            }
            else
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, null);
            }
            Db.AddInParameter(dbCmd, "@servicetaxregino", DbType.String, servicetaxregino);
            Db.AddInParameter(dbCmd, "@PassportNo", DbType.String, PassportNo);
            // With RemoveSpChar each & becomes " And ", so A&B turns into A And B, and A & B into
            // A  And  B with doubled spaces. This runs before @Name is built and before the PAN
            // list call, so both carry the replaced names.
            if (RemoveSpChar)
            {
                FRNAME = FRNAME.Replace("&", " And ");
                MDNAME = MDNAME.Replace("&", " And ");
                LTNAME = LTNAME.Replace("&", " And ");
            }
            Db.AddInParameter(dbCmd, "@FRNAME", DbType.String, FRNAME);
            Db.AddInParameter(dbCmd, "@MDNAME", DbType.String, MDNAME);
            Db.AddInParameter(dbCmd, "@LTNAME", DbType.String, LTNAME);
            // A ~ in OtherInfo carries a group number: notes~G1 sends @OtherInfo notes and @GRPNO
            // G1. Only the first two pieces are used, so the c in a~b~c is dropped. Without a ~ no
            // @GRPNO is sent.
            if (OtherInfo.Contains("~")) //for group no
            {
                string[] arrInfo = OtherInfo.Split('~');
                OtherInfo = arrInfo[0];
                Db.AddInParameter(dbCmd, "@GRPNO", DbType.String, arrInfo[1]);
            }
            Db.AddInParameter(dbCmd, "@FPrefix", DbType.String, FPrefix);
            Db.AddInParameter(dbCmd, "@ffrname", DbType.String, ffrname);
            Db.AddInParameter(dbCmd, "@fmdname", DbType.String, fmdname);
            Db.AddInParameter(dbCmd, "@fltname", DbType.String, fltname);
            Db.AddInParameter(dbCmd, "@HPrefix", DbType.String, HPrefix);
            Db.AddInParameter(dbCmd, "@HFRNAME", DbType.String, HFRNAME);
            Db.AddInParameter(dbCmd, "@HMDNAME", DbType.String, HMDNAME);
            Db.AddInParameter(dbCmd, "@HLTNAME", DbType.String, HLTNAME);
            Db.AddInParameter(dbCmd, "@BPrefix", DbType.String, BPrefix);
            Db.AddInParameter(dbCmd, "@BusinessNm", DbType.String, BusinessNm);
            Db.AddInParameter(dbCmd, "@NameCont", DbType.String, NameCont);
            Db.AddInParameter(dbCmd, "@Prefix", DbType.String, Prefix);
            // Full names are joined with single spaces, so an empty middle name leaves two spaces:
            // A, empty, B gives A  B. @HNAME instead joins its three parts with no separator at
            // all.
            Db.AddInParameter(dbCmd, "@Name", DbType.String, FRNAME + " " + MDNAME + " " + LTNAME);
            Db.AddInParameter(dbCmd, "@fName", DbType.String, ffrname + " " + fmdname + " " + fltname);
            Db.AddInParameter(dbCmd, "@HNAME", DbType.String, HFRNAME + HMDNAME + HLTNAME);
            Db.AddInParameter(dbCmd, "@ADDCO", DbType.String, ADDCO);
            // @entrydate is today's date as a dd/MM/yyyy string, and it is sent on every save,
            // corrections included.
            Db.AddInParameter(dbCmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            // Sets one module flag for the software the save comes from. SoftId values outside the
            // listed cases, such as 8 or 12, send no flag.
            switch (SoftId)
            {
                case 1: //Income Tax
                    Db.AddInParameter(dbCmd, "@Tax", DbType.Boolean, true);
                    break;
                case 2://SoftTds
                    Db.AddInParameter(dbCmd, "@Tds", DbType.Boolean, true);
                    break;
                case 3://FBA
                    Db.AddInParameter(dbCmd, "@Bal", DbType.Boolean, true);
                    break;
                case 4:
                    Db.AddInParameter(dbCmd, "@Fbt", DbType.Boolean, true);
                    break;
                case 5:
                    Db.AddInParameter(dbCmd, "@Srv", DbType.Boolean, true);
                    break;
                case 6:
                    Db.AddInParameter(dbCmd, "@VAT", DbType.Boolean, true);
                    break;
                case 7:
                    Db.AddInParameter(dbCmd, "@CMA", DbType.Boolean, true);
                    break;
                case 9:
                    Db.AddInParameter(dbCmd, "@ROC", DbType.Boolean, true);
                    break;
                case 10:
                    Db.AddInParameter(dbCmd, "@frm", DbType.Boolean, true);
                    break;
                case 11:
                    Db.AddInParameter(dbCmd, "@Scn", DbType.Boolean, true);
                    break;
                case 16:
                    Db.AddInParameter(dbCmd, "@Gst", DbType.Boolean, true);
                    break;
            }

            // Paccno goes out untouched here; space stripping and the length check happen only in
            // the PAN list update below.
            Db.AddInParameter(dbCmd, "@Paccno", DbType.String, Paccno);
            Db.AddInParameter(dbCmd, "@Tan", DbType.String, Tan);
            Db.AddInParameter(dbCmd, "@VRN", DbType.String, VRN);
            Db.AddInParameter(dbCmd, "@CSTNO", DbType.String, CSTNO);
            Db.AddInParameter(dbCmd, "@Nature", DbType.String, Nature);
            Db.AddInParameter(dbCmd, "@Stvalu", DbType.String, Stvalu);
            Db.AddInParameter(dbCmd, "@NameRt", DbType.String, NameRt);
            Db.AddInParameter(dbCmd, "@FNameRt", DbType.String, FNameRt);
            Db.AddInParameter(dbCmd, "@Desig", DbType.String, Desig);
            Db.AddInParameter(dbCmd, "@signPanNo", DbType.String, signPanNo);
            Db.AddInParameter(dbCmd, "@DIN", DbType.String, DIN);
            Db.AddInParameter(dbCmd, "@Voter_id", DbType.String, Voter_id);
            Db.AddInParameter(dbCmd, "@Nationality", DbType.String, Nationality);
            Db.AddInParameter(dbCmd, "@Occupation", DbType.String, Occupation);
            Db.AddInParameter(dbCmd, "@Qualification", DbType.String, Qualification);
            Db.AddInParameter(dbCmd, "@OtherInfo", DbType.String, OtherInfo);

            Db.AddInParameter(dbCmd, "@AadharNo", DbType.String, AadharCardNo);
            Db.AddInParameter(dbCmd, "@AadharAvailable", DbType.String, AadharAvailable);
            if (_GSTIN.Trim() != "")
            {
                Db.AddInParameter(dbCmd, "@GSTIN", DbType.String, _GSTIN);
            }
            // The flag is sent as the value 1 under DbType.String.
            if (_AllSoftware)
            {
                Db.AddInParameter(dbCmd, "@AllSoftware", DbType.String, 1);
            }
            IDataReader iDataRead = null;
            // The reader is read at most once, and only its first column of the first row is used.
            iDataRead = PrideDorDb.ExecuteReader(Db,dbCmd);

            // Only a fresh insert, with an empty @Type, takes the returned code. A Change also
            // runs as Insert but keeps the caller's code, and when the procedure returns no row
            // the passed code is kept as well.
            if ((QryType == "Insert" && SessionType.ToString() == "") && iDataRead.Read())
            {
                ClientCode = Convert.ToString(iDataRead[0]);
            }
            // Closed before the PAN list call, which runs through a separate dataConnSQL.
            iDataRead.Close();

            // Passes the PAN, the resulting client code and the cleaned birth text. LTNAME goes as
            // surname, first plus middle name as first name, Prefix as initial and FRNAME as
            // applicant name; every address and contact argument is null. The returned status
            // string is ignored, so when the PAN is not ten characters after removing spaces, the
            // list is skipped and the save still returns the code.
            UpdatePANClientList(Paccno, ClientCode, Birth, LTNAME, FRNAME + " " + MDNAME, Prefix, FRNAME, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            return ClientCode;
        }
        /// <summary>
        /// Same as the full HUF overload, with &amp; replacement on and no group number.
        /// </summary>
        public string SaveClientDetailsHUF(string QryType, string ClientCode, int SoftId, string STATU, string RSTATU, string Birth, string FRNAME, string BPrefix, string BusinessNm, string NameCont, string Prefix, string Paccno, string Tan, string VRN, string CSTNO, string Nature, string Stvalu, string NameRt, string FNameRt, string Desig, string OtherInfo)
        {
            return SaveClientDetailsHUF(QryType, ClientCode, SoftId, STATU, RSTATU, Birth, FRNAME, BPrefix, BusinessNm, NameCont, Prefix, Paccno, Tan, VRN, CSTNO, Nature, Stvalu, NameRt, FNameRt, Desig, OtherInfo, true, "");
        }
        public string SaveClientDetailsHUF(string QryType, string ClientCode, int SoftId, string STATU, string RSTATU, string Birth, string FRNAME, string BPrefix, string BusinessNm, string NameCont, string Prefix, string Paccno, string Tan, string VRN, string CSTNO, string Nature, string Stvalu, string NameRt, string FNameRt, string Desig,  string OtherInfo, bool RemoveSpChar,string GrpInfo="")
        {
            // Same query type mapping as the individual save: Change goes out as Insert with @Type
            // Change, and anything other than Insert or Change goes out as Correct.
            if (QryType == "Insert")
            {
                SessionType = "";
            }
            else if (QryType == "Change")
            {
                QryType = "Insert";
                SessionType = "Change";
            }
            else
            {
                SessionType = "Correct";
            }
            DbCommand dbCmd = Db.GetStoredProcCommand("UspIndividual");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);

            if (SessionType.ToString() == "Change")
            {
                Db.AddInParameter(dbCmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            }
            Db.AddInParameter(dbCmd, "@Type", DbType.String, SessionType.ToString());
            DateTime dTemp;
            // Same online and offline split as the individual save, with the user id read straight
            // from the session.
            if (HttpContext.Current != null && CoSettings.IsOnline)
            {
                CalriMex.CoUserSettings uSettings = new CalriMex.CoUserSettings();
                CalriMex.CoUserSettings.seTtings usetting = new CalriMex.CoUserSettings.seTtings();
                int UserId = Convert.ToInt32(HttpContext.Current.Session["userid"]);
                usetting = uSettings.getUserSetting(UserId);
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 0); //0  this party is saving from online WEB
                Db.AddInParameter(dbCmd, "@AssociationId", DbType.Int16, usetting.AssId);
                Db.AddInParameter(dbCmd, "@isTmpl", DbType.Boolean, CoSettings.IsTMPLApplicable);
            }
            else
            {
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 1);
            }
            Db.AddInParameter(dbCmd, "@codeno", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@RefCodeNo", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@userid", DbType.Int32, Convert.ToInt32(iUserId));
            if (RemoveSpChar)
            {
                // Only FRNAME is cleaned here, and the cleaned value is used for both @FRNAME and
                // @Name.
                FRNAME = FRNAME.Replace("&", " And ");
            }
            Db.AddInParameter(dbCmd, "@FRNAME", DbType.String, FRNAME);
            Db.AddInParameter(dbCmd, "@STATU", DbType.String, STATU);
            Db.AddInParameter(dbCmd, "@RSTATU", DbType.String, RSTATU);
            Db.AddInParameter(dbCmd, "@birthstr", DbType.String, Birth);
            // Same cutoff as the individual save: a failed parse leaves DateTime.MinValue and
            // clears Birth.
            DateTime.TryParse(Birth, out  dTemp); 
            if (dTemp <= Convert.ToDateTime("02-Jan-1800"))
            {
                Birth = "";
            }
            // Unlike the individual save, the surviving date goes in as text under
            // DbType.DateTime, so turning it into a date is left to the data provider.
            if (Birth.Trim() != "")
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, Birth);
            }
            else
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, null);
            }
            Db.AddInParameter(dbCmd, "@servicetaxregino", DbType.String, servicetaxregino);

            Db.AddInParameter(dbCmd, "@NameCont", DbType.String, NameCont);
            Db.AddInParameter(dbCmd, "@Prefix", DbType.String, Prefix);
            Db.AddInParameter(dbCmd, "@Name", DbType.String, FRNAME);

            Db.AddInParameter(dbCmd, "@BPrefix", DbType.String, BPrefix);
            Db.AddInParameter(dbCmd, "@BusinessNm", DbType.String, BusinessNm);
            Db.AddInParameter(dbCmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            // One module flag per SoftId, with the same cases as the individual save.
            switch (SoftId)
            {
                case 1: //Income Tax
                    Db.AddInParameter(dbCmd, "@Tax", DbType.Boolean, true);
                    break;
                case 2://SoftTds
                    Db.AddInParameter(dbCmd, "@Tds", DbType.Boolean, true);
                    break;
                case 3://FBA
                    Db.AddInParameter(dbCmd, "@Bal", DbType.Boolean, true);
                    break;
                case 4:
                    Db.AddInParameter(dbCmd, "@Fbt", DbType.Boolean, true);
                    break;
                case 5:
                    Db.AddInParameter(dbCmd, "@Srv", DbType.Boolean, true);
                    break;
                case 6:
                    Db.AddInParameter(dbCmd, "@VAT", DbType.Boolean, true);
                    break;
                case 7:
                    Db.AddInParameter(dbCmd, "@CMA", DbType.Boolean, true);
                    break;
                case 9:
                    Db.AddInParameter(dbCmd, "@ROC", DbType.Boolean, true);
                    break;
                case 10:
                    Db.AddInParameter(dbCmd, "@frm", DbType.Boolean, true);
                    break;
                case 11:
                    Db.AddInParameter(dbCmd, "@Scn", DbType.Boolean, true);
                    break;
                case 16:
                    Db.AddInParameter(dbCmd, "@Gst", DbType.Boolean, true);
                    break;
            }
            // @GRPNO is sent only for a non-empty GrpInfo. OtherInfo goes out whole, including any
            // ~ it contains.
            if (!string.IsNullOrEmpty(GrpInfo))
            {
                Db.AddInParameter(dbCmd, "@GRPNO", DbType.String, GrpInfo);
            }
            Db.AddInParameter(dbCmd, "@Paccno", DbType.String, Paccno);
            Db.AddInParameter(dbCmd, "@Tan", DbType.String, Tan);
            Db.AddInParameter(dbCmd, "@VRN", DbType.String, VRN);
            Db.AddInParameter(dbCmd, "@CSTNO", DbType.String, CSTNO);
            Db.AddInParameter(dbCmd, "@Nature", DbType.String, Nature);
            Db.AddInParameter(dbCmd, "@Stvalu", DbType.String, Stvalu);
            Db.AddInParameter(dbCmd, "@NameRt", DbType.String, NameRt);
            Db.AddInParameter(dbCmd, "@FNameRt", DbType.String, FNameRt);
            Db.AddInParameter(dbCmd, "@Desig", DbType.String, Desig);
            Db.AddInParameter(dbCmd, "@signPanNo", DbType.String, signPanNo);
            Db.AddInParameter(dbCmd, "@OtherInfo", DbType.String, OtherInfo);
            if (_GSTIN.Trim() != "")
            {
                Db.AddInParameter(dbCmd, "@GSTIN", DbType.String, _GSTIN);
            }
            if (_AllSoftware)
            {
                Db.AddInParameter(dbCmd, "@AllSoftware", DbType.String, 1);
            }
            IDataReader iDataRead = null;
            iDataRead = PrideDorDb.ExecuteReader(Db, dbCmd); 
            // As in the individual save, only a fresh insert reads back a generated code.
            if ((QryType == "Insert" && SessionType.ToString() == "") && iDataRead.Read())
            {
                ClientCode = Convert.ToString(iDataRead[0]);
            }
            iDataRead.Close();
            return ClientCode;
        }
        /// <summary>
        /// Registers a PAN against a client code in the PAN list, without applicant details. Spaces
        /// are removed first, so ABCDE 1234F counts as ten characters. Any other length returns the
        /// message without touching the database.
        /// </summary>
        public string UpdatePANClientList(string sPanNo, string sCodeNo)
        {
            sPanNo = sPanNo.Trim().Replace(" ", "");
            sPanNo = sPanNo.Trim().Replace(" ", "");
            if (sPanNo.Trim().Length != 10)//chk Pan validated
            {
                return "Invali Pan No";
            }
            // The procedure receives both the PAN text and its SHA-256 hex hash.
            string sHash = ComputeSHA2Hash(sPanNo);

            CalriMex.CommFunctions.dataConnSQL cnsql = new CalriMex.CommFunctions.dataConnSQL(99,0);

            // Parameter names go as one tilde-separated string next to a value array in the same
            // order. The procedure's result is returned with ~Record updated appended.
            return cnsql.ExecNonQry("usp_co_dsc_ClientPANList", "@PanNo~@PanHesh~@CodeNo", new object[] { sPanNo, sHash, sCodeNo }) + "~Record updated";

        }

        /// <summary>
        /// Upadte Pan Client List
        /// </summary>
        /// <param name="sPanNo"></param>
        /// <param name="sCodeNo"></param>
        /// <returns></returns>
        public string UpdatePANClientList(string sPanNo, string sCodeNo, object ADob, object ApplicantSurName, object ApplicantFirstName, object ApplicantInitial, object ApplicantName, object ResidentialAddress, object ACity, object AState, object APin, object ACountry, object AStd, object APhone, object AMobile, object AEmail, object CompanyName, object CAddress = null, object CCity = null, object CState = null, object CPin = null,object CCountry = null,object CStd = null, object CPhone = null, object CMobile = null, object CEmail = null)
        {

            // Same space stripping and ten-character check as the short overload, followed by the
            // full applicant and company detail set. The individual save calls this with only the
            // first seven arguments filled and the rest null.
            sPanNo = sPanNo.Trim().Replace(" ", "");
            sPanNo = sPanNo.Trim().Replace(" ", "");
            if (sPanNo.Trim().Length != 10)//chk Pan validated
            {
                return "Invali Pan No";
            }
            string sHash = ComputeSHA2Hash(sPanNo);
            CalriMex.CommFunctions.dataConnSQL cnsql = new CalriMex.CommFunctions.dataConnSQL(99, 0);
           
            // The 27 names in the tilde list line up one for one with the 27 values, so any new
            // field must be added at the same position in both.
            return cnsql.ExecNonQry("usp_co_dsc_ClientPANList", "@PanNo~@PanHesh~@CodeNo~@ADob~@ApplicantSurName~@ApplicantFirstName~@ApplicantInitial~@ApplicantName~@ResidentialAddress~@ACity~@AState~@APin~@ACountry~@AStd~@APhone~@AMobile~@AEmail~@CompanyName~@CAddress~@CCity~@CState~@CPin~@CCountry~@CStd~@CPhone~@CMobile~@CEmail", new object[] { sPanNo, sHash, sCodeNo,ADob,ApplicantSurName,ApplicantFirstName,ApplicantInitial,ApplicantName,ResidentialAddress,ACity,AState,APin,ACountry,AStd,APhone,AMobile,AEmail,CompanyName,CAddress,CCity,CState,CPin,CCountry,CStd,CPhone,CMobile,CEmail }) + "~Record updated";

        }

        //... added for new dsc changes
        public static string ComputeSHA2Hash(string input)
        {
            System.Security.Cryptography.SHA256Managed cryptoTransformSHA256 = new System.Security.Cryptography.SHA256Managed();
            // Hashes the UTF-8 bytes of the input, so the same PAN text always yields the same
            // 32-byte digest.
            byte[] result = cryptoTransformSHA256.ComputeHash(System.Text.Encoding.UTF8.GetBytes(input));
            // BitConverter writes pairs such as 0A-FF; lowercasing and dropping the dashes leaves
            // 64 hex characters such as 0aff.
            return BitConverter.ToString(result).ToLower().Replace("-", "");
        }
        /// <summary>
        /// Reports whether the stored file for a PAN has lapsed, using query 202 of the PAN list
        /// procedure. Only the first row is checked, and no row or no result at all counts as
        /// expired. The PAN is passed as given, without the space stripping UpdatePANClientList
        /// applies.
        /// </summary>
        public bool IsDSCExpired(string sPanNo)
        {
            CalriMex.CommFunctions.dataConnSQL cnsql = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            DataSet dd = cnsql.FillDataset("usp_co_dsc_ClientPANList", "@QType~@PanNo", new object[] { 202, sPanNo });
            if (dd != null && dd.Tables.Count > 0 && dd.Tables[0].Rows.Count > 0)
            {
                // Parsed with the current culture. An empty or DBNull expiry is treated as expired.
                DateTime dtExpiry;
                // Compared with local DateTime.Now, so an expiry stored as a bare date, with a
                // midnight time, counts as expired from the moment that day begins.
                if (DateTime.TryParse(dd.Tables[0].Rows[0]["pfxExpiryDt"].ToString(), out dtExpiry) && dtExpiry >= DateTime.Now)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Returns the first row of query 203 as a value array in column order, or null when
        /// nothing comes back. GetDSCFileDro runs the same query but returns the DataRow, so its
        /// columns can be read by name.
        /// </summary>
        public object[] GetDSCFile(string sPanNo)
        {
            CalriMex.CommFunctions.dataConnSQL cnsql = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            DataSet dd = cnsql.FillDataset("usp_co_dsc_ClientPANList", "@QType~@PanNo", new object[] { 203, sPanNo });
            if (dd != null && dd.Tables.Count > 0 && dd.Tables[0].Rows.Count > 0)
            {
                return dd.Tables[0].Rows[0].ItemArray;
            }
            return null;
        }
        /// <summary>
        /// Same query 203 as GetDSCFile; rows after the first are ignored, and null means no match.
        /// </summary>
        public DataRow GetDSCFileDro(string sPanNo)
        {
            CalriMex.CommFunctions.dataConnSQL cnsql = new CalriMex.CommFunctions.dataConnSQL(99, 0);
            DataSet dd = cnsql.FillDataset("usp_co_dsc_ClientPANList", "@QType~@PanNo", new object[] { 203, sPanNo });
            if (dd != null && dd.Tables.Count > 0 && dd.Tables[0].Rows.Count > 0)
            {
                return dd.Tables[0].Rows[0];
            }
            return null;
        }
        public string SaveClientDetailsCompany(string QryType, string ClientCode, int SoftId, string STATU, string RSTATU, string Birth, string FRNAME, string BPrefix, string BusinessNm, string Prefix, string ADDCO, string Paccno, string Tan, string VRN, string CSTNO, string Nature, string Stvalu, string NameRt, string FNameRt, string Desig, string cin, string gln, string Other_Cat, string Sections_25_licno, string Is_HavingShareCap, string Is_NotHavingShareCap, int Company_Type, string reg_of_co, string Category, string sub_Cat, string GrpInfo="")
        {
            // Same query type mapping as the other two client saves.
            if (QryType == "Insert")
            {
                SessionType = "";
            }
            else if (QryType == "Change")
            {
                QryType = "Insert";
                SessionType = "Change";
            }
            else
            {
                SessionType = "Correct";
            }
            DbCommand dbCmd = Db.GetStoredProcCommand("UspIndividual");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);
            if (SessionType.ToString() == "Change")
            {
                Db.AddInParameter(dbCmd, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            }
            Db.AddInParameter(dbCmd, "@Type", DbType.String, SessionType.ToString());
            DateTime dTemp;
            if (HttpContext.Current != null && CoSettings.IsOnline)
            {
                CalriMex.CoUserSettings uSettings = new CalriMex.CoUserSettings();
                CalriMex.CoUserSettings.seTtings usetting = new CalriMex.CoUserSettings.seTtings();
                int UserId = Convert.ToInt32(HttpContext.Current.Session["userid"]);
                usetting = uSettings.getUserSetting(UserId);
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 0); //0  this party is saving from online WEB
                Db.AddInParameter(dbCmd, "@AssociationId", DbType.Int16, usetting.AssId);
                Db.AddInParameter(dbCmd, "@isTmpl", DbType.Boolean, CoSettings.IsTMPLApplicable);
            }
            else
            {
                Db.AddInParameter(dbCmd, "@SoftType", DbType.Int16, 1);
            }
            Db.AddInParameter(dbCmd, "@codeno", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@RefCodeNo", DbType.String, ClientCode);
            Db.AddInParameter(dbCmd, "@userid", DbType.Int32, Convert.ToInt32(iUserId));
            Db.AddInParameter(dbCmd, "@STATU", DbType.String, STATU);
            Db.AddInParameter(dbCmd, "@RSTATU", DbType.String, RSTATU);
            Db.AddInParameter(dbCmd, "@birthstr", DbType.String, Birth);
            // Dates at or before the 1800 cutoff, and any text that fails to parse, clear Birth.
            // Surviving text is sent as a string under DbType.DateTime.
            DateTime.TryParse(Birth, out  dTemp); 
            if (dTemp <= Convert.ToDateTime("02-Jan-1800"))
            {
                Birth = "";
            }
            if (Birth.Trim() != "")
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, Birth);
            }
            else
            {
                Db.AddInParameter(dbCmd, "@Birth", DbType.DateTime, null);
            }
            Db.AddInParameter(dbCmd, "@servicetaxregino", DbType.String, servicetaxregino);
            if (!string.IsNullOrEmpty(GrpInfo))
            {
                Db.AddInParameter(dbCmd, "@GRPNO", DbType.String, GrpInfo);
            }

            Db.AddInParameter(dbCmd, "@FRNAME", DbType.String, FRNAME.Replace("&", " And "));
            Db.AddInParameter(dbCmd, "@Prefix", DbType.String, Prefix);
            Db.AddInParameter(dbCmd, "@BPrefix", DbType.String, BPrefix);
            Db.AddInParameter(dbCmd, "@BusinessNm", DbType.String, BusinessNm);
            Db.AddInParameter(dbCmd, "@ADDCO", DbType.String, ADDCO);
            Db.AddInParameter(dbCmd, "@Name", DbType.String, FRNAME);
            Db.AddInParameter(dbCmd, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            // One module flag per SoftId, with the same cases as the other client saves.
            switch (SoftId)
            {
                case 1: //Income Tax
                    Db.AddInParameter(dbCmd, "@Tax", DbType.Boolean, true);
                    break;
                case 2://SoftTds
                    Db.AddInParameter(dbCmd, "@Tds", DbType.Boolean, true);
                    break;
                case 3://FBA
                    Db.AddInParameter(dbCmd, "@Bal", DbType.Boolean, true);
                    break;
                case 4:
                    Db.AddInParameter(dbCmd, "@Fbt", DbType.Boolean, true);
                    break;
                case 5:
                    Db.AddInParameter(dbCmd, "@Srv", DbType.Boolean, true);
                    break;
                case 6:
                    Db.AddInParameter(dbCmd, "@VAT", DbType.Boolean, true);
                    break;
                case 7:
                    Db.AddInParameter(dbCmd, "@CMA", DbType.Boolean, true);
                    break;
                case 9:
                    Db.AddInParameter(dbCmd, "@ROC", DbType.Boolean, true);
                    break;
                case 10:
                    Db.AddInParameter(dbCmd, "@frm", DbType.Boolean, true);
                    break;
                case 11:
                    Db.AddInParameter(dbCmd, "@Scn", DbType.Boolean, true);
                    break;
                case 16:
                    Db.AddInParameter(dbCmd, "@Gst", DbType.Boolean, true);
                    break;
            }

            Db.AddInParameter(dbCmd, "@Paccno", DbType.String, Paccno);
            Db.AddInParameter(dbCmd, "@Tan", DbType.String, Tan);
            Db.AddInParameter(dbCmd, "@VRN", DbType.String, VRN);
            Db.AddInParameter(dbCmd, "@CSTNO", DbType.String, CSTNO);
            Db.AddInParameter(dbCmd, "@Nature", DbType.String, Nature);
            Db.AddInParameter(dbCmd, "@Stvalu", DbType.String, Stvalu);
            Db.AddInParameter(dbCmd, "@NameRt", DbType.String, NameRt);
            Db.AddInParameter(dbCmd, "@FNameRt", DbType.String, FNameRt);
            Db.AddInParameter(dbCmd, "@Desig", DbType.String, Desig);
            Db.AddInParameter(dbCmd, "@signPanNo", DbType.String, signPanNo);
            //New Columns  COMPANY
            Db.AddInParameter(dbCmd, "@CIN", DbType.String, cin);
            Db.AddInParameter(dbCmd, "@gln", DbType.String, gln);
            Db.AddInParameter(dbCmd, "@Other_Cat", DbType.String, Other_Cat);
            Db.AddInParameter(dbCmd, "@Sections_25_licno", DbType.String, Sections_25_licno);
            Db.AddInParameter(dbCmd, "@Is_HavingShareCap", DbType.String, Is_HavingShareCap);
            Db.AddInParameter(dbCmd, "@Is_NotHavingShareCap", DbType.String, Is_NotHavingShareCap);
            Db.AddInParameter(dbCmd, "@Company_Type", DbType.Int16, Company_Type);
            Db.AddInParameter(dbCmd, "@reg_of_co", DbType.String, reg_of_co);
            Db.AddInParameter(dbCmd, "@Category", DbType.String, Category);
            Db.AddInParameter(dbCmd, "@sub_Cat", DbType.String, sub_Cat);
            if (_GSTIN.Trim() != "")
            {
                Db.AddInParameter(dbCmd, "@GSTIN", DbType.String, _GSTIN);
            }
            if (_AllSoftware)
            {
                Db.AddInParameter(dbCmd, "@AllSoftware", DbType.String, 1);
            }
            IDataReader iDataRead = null;
           iDataRead = PrideDorDb.ExecuteReader(Db, dbCmd);

            // Only a fresh insert returns the generated code; changes and corrections return
            // ClientCode as passed.
            if ((QryType == "Insert" && SessionType.ToString() == "") && iDataRead.Read())
            {
                ClientCode = Convert.ToString(iDataRead[0]);
            }
            iDataRead.Close();
            return ClientCode;
        }

        /// <summary>
        /// Same as the full overload, with an empty IFSC code.
        /// </summary>
        public void SaveBankDetail(string CodeNo, string sBankName, string sBankAddress, string sBankAccNo, bool ecs, string sBankType, string sBankMICR, string sCard, string sCardDis, string sCardNo)
        {
            SaveBankDetail(CodeNo, sBankName, sBankAddress, sBankAccNo, ecs, sBankType, sBankMICR, sCard, sCardDis, sCardNo, "");
        }
        /// <summary>
        /// Always inserts a bank record with country INDIA and the current user's association id
        /// from CoUserSettings.
        /// </summary>
        public void SaveBankDetail(string CodeNo, string sBankName, string sBankAddress, string sBankAccNo, bool ecs, string sBankType, string sBankMICR, string sCard, string sCardDis, string sCardNo,string IFSCCode)
        {
            // This local Db hides the instance field for the rest of the method, so the bank
            // insert does not use the constructor's connection.
            Database Db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
            DbCommand dbCmd = Db.GetStoredProcCommand("uspbank");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, "Insert");
            Db.AddInParameter(dbCmd, "@CodeNo", DbType.String, CodeNo);
            Db.AddInParameter(dbCmd, "@bank", DbType.String, sBankName);
            Db.AddInParameter(dbCmd, "@bankad", DbType.String, sBankAddress);
            Db.AddInParameter(dbCmd, "@bankno", DbType.String, sBankAccNo);
            // The bool is passed as is under DbType.Byte, so its conversion is left to the data
            // provider.
            Db.AddInParameter(dbCmd, "@ecs", DbType.Byte, ecs);
            Db.AddInParameter(dbCmd, "@banktype", DbType.String, sBankType);
            Db.AddInParameter(dbCmd, "@bankmicr", DbType.String, sBankMICR);
            Db.AddInParameter(dbCmd, "@card", DbType.String, sCard);
            Db.AddInParameter(dbCmd, "@cardis", DbType.String, sCardDis);
            Db.AddInParameter(dbCmd, "@cardno", DbType.String, sCardNo);
            Db.AddInParameter(dbCmd, "@IFSCCode", DbType.String, IFSCCode);
            Db.AddInParameter(dbCmd, "@country", DbType.String, "INDIA");
            Db.AddInParameter(dbCmd, "@cmsassid", DbType.Int32, CoUserSettings.UserAssociationId);
            PrideDorDb.ExecuteNonQuery(Db, dbCmd);  
            dbCmd.Dispose();
        }
        #endregion
        /// <summary>
        /// Same as the full overload, with an empty address title.
        /// </summary>
        public void SaveClientAddress(string QryType, string CodeNo, int addressId, int addresstyp, string flatno, string bunm, string hno, string street, string area, string postoffice, string city, string taluka, string district, string pin, int StateCode, string phone1, string phone2, string mobile, string fax, string mailid1, string mailid2, string webaddress, string StdCode, string PoliceStationName, string PoliceStationAdd, string Policecity, string Policestate, string Policepin, string country)
        {
            SaveClientAddress(QryType, CodeNo, addressId, addresstyp, "", flatno, bunm, hno, street, area, postoffice, city, taluka, district, pin, StateCode, phone1, phone2, mobile, fax, mailid1, mailid2, webaddress, StdCode, PoliceStationName, PoliceStationAdd, Policecity, Policestate, Policepin, country);
        }
        public void SaveClientAddress(string QryType, string CodeNo, int addressId, int addresstyp, string addresstitle,string flatno, string bunm, string hno, string street, string area, string postoffice, string city, string taluka, string district, string pin, int StateCode, string phone1, string phone2, string mobile, string fax, string mailid1, string mailid2, string webaddress, string StdCode, string PoliceStationName, string PoliceStationAdd, string Policecity, string Policestate, string Policepin, string country)
        {
            DbCommand dbCmd;
            bool Is_SameReadd;
            if (QryType == "InsertChange")
            {
                DbCommand dbCmd1 = Db.GetStoredProcCommand("Modifyaddress");
                // For Before insert selection
                Db.AddInParameter(dbCmd1, "@QryType", DbType.String, "TypeSelect");
                Db.AddInParameter(dbCmd1, "@addresstyp", DbType.Int32, addresstyp);
                Db.AddInParameter(dbCmd1, "@CodeNo", DbType.String, CodeNo);
                // A null scalar converts to 0, so a missing answer is treated as no existing
                // address of that type.
                int chk = Convert.ToInt32(PrideDorDb.ExecuteScalar(Db, dbCmd1));
                QryType = "Insert";
                if (chk > 0)
                {
                    SessionType = "Change";
                }
                else
                {
                    SessionType = "";
                }
            }
            else if (QryType == "Insert")
            {
                SessionType = "";
            }
            else
            {
                SessionType = "Correct";
            }
            // Built after the lookup, so the QryType it carries is the remapped one.
            dbCmd = Db.GetStoredProcCommand("Modifyaddress");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);
            Db.AddInParameter(dbCmd, "@Type", DbType.String, SessionType.ToString());
            Db.AddInParameter(dbCmd, "@CodeNo", DbType.String, CodeNo);
            Db.AddInParameter(dbCmd, "@addressId", DbType.Int32, addressId);
            Db.AddInParameter(dbCmd, "@cmsassid", DbType.Int32, CoUserSettings.UserAssociationId);

            Db.AddInParameter(dbCmd, "@AddrsTitle", DbType.String, addresstitle);
            Db.AddInParameter(dbCmd, "@addresstyp", DbType.Int32, addresstyp);
            // The address label comes from a second database round trip through AddressOf; the
            // nested ClientAddress saves send an empty string instead.
            Db.AddInParameter(dbCmd, "@addressof", DbType.String, AddressOf(addresstyp));
            Db.AddInParameter(dbCmd, "@flatno", DbType.String, flatno);
            Db.AddInParameter(dbCmd, "@bunm", DbType.String, bunm);
            Db.AddInParameter(dbCmd, "@hno", DbType.String, hno);
            Db.AddInParameter(dbCmd, "@street", DbType.String, street);
            Db.AddInParameter(dbCmd, "@area", DbType.String, area);
            Db.AddInParameter(dbCmd, "@postoffice", DbType.String, postoffice);
            Db.AddInParameter(dbCmd, "@city", DbType.String, city);
            Db.AddInParameter(dbCmd, "@taluka", DbType.String, taluka);
            Db.AddInParameter(dbCmd, "@district", DbType.String, district);
            Db.AddInParameter(dbCmd, "@pin", DbType.String, pin);
            // The state name is derived from StateCode through GetStateNameByCode rather than
            // taken from the caller, and both values are sent.
            Db.AddInParameter(dbCmd, "@state", DbType.String, new CalriMex.Function.Function().GetStateNameByCode(StateCode));
            Db.AddInParameter(dbCmd, "@StateCode", DbType.Int32, StateCode);
            Db.AddInParameter(dbCmd, "@phone1", DbType.String, phone1);
            Db.AddInParameter(dbCmd, "@phone2", DbType.String, phone2);
            Db.AddInParameter(dbCmd, "@mobile", DbType.String, mobile);
            Db.AddInParameter(dbCmd, "@fax", DbType.String, fax);
            Db.AddInParameter(dbCmd, "@mailid1", DbType.String, mailid1);
            Db.AddInParameter(dbCmd, "@mailid2", DbType.String, mailid2);
            Db.AddInParameter(dbCmd, "@webaddress", DbType.String, webaddress);
            Db.AddInParameter(dbCmd, "@STD", DbType.String, StdCode);
            Db.AddInParameter(dbCmd, "@PoliceStationName", DbType.String, PoliceStationName);
            Db.AddInParameter(dbCmd, "@PoliceStationAdd", DbType.String, PoliceStationAdd);
            Db.AddInParameter(dbCmd, "@Policecity", DbType.String, Policecity);
            Db.AddInParameter(dbCmd, "@Policestate", DbType.String, Policestate);
            Db.AddInParameter(dbCmd, "@Policepin", DbType.String, Policepin);
            Db.AddInParameter(dbCmd, "@country", DbType.String, country);
            //For GIT Changes
            Is_SameReadd = false;
            // This path always sends false; only the nested ClientAddress saves pass a
            // caller-supplied flag.
            Db.AddInParameter(dbCmd, "@Is_SameReadd", DbType.Boolean, Is_SameReadd); 
            PrideDorDb.ExecuteNonQuery(Db, dbCmd);
        }
        /// <summary>
        /// Asks Modifyaddress, with query AddressOf, for the label of an address type. A null
        /// result becomes an empty string through Convert.ToString.
        /// </summary>
        private string AddressOf(int addresstyp)
        {
            DbCommand dbCmd = Db.GetStoredProcCommand("Modifyaddress");
            Db.AddInParameter(dbCmd, "@QryType", DbType.String, "AddressOf");
            Db.AddInParameter(dbCmd, "@addresstyp", DbType.Int16, addresstyp);
            return Convert.ToString(PrideDorDb.ExecuteScalar(Db, dbCmd));
        }
        /// <summary>
        /// Edits the addresses of one client. The three-argument constructor loads an existing
        /// address into AddressDetail, the caller changes its fields, and SaveUpdateAddress writes
        /// it back. GetAddressList reads all of the client's addresses into the two public tables.
        /// It works without an outer ClientCreation, so its saves open their own connection.
        /// </summary>
        public class ClientAddress
        {
            /// <summary>
            /// Filled by the three-argument constructor. The two-argument constructor leaves it
            /// null, so it must be assigned before SaveUpdateAddress is called.
            /// </summary>
            public ClientAddressDetail AddressDetail;
            string CodeNo;
            int AddressType;
            int AddressId;
            
            /// <summary>
            /// Address type as loaded from the database, kept apart from AddressType so a save can
            /// tell whether the type was moved. It stays 0 when nothing was loaded.
            /// </summary>
            int OldAddressType;
            /// <summary>
            /// Set by GetAddressList from its first result table, which is also the table it
            /// returns.
            /// </summary>
            public DataTable tblPmAdd;
            /// <summary>
            /// Set by GetAddressList from its second result table.
            /// </summary>
            public DataTable tblPmNm;
            
            /// <summary>
            /// Leaves AddressId at 0, so a save through this instance is always an Insert.
            /// </summary>
            public ClientAddress(string _CodeNo, int _AddressType)
            {
                CodeNo = _CodeNo;
                AddressType = _AddressType;
            }
            
            /// <summary>
            /// An id above zero loads that address through query 102. An id of 0 or less keeps an
            /// empty AddressDetail whose strings are null and whose numbers are 0.
            /// </summary>
            public ClientAddress(string _CodeNo, int _AddressId, int _AddressType)
            {
                CodeNo = _CodeNo;
                AddressType = _AddressType;
                AddressId = _AddressId;
                AddressDetail = new ClientAddressDetail();
                if (AddressId > 0)
                {
                    dataConnSQL cnsql = new dataConnSQL();
                    DataSet dd = cnsql.FillDataset("usp_mst_AddressDetails", "@QryType~@codeno~@addressid~@addresstyp", new object[] { 102, CodeNo, AddressId, AddressType });
                    // When no row comes back, AddressDetail stays empty but AddressId keeps the
                    // given id, so a later save still takes a change path.
                    if (dd != null && dd.Tables.Count > 0 && dd.Tables[0].Rows.Count > 0)
                    {
                        DataRow dr = dd.Tables[0].Rows[0];
                        // TryParse leaves 0 for an empty or DBNull column, because DBNull turns
                        // into an empty string.
                        int.TryParse(dr["addressid"].ToString(), out AddressDetail.addressid);
                        int.TryParse(dr["addresstyp"].ToString(), out AddressDetail.addresstyp);
                        int.TryParse(dr["statecode"].ToString(), out AddressDetail.statecode);
                        // The loaded type goes into OldAddressType as well as AddressDetail, so
                        // SaveUpdateAddress can compare it with the requested AddressType.
                        int.TryParse(dr["addresstyp"].ToString(), out OldAddressType);
                        AddressDetail.codeno = dr["codeno"].ToString();
                        AddressDetail.flatno = dr["flatno"].ToString();
                        AddressDetail.bunm = dr["bunm"].ToString();
                        AddressDetail.hno = dr["hno"].ToString();
                        AddressDetail.street = dr["street"].ToString();
                        AddressDetail.area = dr["area"].ToString();
                        AddressDetail.postoffice = dr["postoffice"].ToString();
                        AddressDetail.city = dr["city"].ToString();
                        AddressDetail.taluka = dr["taluka"].ToString();
                        AddressDetail.district = dr["district"].ToString();
                        AddressDetail.pin = dr["pin"].ToString();
                        AddressDetail.phone1 = dr["phone1"].ToString();
                        AddressDetail.phone2 = dr["phone2"].ToString();
                        AddressDetail.mobile = dr["mobile"].ToString();
                        AddressDetail.mobile2 = dr["mobile2"].ToString();
                        AddressDetail.isdcode = dr["isdcode"].ToString();
                        AddressDetail.fax = dr["fax"].ToString();
                        AddressDetail.mailid1 = dr["mailid1"].ToString();
                        AddressDetail.mailid2 = dr["mailid2"].ToString();
                        AddressDetail.webaddress = dr["webaddress"].ToString();
                        AddressDetail.stdcode = dr["stdcode"].ToString();
                        AddressDetail.policestationname = dr["policestationname"].ToString();
                        AddressDetail.policestationadd = dr["policestationadd"].ToString();
                        AddressDetail.policecity = dr["policecity"].ToString();
                        AddressDetail.policestate = dr["policestate"].ToString();
                        AddressDetail.policepin = dr["policepin"].ToString();
                        AddressDetail.country = dr["country"].ToString();
                        AddressDetail.addrstitle = dr["addrstitle"].ToString();//proxy
                        // bool.TryParse accepts only True or False text, which is what a bit
                        // column gives. A stored 1 or an empty value reads as false.
                        bool.TryParse(dr["is_samereadd"].ToString(), out AddressDetail.is_samereadd);
                    }
                }

            }
            /// <summary>
            /// Runs query 101 for the client and expects at least two tables whenever any come
            /// back: the second goes to tblPmNm, and the first goes to tblPmAdd and is returned.
            /// Null comes back only when there is no result at all.
            /// </summary>
            public DataTable GetAddressList()
            {
                dataConnSQL cnsql = new dataConnSQL();
                DataSet dd = cnsql.FillDataset("usp_mst_AddressDetails", "@QryType~@codeno", new object[] { 101, CodeNo });
                if (dd != null && dd.Tables.Count > 0)
                {
                    tblPmNm = dd.Tables[1];
                    tblPmAdd = dd.Tables[0];
                    return  dd.Tables[0];
                }

                return null;
            }
            
            public bool SaveUpdateAddress()
            {
                string QryType = "Insert";
                string SessionType = "";
                if (AddressId > 0)
                {
                    QryType = "Change";
                    SessionType = "Change";
                    if (OldAddressType != AddressType)
                    {
                        QryType = "InsertDelete";
                        SessionType = "ChangeDelete";
                    }
                }
                // The type sent is the constructor's AddressType, not AddressDetail.addresstyp.
                // The state code, mobile2, isdcode and is_samereadd all come from AddressDetail.
                SaveClientAddress(QryType, SessionType, CodeNo, AddressId, AddressType, AddressDetail.addrstitle, AddressDetail.flatno, AddressDetail.bunm, AddressDetail.hno, AddressDetail.street, AddressDetail.area, AddressDetail.postoffice, AddressDetail.city, AddressDetail.taluka, AddressDetail.district, AddressDetail.pin, AddressDetail.statecode, AddressDetail.phone1, AddressDetail.phone2, AddressDetail.mobile, AddressDetail.fax, AddressDetail.mailid1, AddressDetail.mailid2, AddressDetail.webaddress, AddressDetail.stdcode, AddressDetail.policestationname, AddressDetail.policestationadd, AddressDetail.policecity, AddressDetail.policestate, AddressDetail.policepin, AddressDetail.country, AddressDetail.is_samereadd, AddressDetail.mobile2, AddressDetail.isdcode);
                return true;
            }
          
            /// <summary>
            /// Overload that sends empty mobile2 and isdcode.
            /// </summary>
            public void SaveClientAddress(string QryType, string SessionType, string CodeNo, int addressId, int addresstyp, string addresstitle, string flatno, string bunm, string hno, string street, string area, string postoffice, string city, string taluka, string district, string pin, int StateCode, string phone1, string phone2, string mobile, string fax, string mailid1, string mailid2, string webaddress, string StdCode, string PoliceStationName, string PoliceStationAdd, string Policecity, string Policestate, string Policepin, string country, bool is_samereadd)
            {
                SaveClientAddress(QryType, SessionType, CodeNo, addressId, addresstyp, addresstitle, flatno, bunm, hno, street, area, postoffice, city, taluka, district, pin, StateCode, phone1, phone2, mobile, fax, mailid1, mailid2, webaddress, StdCode, PoliceStationName, PoliceStationAdd, Policecity, Policestate, Policepin, country, is_samereadd, "", "");
            }
            /// <summary>
            /// Overload that sends an empty isdcode.
            /// </summary>
            public void SaveClientAddress(string QryType, string SessionType, string CodeNo, int addressId, int addresstyp, string addresstitle, string flatno, string bunm, string hno, string street, string area, string postoffice, string city, string taluka, string district, string pin, int StateCode, string phone1, string phone2, string mobile, string fax, string mailid1, string mailid2, string webaddress, string StdCode, string PoliceStationName, string PoliceStationAdd, string Policecity, string Policestate, string Policepin, string country, bool is_samereadd,string mobile2)
            {
                SaveClientAddress(QryType, SessionType, CodeNo, addressId, addresstyp, addresstitle, flatno, bunm, hno, street, area, postoffice, city, taluka, district, pin, StateCode, phone1, phone2, mobile, fax, mailid1, mailid2, webaddress, StdCode, PoliceStationName, PoliceStationAdd, Policecity, Policestate, Policepin, country, is_samereadd, mobile2, "");
            }
            public void SaveClientAddress(string QryType, string SessionType, string CodeNo, int addressId, int addresstyp, string addresstitle, string flatno, string bunm, string hno, string street, string area, string postoffice, string city, string taluka, string district, string pin, int StateCode, string phone1, string phone2, string mobile, string fax, string mailid1, string mailid2, string webaddress, string StdCode, string PoliceStationName, string PoliceStationAdd, string Policecity, string Policestate, string Policepin, string country, bool is_samereadd,string mobile2,string isdcode)
            {
                // Opens a fresh connection, because a nested class has no outer ClientCreation
                // instance whose Db field it could use.
                Database Db=new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
                DbCommand dbCmd;
                dbCmd = Db.GetStoredProcCommand("Modifyaddress");
                Db.AddInParameter(dbCmd, "@QryType", DbType.String, QryType);
                Db.AddInParameter(dbCmd, "@Type", DbType.String, SessionType.ToString());
                Db.AddInParameter(dbCmd, "@CodeNo", DbType.String, CodeNo);
                Db.AddInParameter(dbCmd, "@addressId", DbType.Int32, addressId);

                Db.AddInParameter(dbCmd, "@AddrsTitle", DbType.String, addresstitle);
                Db.AddInParameter(dbCmd, "@cmsassid", DbType.Int32, CoUserSettings.UserAssociationId);
                Db.AddInParameter(dbCmd, "@addresstyp", DbType.Int32, addresstyp);
                Db.AddInParameter(dbCmd, "@addressof", DbType.String, "");
                Db.AddInParameter(dbCmd, "@flatno", DbType.String, flatno);
                Db.AddInParameter(dbCmd, "@bunm", DbType.String, bunm);
                Db.AddInParameter(dbCmd, "@hno", DbType.String, hno);
                Db.AddInParameter(dbCmd, "@street", DbType.String, street);
                Db.AddInParameter(dbCmd, "@area", DbType.String, area);
                Db.AddInParameter(dbCmd, "@postoffice", DbType.String, postoffice);
                Db.AddInParameter(dbCmd, "@city", DbType.String, city);
                Db.AddInParameter(dbCmd, "@taluka", DbType.String, taluka);
                Db.AddInParameter(dbCmd, "@district", DbType.String, district);
                Db.AddInParameter(dbCmd, "@pin", DbType.String, pin);
                Db.AddInParameter(dbCmd, "@state", DbType.String, new CalriMex.Function.Function().GetStateNameByCode(StateCode));
                Db.AddInParameter(dbCmd, "@StateCode", DbType.Int32, StateCode);
                Db.AddInParameter(dbCmd, "@phone1", DbType.String, phone1);
                Db.AddInParameter(dbCmd, "@phone2", DbType.String, phone2);
                Db.AddInParameter(dbCmd, "@mobile", DbType.String, mobile);
                Db.AddInParameter(dbCmd, "@mobile2", DbType.String, mobile2);
                Db.AddInParameter(dbCmd, "@fax", DbType.String, fax);
                Db.AddInParameter(dbCmd, "@mailid1", DbType.String, mailid1);
                Db.AddInParameter(dbCmd, "@mailid2", DbType.String, mailid2);
                Db.AddInParameter(dbCmd, "@isdcode", DbType.String, isdcode);
                Db.AddInParameter(dbCmd, "@webaddress", DbType.String, webaddress);
                Db.AddInParameter(dbCmd, "@STD", DbType.String, StdCode);
                Db.AddInParameter(dbCmd, "@PoliceStationName", DbType.String, PoliceStationName);
                Db.AddInParameter(dbCmd, "@PoliceStationAdd", DbType.String, PoliceStationAdd);
                Db.AddInParameter(dbCmd, "@Policecity", DbType.String, Policecity);
                Db.AddInParameter(dbCmd, "@Policestate", DbType.String, Policestate);
                Db.AddInParameter(dbCmd, "@Policepin", DbType.String, Policepin);
                Db.AddInParameter(dbCmd, "@country", DbType.String, country);
                Db.AddInParameter(dbCmd, "@Is_SameReadd", DbType.Boolean, is_samereadd);
                PrideDorDb.ExecuteNonQuery(Db, dbCmd);
            }
            /// <summary>
            /// Field bag mirroring the columns the loading constructor reads. Each string holds the
            /// column's text, and each number or flag falls back to 0 or false when it does not
            /// parse.
            /// </summary>
            public class ClientAddressDetail
            {
                public int addressid;
                public int addresstyp;
                public int statecode;
                public string codeno;
                public string flatno;
                public string bunm;
                public string hno;
                public string street;
                public string area;
                public string postoffice;
                public string city;
                public string taluka;
                public string district;
                public string pin;
                public string phone1;
                public string phone2;
                public string mobile;
                public string mobile2;
                public string isdcode;
                public string fax;
                public string mailid1;
                public string mailid2;
                public string webaddress;
                public string stdcode;
                public string policestationname;
                public string policestationadd;
                public string policecity;
                public string policestate;
                public string policepin;
                public string country;
                public string addrstitle;
                public bool is_samereadd;
            }
        }
    }
}
