using MySql.Data.MySqlClient;
using System;
using System.Collections.Specialized;
using System.Data;

namespace ImportSoftwareData
{

    public class ImportGeniusTaxData : ImportCommonTDS
    {
        private MySqlConnection conSql;
        private DataTable TblLoginDetails = new DataTable();


        public static DataTable DataConsolidate = new DataTable();
        public static DataTable TblBankDetails = new DataTable();
        public static Boolean IsOwnr = false;
        private string _DatabaseName = "";
        public ImportGeniusTaxData(string DatabaseName)
        {
            _DatabaseName = DatabaseName;
        }

        private void MakeConnection(string DataBaseName)
        {
            MakeSqlConnection(ref conSql, DataBaseName);            
        }

        private void CloseConnection()
        {
            if (conSql != null)
            {
                if(conSql.State != System.Data.ConnectionState.Closed)
                {
                    conSql.Close();
                }               
            }
        }
  
        public DataTable GetPartiesList()
        {
            return GetPartiesListNew();
        }

        public DataTable GetPartiesListNew()
        {
            MakeConnection(_DatabaseName);

            MySqlDataReader dr;
            MySqlCommand sCmd;
            sCmd = new MySqlCommand("select main_info1.*,tempcltbl.Stat from main_info1 inner join tempcltbl on main_info1.Code_No=tempcltbl.CodeNo", conSql);
            dr = sCmd.ExecuteReader();
            DataTable dtMain = new DataTable();
            dtMain.Load(dr);
            dr = null;

            sCmd = new MySqlCommand("select * from owner1", conSql);
            dr = sCmd.ExecuteReader();
            DataTable dtOwner = new DataTable();
            dtOwner.Load(dr);

            sCmd = new MySqlCommand("select * from bank_details where Yr=0", conSql);
            dr = sCmd.ExecuteReader();
            TblBankDetails.Clear();
            TblBankDetails.Load(dr);

            DataSet dst = new DataSet();
            dst.Tables.Add(dtMain);
            dst.Tables.Add(dtOwner);
            DataConsolidate = SetTables(dst, "Main", "owner");

            NameValueCollection Cln = new NameValueCollection();
            sCmd = new MySqlCommand("select Code_No,LoginBelvanex from onlinereginfo", conSql);
            dr = sCmd.ExecuteReader();
            TblLoginDetails.Load(dr);
            for (int i = 0; i < TblLoginDetails.Rows.Count; i++)
            {
                string CodeNo = TblLoginDetails.Rows[i]["Code_No"].ToString();
                if (Cln[CodeNo] == null)
                {
                    Cln.Add(TblLoginDetails.Rows[i]["Code_No"].ToString(), TblLoginDetails.Rows[i]["LoginBelvanex"].ToString());
                }
            }
            DataConsolidate.Columns.Add("ITDPassword");
            for (int i = 0; i < DataConsolidate.Rows.Count; i++)
            {
                DataConsolidate.Rows[i]["ITDPassword"] = Cln[DataConsolidate.Rows[i]["PartyId"].ToString()];
            }


            DataTable PartyList = DataConsolidate.Copy();            
            PartyList.Columns["PartyId"].ColumnName = "Code_no";

            for (int i = 0; i < PartyList.Columns.Count; i++)
            {
                string Caption = PartyList.Columns[i].ColumnName;
                if (Caption != "Code_no" && Caption != "fullname" && Caption != "Pan" && Caption != "FullAddress" && Caption != "ITDPassword" && Caption != "FromTable")
                {
                    PartyList.Columns.Remove(Caption);
                    i--;
                }
            }
            PartyList.Columns["Code_no"].SetOrdinal(0);
            PartyList.Columns["fullname"].SetOrdinal(1);
            PartyList.Columns["Pan"].SetOrdinal(2);
            PartyList.Columns["FullAddress"].SetOrdinal(3);
            PartyList.Columns["ITDPassword"].SetOrdinal(4);
            PartyList.AcceptChanges();

            CloseConnection();
            return PartyList;
        }

