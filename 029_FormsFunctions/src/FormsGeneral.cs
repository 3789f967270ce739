using System;
using System.Data;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

namespace FormsFunctions
{
    /// <summary>
    /// The data access of the forms pages (019) and of this library: parties, their logins, masters
    /// (states, countries, forms), and the saved data of each form. Everything reads the forms
    /// database (software 99) through 014's dataConnSQL; usp_frm_General answers by @QryTyp,
    /// the form procedures (usp_frm_AllFormat, usp_Frm_Form61) as their other callers call them.
    /// </summary>
    public class FormsGeneral
    {
        /// <summary>The assessment year of today (a financial year starts in April).</summary>
        public static int Last_AY = (DateTime.Today.Month > 3 ? DateTime.Today.Year : DateTime.Today.Year - 1) + 1;
        /// <summary>The first assessment year the forms offer.</summary>
        public static int Start_AY = 2009;
        /// <summary>Set by the forms' first pages: the portal's new screens are used.</summary>
        public static bool isNewITDChanges;

        private DataSet General(int QryTyp, string PartyCode, string AssYear, int EntryID, int FormId, string Value)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            DataSet ds = con.FillDataset("usp_frm_General", "@QryTyp~@PartyCode~@AssYear~@EntryID~@FormId~@Value",
                QryTyp, PartyCode ?? "", AssYear ?? "", EntryID, FormId, Value ?? "");
            if (con.LastError != null)
                throw new Exception(con.LastError);
            return ds;
        }

        private static DataRow FirstRow(DataSet ds)
        {
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
        }

        /// <summary>The party's master row (name, status, PAN, ...), null when unknown.</summary>
        public DataRow GetPartyDetail(string PartyCode)
        {
            return FirstRow(General(1, PartyCode, "", 0, 0, ""));
        }

        /// <summary>The party's master row with its address columns.</summary>
        public DataRow[] GetPartyDetailWithAdd(string PartyCode)
        {
            return General(2, PartyCode, "", 0, 0, "").Tables[0].Select();
        }

        /// <summary>The party's portal login of the year (one row; empty values when none is saved).</summary>
        public DataRow GetPartyLoginInfo(string PartyCode, string AssYear)
        {
            DataTable t = General(3, PartyCode, AssYear, 0, 0, "").Tables[0];
            if (t.Rows.Count == 0) t.Rows.Add(t.NewRow());
            return t.Rows[0];
        }

