/*
 * Stores a tax client's name details and permanent residence address through two stored procedures
 * on one database, and reads a client's tax record back. TaxClientSave first runs UspTaxForm16
 * with query type "UpdateTaxClient" for the name portion and disposes that command. It then builds
 * and runs uspModifyTaxFrm16add with "Insert" for the address, and only that second call's
 * affected-row count decides the returned Boolean. Both methods take their Database from the
 * shared Function helper and execute through PrideDorDb. Saving writes "Change" into the session
 * entry "Type", so it needs a current HTTP request with session state.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;

using Microsoft.Practices.EnterpriseLibrary.Data;

using CalriMex.Function;


namespace CalriMex.AddTaxClient
{
    public class AddTaxClient
    {
        /// <summary>
        /// Kept for the object's lifetime; every method call asks it again for a Database with the
        /// arguments (0, 0) instead of keeping one.
        /// </summary>
        CalriMex.Function.Function Fun = new Function.Function();


        #region SaveTaxClient code is used when add new client and to modifiy existing client
        /// <summary>
        /// Save the tax client.
        /// We save the name and address data of the client
        /// </summary>
        public Boolean TaxClientSave(string ClntCodeNo, string FName, string MName, string LName,
                                        string DOB, string ffrname, string fmdname, string fltname, string Sex, string businessnm,
                                        string desig, string paccno,
                                        string bunm, string hno, string street, string area, string city, string state, int StateCode, string pin, string email,
                                        int Save_Update, int UserId, int AddressId, int ClientNmId, string Ward, string Wardno, string range)
        {

            // One Database serves both commands; if the name call throws, the address command is
            // never built, while a failure in the address call comes after the name call has
            // already been executed.
            Database db = Fun.GetDatabaseConnection(0, 0);

            // Save client name portion

            DbCommand dcmdT = db.GetStoredProcCommand("UspTaxForm16");

            db.AddInParameter(dcmdT, "@QryType", DbType.String, "UpdateTaxClient");
            // The change date goes as text in day/month/year order, not as a DbType.DateTime, so
            // the fifth of March is sent as "05/03/" followed by the four-digit year; the entry
            // date further down uses the same format.
            db.AddInParameter(dcmdT, "@changedt", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));
            db.AddInParameter(dcmdT, "@nameid", DbType.Int32, ClientNmId);
            db.AddInParameter(dcmdT, "@ClntCode", DbType.String, ClntCodeNo);

            // The client code is sent twice, so @RefCodeNo always equals @ClntCode.
            db.AddInParameter(dcmdT, "@RefCodeNo", DbType.String, ClntCodeNo);
            db.AddInParameter(dcmdT, "@userid", DbType.Int32, UserId);

            db.AddInParameter(dcmdT, "@sex", DbType.String, Sex);
            // Every save sends the fixed status values "01" and "Y", whatever the client's
            // existing state.
            db.AddInParameter(dcmdT, "@STATU", DbType.String, "01");
            db.AddInParameter(dcmdT, "@RSTATU", DbType.String, "Y");
            // Only null skips parsing; an empty or non-date string makes Convert.ToDateTime throw
            // FormatException before anything is executed, and the text is read in the current
            // culture's date order.
            if (DOB != null)
                db.AddInParameter(dcmdT, "@Birth", DbType.DateTime, Convert.ToDateTime(DOB));
            else
                db.AddInParameter(dcmdT, "@Birth", DbType.DateTime, null);

            // Fields this form does not collect are sent as empty strings rather than omitted,
            // here and in the address command.
            db.AddInParameter(dcmdT, "@PassportNo", DbType.String, "");

            db.AddInParameter(dcmdT, "@FRNAME", DbType.String, FName);
            db.AddInParameter(dcmdT, "@MDNAME", DbType.String, MName);
            db.AddInParameter(dcmdT, "@LTNAME", DbType.String, LName);

            db.AddInParameter(dcmdT, "@ffrname", DbType.String, ffrname);
            db.AddInParameter(dcmdT, "@fmdname", DbType.String, fmdname);
            db.AddInParameter(dcmdT, "@fltname", DbType.String, fltname);
           
            db.AddInParameter(dcmdT, "@BusinessNm", DbType.String, businessnm);
            // The full name is the three parts joined by single spaces, so an empty middle name
            // gives a double space: "A", "", "B" becomes "A  B"; a null part is treated as empty
            // by the concatenation.
            db.AddInParameter(dcmdT, "@Name", DbType.String, FName + " " + MName + " " + LName);

            // The f-prefixed parts are joined the same way into @fName.
            db.AddInParameter(dcmdT, "@fName", DbType.String, ffrname + " " + fmdname + " " + fltname);
            db.AddInParameter(dcmdT, "@ward", DbType.String, Ward);
            db.AddInParameter(dcmdT, "@wdno", DbType.String, Wardno);
            db.AddInParameter(dcmdT, "@range", DbType.String, range);
            db.AddInParameter(dcmdT, "@Paccno", DbType.String, paccno);

            db.AddInParameter(dcmdT, "@Tan", DbType.String, "");
            db.AddInParameter(dcmdT, "@VRN", DbType.String, "");
            db.AddInParameter(dcmdT, "@CSTNO", DbType.String, "");
            db.AddInParameter(dcmdT, "@Nature", DbType.String, "");
            db.AddInParameter(dcmdT, "@Stvalu", DbType.String, "");
            db.AddInParameter(dcmdT, "@NameRt", DbType.String, "");
            db.AddInParameter(dcmdT, "@FNameRt", DbType.String, "");
            db.AddInParameter(dcmdT, "@Desig", DbType.String, desig);
            db.AddInParameter(dcmdT, "@DIN", DbType.String, "");
            db.AddInParameter(dcmdT, "@Voter_id", DbType.String, "");
            db.AddInParameter(dcmdT, "@Nationality", DbType.String, "");

            db.AddInParameter(dcmdT, "@Occupation", DbType.String, "");
            db.AddInParameter(dcmdT, "@Qualification", DbType.String, "");
            db.AddInParameter(dcmdT, "@OtherInfo", DbType.String, "");
            db.AddInParameter(dcmdT, "@entrydate", DbType.String, DateTime.Today.ToString("dd/MM/yyyy"));

            // The row count of this call is discarded; the method's result depends only on the
            // address call.
            PrideDorDb.ExecuteNonQuery(db, dcmdT);
            dcmdT.Dispose();


            // Save client address portion


            dcmdT = db.GetStoredProcCommand("uspModifyTaxFrm16add");
            // "Insert" is sent on every save, together with the caller's AddressId.
            db.AddInParameter(dcmdT, "@QryType", DbType.String, "Insert");

            // Overwrites the user's session entry "Type" and reads it straight back, so @Type is
            // always "Change"; outside a request HttpContext.Current is null, and without session
            // state Session is null, and either case throws NullReferenceException here.
            System.Web.HttpContext.Current.Session["Type"] = "Change";

            db.AddInParameter(dcmdT, "@Type", DbType.String, System.Web.HttpContext.Current.Session["Type"].ToString());
            
            db.AddInParameter(dcmdT, "@CodeNo", DbType.String, ClntCodeNo);
            
            db.AddInParameter(dcmdT, "@addressId", DbType.Int32, AddressId);

            db.AddInParameter(dcmdT, "@addresstyp", DbType.Int32, 7);
            
            db.AddInParameter(dcmdT, "@addressof", DbType.String, "Permanent Residence Address");
            
            // The caller's hno value is sent as @flatno, while @hno itself is always empty.
            db.AddInParameter(dcmdT, "@flatno", DbType.String, hno);
            db.AddInParameter(dcmdT, "@bunm", DbType.String, bunm);
            db.AddInParameter(dcmdT, "@hno", DbType.String, "");
            db.AddInParameter(dcmdT, "@street", DbType.String, street);
            db.AddInParameter(dcmdT, "@area", DbType.String, area);
            db.AddInParameter(dcmdT, "@postoffice", DbType.String, "");
            db.AddInParameter(dcmdT, "@city", DbType.String, city);
            db.AddInParameter(dcmdT, "@taluka", DbType.String, "");
            db.AddInParameter(dcmdT, "@district", DbType.String, "");
            db.AddInParameter(dcmdT, "@pin", DbType.String, pin);
            db.AddInParameter(dcmdT, "@state", DbType.String, state);
            db.AddInParameter(dcmdT, "@StateCode", DbType.Int32, StateCode);
            db.AddInParameter(dcmdT, "@phone1", DbType.String, "");
            db.AddInParameter(dcmdT, "@phone2", DbType.String, "");
            db.AddInParameter(dcmdT, "@mobile", DbType.String, "");
            db.AddInParameter(dcmdT, "@fax", DbType.String, "");
            db.AddInParameter(dcmdT, "@mailid1", DbType.String, email);
            db.AddInParameter(dcmdT, "@mailid2", DbType.String, "");
            db.AddInParameter(dcmdT, "@webaddress", DbType.String, "");
            db.AddInParameter(dcmdT, "@STD", DbType.String, "");
            db.AddInParameter(dcmdT, "@PoliceStationName", DbType.String, "");
            db.AddInParameter(dcmdT, "@PoliceStationAdd", DbType.String, "");
            db.AddInParameter(dcmdT, "@Policecity", DbType.String, "");
            db.AddInParameter(dcmdT, "@Policestate", DbType.String, "");
            db.AddInParameter(dcmdT, "@Policepin", DbType.String, "");

            db.AddInParameter(dcmdT, "@country", DbType.String, "");
            db.AddInParameter(dcmdT, "@Is_SameReadd", DbType.Boolean, false);

            // True only for a positive affected-row count; zero or a negative count returns false.
            if (PrideDorDb.ExecuteNonQuery(db, dcmdT) > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Runs UspIndividual with query type "GetClientTAX" for the given code and hands back the
        /// reader unread, so the caller is responsible for reading and disposing it.
        /// </summary>
        public IDataReader LoadTaxClient(string ClientCode)
        {
            Database db = Fun.GetDatabaseConnection(0, 0);
            DbCommand dcmd = db.GetStoredProcCommand("UspIndividual");

            db.AddInParameter(dcmd, "QryType", DbType.String, "GetClientTAX");
            db.AddInParameter(dcmd, "@CodeNo", DbType.String, ClientCode);


            return PrideDorDb.ExecuteReader(db, dcmd);
        }


        #endregion


    }
}