        private DataTable SetTables(DataSet DtTblSet, string Cap1, string Cap2)
        {

            int k = 0;
            for (k = 0; k < DtTblSet.Tables[0].Columns.Count; k++)
            {
                DtTblSet.Tables[0].Columns[k].ColumnName = Cap1 + DtTblSet.Tables[0].Columns[k].ColumnName.ToString();
            }

            k = 0;
            for (k = 0; k < DtTblSet.Tables[1].Columns.Count; k++)
            {
                DtTblSet.Tables[1].Columns[k].ColumnName = Cap2 + DtTblSet.Tables[1].Columns[k].ColumnName.ToString();
            }

            DataTable DtTblNew = new DataTable();
            k = 0;
            for (k = 0; k < DtTblSet.Tables[0].Columns.Count; k++)
            {
                DtTblNew.Columns.Add(DtTblSet.Tables[0].Columns[k].ColumnName.ToString());
            }
            for (int p = 0; p < DtTblSet.Tables[1].Columns.Count; p++)
            {
                DtTblNew.Columns.Add(DtTblSet.Tables[1].Columns[p].ColumnName.ToString());
            }

            DtTblNew.Columns.Add("fullname");
            DtTblNew.Columns.Add("Pan");
            DtTblNew.Columns.Add("FullAddress");
            DtTblNew.Columns.Add("FromTable");
            DtTblNew.Columns.Add("PartyId");

            k = 0;
            for (k = 0; k < DtTblSet.Tables[0].Rows.Count; k++)
            {
                DataRow drw;
                drw = DtTblNew.NewRow();
                for (int i = 0; i < DtTblSet.Tables[0].Columns.Count; i++)
                {
                    drw[DtTblSet.Tables[0].Columns[i].ColumnName] = Convert.ToString(DtTblSet.Tables[0].Rows[k][i]);
                }
                drw["fullname"] = DtTblSet.Tables[0].Rows[k]["MainNm"].ToString();
                drw["Pan"] = DtTblSet.Tables[0].Rows[k]["MainPan"].ToString();
                drw["FullAddress"] = DtTblSet.Tables[0].Rows[k]["Mainh_no"].ToString();
                if (DtTblSet.Tables[0].Rows[k]["Mainh_no"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[0].Rows[k]["Mainh_nm"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[0].Rows[k]["Mainh_nm"].ToString();
                }
                if (DtTblSet.Tables[0].Rows[k]["Mainh_nm"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[0].Rows[k]["MainStreet"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[0].Rows[k]["MainStreet"].ToString();
                }
                if (DtTblSet.Tables[0].Rows[k]["MainStreet"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[0].Rows[k]["MainArea"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[0].Rows[k]["MainArea"].ToString();
                }
                if (DtTblSet.Tables[0].Rows[k]["MainArea"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[0].Rows[k]["MainCity"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[0].Rows[k]["MainCity"].ToString();
                }
                if (DtTblSet.Tables[0].Rows[k]["MainCity"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[0].Rows[k]["MainState"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[0].Rows[k]["MainState"].ToString();
                }
                if (DtTblSet.Tables[0].Rows[k]["MainPin"].ToString() != "")
                {
                    drw["FullAddress"] += "-"+DtTblSet.Tables[0].Rows[k]["MainPin"].ToString();
                }

                drw["FromTable"] = "1";
                DtTblNew.Rows.Add(drw);
            }

            k = 0;
            for (k = 0; k < DtTblSet.Tables[1].Rows.Count; k++)
            {
                DataRow drw;
                drw = DtTblNew.NewRow();
                for (int i = 0; i < DtTblSet.Tables[1].Columns.Count; i++)
                {
                    drw[DtTblSet.Tables[1].Columns[i].ColumnName] = Convert.ToString(DtTblSet.Tables[1].Rows[k][i]);
                }

                drw["fullname"] = DtTblSet.Tables[1].Rows[k]["ownerf_Nm"].ToString() + " " + DtTblSet.Tables[1].Rows[k]["ownerm_nm"].ToString() + " " + DtTblSet.Tables[1].Rows[k]["ownerl_nm"].ToString();
                drw["Pan"] = DtTblSet.Tables[1].Rows[k]["ownerPan"].ToString();
                drw["FullAddress"] = DtTblSet.Tables[1].Rows[k]["ownerh_no"].ToString();
                if (DtTblSet.Tables[1].Rows[k]["ownerh_no"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[1].Rows[k]["ownerh_nm"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[1].Rows[k]["ownerh_nm"].ToString();
                }
                if (DtTblSet.Tables[1].Rows[k]["ownerh_nm"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[1].Rows[k]["ownerStreet"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[1].Rows[k]["ownerStreet"].ToString();
                }
                if (DtTblSet.Tables[1].Rows[k]["ownerStreet"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[1].Rows[k]["ownerArea"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[1].Rows[k]["ownerArea"].ToString();
                }
                if (DtTblSet.Tables[1].Rows[k]["ownerArea"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[1].Rows[k]["ownerCity"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[1].Rows[k]["ownerCity"].ToString();
                }
                if (DtTblSet.Tables[1].Rows[k]["ownerCity"].ToString() == "")
                {
                    drw["FullAddress"] += DtTblSet.Tables[1].Rows[k]["ownerState"].ToString();
                }
                else
                {
                    drw["FullAddress"] += " " + DtTblSet.Tables[1].Rows[k]["ownerState"].ToString();
                }
                if (DtTblSet.Tables[1].Rows[k]["ownerPin"].ToString() != "")
                {
                    drw["FullAddress"] += "-" + DtTblSet.Tables[1].Rows[k]["ownerPin"].ToString();
                }

                drw["FromTable"] = "2";
                DtTblNew.Rows.Add(drw);
            }

            for (k = 0; k < DtTblNew.Rows.Count; k++)
            {
                if (DtTblNew.Rows[k]["MainCode_No"].ToString().Trim() != "")
                {
                    DtTblNew.Rows[k]["PartyId"] = DtTblNew.Rows[k]["MainCode_No"].ToString();
                }
                else if (DtTblNew.Rows[k]["ownercode_no"].ToString().Trim() != "")
                {
                    DtTblNew.Rows[k]["PartyId"] = DtTblNew.Rows[k]["ownercode_no"].ToString();
                }
                else
                {
                    DtTblNew.Rows[k]["PartyId"] = Convert.ToString(k + 1);
                }

            }

            return DtTblNew;
        }

        public DataSet GetPartyData_main_info1(string Code_No)
        {
            return GetPartyData(Code_No);
        }

        public DataSet GetPartyDataOwner1(string Code_No)
        {
            MakeConnection(_DatabaseName);

            DataSet ds = new DataSet();

            DataTable dt = GetMySqlResult("select * from owner1 where Code_No = '" + MySqlHelper.EscapeString(Code_No ?? "") + "'", conSql);
            ds.Tables.Add(dt);


            CloseConnection();
            return ds;
        }

        public DataSet GetPartyData(string Code_No)
        {
            int PartyId = 0;
            for (int i = 0; i < DataConsolidate.Rows.Count; i++)
            {
                if (DataConsolidate.Rows[i]["PartyId"].ToString() == Code_No)
                {
                    PartyId = i + 1;
                    break;
                }
            }
            return GetPartyData(Code_No,PartyId);
        }

        public DataSet GetPartyData(string Code_No,int PartyId)
        {
            DataSet ds = new DataSet();

            DataTable dt = new DataTable();
            dt = DataConsolidate.Clone();
            DataRow dr = DataConsolidate.Rows[PartyId - 1];

            DataRow drw = dt.NewRow();
            for (int i = 0; i < drw.ItemArray.Length; i++)
            {
                drw[i] = dr[i].ToString();
            }

            dt.Rows.Add(drw);            

            if (dt.Rows[0]["FromTable"].ToString().Trim() == "1")
            {
                IsOwnr = false;
            }
            else
            {
                IsOwnr = true;
            }
            ds.Tables.Add(dt);
            return ds;
        }

    }
}