        public void SaveLoginDetails(string PartyCode, string PAN, string Belvanex, string Birth, string Dummy, string DscType, string UploadType, string SigningPAN, string TanBelvanex)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            con.ExecNonQry("usp_frm_General", "@QryTyp~@PartyCode~@PAN~@Belvanex~@Birth~@DscType~@UploadType~@SigningPAN~@TanBelvanex",
                4, PartyCode, PAN, Belvanex, Birth, DscType, UploadType, SigningPAN, TanBelvanex);
        }

        public void SaveFilingDetails(string PartyCode, int EntryID, string FilingDate, string AckNo)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            con.ExecNonQry("usp_frm_General", "@QryTyp~@PartyCode~@EntryID~@FilingDate~@AckNo", 5, PartyCode, EntryID, FilingDate, AckNo);
        }

        public DataTable GetListOfState()
        {
            return General(25, "", "", 0, 0, "").Tables[0];
        }

        /// <summary>The countries: CountryCode, CountryName.</summary>
        public DataTable GetListOfCountry()
        {
            return General(7, "", "", 0, 0, "").Tables[0];
        }

        public void FillStateCombos(params DropDownList[] Combos)
        {
            FillCombos(Combos, GetListOfState(), "StateName", "StateCode");
        }

        public void FillCountryCombos(params DropDownList[] Combos)
        {
            FillCombos(Combos, GetListOfCountry(), "CountryName", "CountryCode");
        }

        private static void FillCombos(DropDownList[] Combos, DataTable t, string TextField, string ValueField)
        {
            foreach (DropDownList cbo in Combos)
            {
                if (cbo == null) continue;
                cbo.DataSource = t;
                cbo.DataTextField = TextField;
                cbo.DataValueField = ValueField;
                cbo.DataBind();
            }
        }

        /// <summary>The forms a party of this status may fill: FormId, FormName, NewScreen, ...</summary>
        public DataTable GetListOfForms(short Status)
        {
            return General(8, "", "", 0, Status, "").Tables[0];
        }

        /// <summary>The values a new form of the party starts with (one row, or null).</summary>
        public DataRow GetDefaultValues(string PartyCode, int EntryID, string AssYear)
        {
            return FirstRow(General(9, PartyCode, AssYear, EntryID, 0, ""));
        }

        /// <summary>The items of a combo's list as the layout keeps it ("value^name" pairs joined by '~', as the grid
        /// pages read it): Value, Name.</summary>
        public DataTable ResolveDataSource(string ENum)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Name");
            if (!string.IsNullOrEmpty(ENum))
                foreach (string pair in ENum.Split('~'))
                {
                    string[] item = pair.Split('^');
                    dt.Rows.Add(item[0], item[1]);
                }
            return dt;
        }

        /// <summary>Makes a new, empty entry of the form for the party and year and gives its id.</summary>
        public int InsertBlankEntryInTable(int QryType, string PartyCode, string AssYear, int FormId)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            string id = con.ExecSclrQry("usp_frm_AllFormat", "@QryType~@FormId~@PartyCode~@AssYear", QryType, FormId, PartyCode, AssYear);
            if (con.LastError != null)
                throw new Exception(con.LastError);
            return Convert.ToInt32(id);
        }

        public DataRow GetDataForm1(int EntryID)
        {
            return FirstRow(General(11, "", "", EntryID, 0, ""));
        }

        /// <summary>The rows of one annexure (its table name) of a Form 1 entry.</summary>
        public DataSet GetDataForm1_Annexure(int EntryID, string PartyCode, string AssYear, string Annexure)
        {
            return General(12, PartyCode, AssYear, EntryID, 0, Annexure);
        }

        public DataRow GetDataForm8(int EntryID)
        {
            return FirstRow(General(13, "", "", EntryID, 0, ""));
        }

        public DataRow GetDataForm15CA(int EntryID)
        {
            return FirstRow(General(14, "", "", EntryID, 0, ""));
        }

        public DataRow GetDataForm15CANew(int EntryID, string PartyCode)
        {
            return FirstRow(General(16, PartyCode, "", EntryID, 0, ""));
        }

        /// <summary>A field of a Form 15CA entry (NewScreen: of the new screen's) saved as it is typed, in the column of its name.</summary>
        public void SaveFieldForm15CA(bool NewScreen, string PartyCode, int EntryID, string FieldName, string FieldValue)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            con.ExecNonQry("usp_Frm_Form15CA", "@qryType~@partyCode~@recId~@fieldName~@fieldValue", NewScreen ? 2 : 1, PartyCode, EntryID, FieldName, FieldValue ?? "");
            if (con.LastError != null)
                throw new Exception(con.LastError);
        }

        /// <summary>The remittees of the party's 15CA entries.</summary>
        public DataTable GetListofRemitee15CA(string PartyCode, string AssYear, int EntryID, int FormID)
        {
            return General(17, PartyCode, AssYear, EntryID, FormID, "").Tables[0];
        }

        /// <summary>The party's ward or circle (empty when not known).</summary>
        public string GetWardCircleTax(string PartyCode, string AssYear)
        {
            DataRow dr = FirstRow(General(18, PartyCode, AssYear, 0, 0, ""));
            return dr == null ? "" : dr[0].ToString();
        }

        /// <summary>Form 61: its statement row (Tables[0]) and its items (Tables[1]).</summary>
        public DataSet GetDataForm61(int EntryID, string PartyCode, string AssYear)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            DataSet ds = con.FillDataset("usp_Frm_Form61", "@qryType~@partyCode~@assYear~@recId", 0, PartyCode, AssYear, EntryID);
            if (con.LastError != null)
                throw new Exception(con.LastError);
            return ds;
        }

        /// <summary>A form's saved elements, their children and its name, as the XML writer reads them.</summary>
        public DataSet GetData4XmlAllForms(string PartyCode, string AssYear, int EntryID, int FormID)
        {
            return General(19, PartyCode, AssYear, EntryID, FormID, "");
        }

        public DataSet GetData4JsonAllForms(string PartyCode, string AssYear, int EntryID, int FormID)
        {
            return General(20, PartyCode, AssYear, EntryID, FormID, "");
        }

        /// <summary>The place of verification of a Form 10IE entry.</summary>
        public string GetPlace_verplace10IE(string PartyCode, string AssYear, int EntryID, int FormID)
        {
            DataRow dr = FirstRow(General(21, PartyCode, AssYear, EntryID, FormID, ""));
            return dr == null ? "" : dr[0].ToString();
        }

        /// <summary>The element that holds the sector chosen in a grid of the form.</summary>
        public int GetSectorIdFromGridID(int FormId, int GridID)
        {
            DataRow dr = FirstRow(General(22, "", "", GridID, FormId, ""));
            return dr == null ? 0 : Convert.ToInt32(dr[0]);
        }

        /// <summary>The sub-sectors of a sector, joined by commas.</summary>
        public string GetSubSectorIdsFromSector(string Sector, int FormId, int GridID)
        {
            DataTable t = General(26, "", "", GridID, FormId, Sector).Tables[0];
            string s = "";
            foreach (DataRow r in t.Rows)
                s += (s == "" ? "" : ",") + r[0].ToString();
            return s;
        }

        /// <summary>The synonyms the forms database reads the common database's tables through.</summary>
        public void CreateSysnonm()
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            con.ExecNonQry("usp_frm_General", "@QryTyp", 24);
        }

        /// <summary>A script that shows the message in the browser.</summary>
        public string alertStr(string Message)
        {
            return "<script type=\"text/javascript\">alert('" + (Message ?? "").Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "").Replace("\n", "\\n") + "');</script>";
        }
    }
}
