/*
 * Reads party records from the listemp table of a local MySQL database named at construction and
 * returns them as ADO.NET tables. The constructor opens one connection that both queries reuse, so
 * queries must run before Dispose closes it. Most text columns are stored encoded: each query
 * drops a column's last character and passes the rest to MySQL DECODE with a fixed key.
 * GetPartiesList gives a summary row per party and GetPartyData gives every field for one code.
 */
using System;
using System.Linq;
using System.Data;
using MySql.Data.MySqlClient;
using System.Data.OleDb;

namespace ImportSoftwareData
{
    public class ImportKDKZenVat : IDisposable
    {
       /// <summary>
       /// Shared by both queries; Dispose closes it and sets it back to null.
       /// </summary>
       private MySqlConnection conSql = null;

       private string Query;
       
       public ImportKDKZenVat(string DatabaseName)
        {
            MakeConnection(DatabaseName);
        }

       public void Dispose()
       {
           if (conSql != null)
           {
               conSql.Close();
               conSql.Dispose();
               conSql = null;
           }
       }

        private void MakeConnection(string DataBaseName)
        {
            // Builds a new connection only when none exists or the current one reports Closed,
            // comparing the state by its enum name.
            if (conSql == null || conSql.State.ToString() == "Closed")
            {
                string connectionStr = "Database=" + DataBaseName + ";Data Source=localhost;password=;User ID=root";
                conSql = new MySqlConnection(connectionStr);
                conSql.Open();
            }
        }

       public DataTable GetPartiesList()
       {
           // For a stored vName of 8 characters, LEFT keeps the first 7 for DECODE. Name and
           // Address join their parts with single spaces, and MySQL CONCAT yields NULL for the
           // whole value if any part is NULL.
           MySqlDataReader oData = new MySqlCommand("select vCodeNo as IdName,concat(vtitle,' ',Decode(left(vName,length(vName)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vmidName,length(vmidName)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vLastname,length(vlastName)-1),'DECODE_KEY_PLACEHOLDER')) as Name,Decode(left(vPan,length(vPan)-1),'DECODE_KEY_PLACEHOLDER') as PAN,CONCAT(Decode(left(vHouseNo,length(vHouseNo)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vHouseName,length(vHouseName)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vStreet,length(vStreet)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vArea,length(vArea)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vCity,length(vCity)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vState,length(vState)-1),'DECODE_KEY_PLACEHOLDER') ,' ',Decode(left(vPin,length(vPin)-1),'DECODE_KEY_PLACEHOLDER')) as Address, vTin from listemp", conSql).ExecuteReader();
           DataTable oTable = new DataTable();
           oTable.Load(oData);
           return oTable;
       }

       public DataSet GetPartyData(string Code_No)
       {
           DataSet DS = new DataSet();
           // vStatus is the constant '01' on every row; vTitle, vTitle1, vTitle2, vSex,
           // vMaritalStat, vResiStatus, vOfficeName and vTin are returned undecoded.
           MySqlCommand oCmd = new MySqlCommand("select vCodeNo,'01' vStatus,vTitle,Decode(left(vName,length(vName)-1),'DECODE_KEY_PLACEHOLDER') vName,Decode(left(vMidName,length(vMidName)-1),'DECODE_KEY_PLACEHOLDER') vMidName,Decode(left(vLastName,length(vLastName)-1),'DECODE_KEY_PLACEHOLDER') vLastName,vTitle2,Decode(left(vSignPerson,length(vSignPerson)-1),'DECODE_KEY_PLACEHOLDER') as vSignPerson,vTitle1,Decode(left(vFather,length(vFather)-1),'DECODE_KEY_PLACEHOLDER') vFather,vSex,vMaritalStat,Decode(left(vDob,length(vDob)-1),'DECODE_KEY_PLACEHOLDER') vDob,vResiStatus,vOfficeName,Decode(left(vHouseno,length(vHouseno)-1),'DECODE_KEY_PLACEHOLDER') vHouseno,Decode(left(vHousename,length(vHousename)-1),'DECODE_KEY_PLACEHOLDER') vHousename,Decode(left(vStreet,length(vStreet)-1),'DECODE_KEY_PLACEHOLDER') vStreet,Decode(left(vArea,length(vArea)-1),'DECODE_KEY_PLACEHOLDER') vArea,Decode(left(vCity,length(vCity)-1),'DECODE_KEY_PLACEHOLDER') vCity,Decode(left(vState,length(vState)-1),'DECODE_KEY_PLACEHOLDER') vState,Decode(left(vPin,length(vPin)-1),'DECODE_KEY_PLACEHOLDER') vPin,Decode(left(vStdCode,length(vStdCode)-1),'DECODE_KEY_PLACEHOLDER') vStdCode,Decode(left(vPhone,length(vPhone)-1),'DECODE_KEY_PLACEHOLDER') vPhone,Decode(left(vMobile,length(vMobile)-1),'DECODE_KEY_PLACEHOLDER') vMobile,Decode(left(vFax,length(vFax)-1),'DECODE_KEY_PLACEHOLDER') vFax,Decode(left(vEmail,length(vEmail)-1),'DECODE_KEY_PLACEHOLDER') vEmail,Decode(left(vPan,length(vPan)-1),'DECODE_KEY_PLACEHOLDER') vPan,vTin from listemp where vCodeNo=@CodeNo", conSql);
           // A null code binds as an empty string, so only rows with an empty vCodeNo match.
           oCmd.Parameters.AddWithValue("@CodeNo", Code_No ?? "");
           MySqlDataReader oData = oCmd.ExecuteReader();
           DataTable oTable = new DataTable();
           oTable.Load(oData);
           // Closing the reader frees the shared connection for the next command.
           oData.Close(); oData.Dispose();
           DS.Tables.Add(oTable);
           return DS;
       }
    }
}
