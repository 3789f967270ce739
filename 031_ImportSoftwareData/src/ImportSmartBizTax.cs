/*
 * Reads assessee data from the .DBF tables in a folder through the inherited MakeVFPConnection
 * helper. GetDataList requires assessee.DBF and returns trimmed IdName, Name, PAN and Address for
 * every assessee. GetPartyData returns one assessee's detail, with bank fields from a left join on
 * subcode. Each call opens oleCon and closes it after filling.
 */
using System;
using System.IO;
using System.Data.OleDb;
using System.Data;

namespace ImportSoftwareData
{
    public class ImportSmartBizTAX : ImportCommonTDS
    {
        protected OleDbConnection oleCon;
        protected string sFolderPath;
        public string sError;
        public ImportSmartBizTAX(string FolderPath)
        {
            if (!FolderPath.EndsWith("\\"))
                FolderPath += "\\";
            sFolderPath = FolderPath;
        }

        public DataTable GetDataList()
        {
            string sFile1 = sFolderPath + "assessee.DBF";
            if (!File.Exists(sFile1))
            {
                sError = "Data File Not Found: " + sFile1;
                return null;
            }
            sError = "";
            MakeVFPConnection(ref oleCon, sFolderPath);
            OleDbCommand oleCmd = new OleDbCommand();
            oleCmd.Connection = oleCon;
            // Address parts are trimmed and joined with no separator between them.
            oleCmd.CommandText = "select usercode IdName,alltrim(Name) Name,ALLTRIM(PAN) PAN, ALLTRIM(add1) + ALLTRIM(add2) + ALLTRIM(add3)+ALLTRIM(add4)+ALLTRIM(City) as Address from assessee";
            OleDbDataAdapter oleDa = new OleDbDataAdapter(oleCmd);
            DataSet oleDs = new DataSet();
            oleDa.Fill(oleDs, "assessee");
            oleCon.Close();
            return oleDs.Tables[0];
        }
        public DataTable GetPartyData( string Code_No, string PanNo)
        {
            MakeVFPConnection(ref oleCon, sFolderPath);
            OleDbCommand oleCmd = new OleDbCommand();
            oleCmd.Connection = oleCon;
            oleCmd.CommandText = "select ward,Name,Father,Veri,DOB,Add1,Add2,Add3,Add4,City,State,TAN,PIN,Mobile,PhoneO,PhoneO2,bank.bankname,branch,bank.bankac,type,bank.BankCode,Fax,eMail,PAN,MF,ECS,Nature from assessee left join bank on assessee.subcode=bank.subcode where assessee.usercode=?";
            // OLE DB binds ? by position, so usercode must be added before the optional PAN value.
            // Code_No and PanNo must not be null because Trim is called on them.
            oleCmd.Parameters.AddWithValue("usercode", Code_No.Trim());
            // A blank PanNo leaves the match on usercode alone.
            if (PanNo.Trim() != "")
            {
                oleCmd.CommandText += " and ALLTRIM(PAN)=?";
                oleCmd.Parameters.AddWithValue("pan", PanNo.Trim());
            }
            OleDbDataAdapter oleDa = new OleDbDataAdapter(oleCmd);
            DataSet oleDs = new DataSet();
            oleDa.Fill(oleDs, "assessee");

            oleCon.Close();
            return oleDs.Tables[0];
        }

    }
}
