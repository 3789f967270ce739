using System;
using System.Data;
using CalriMex.CommFunctions;

namespace FormsFunctions
{
    /// <summary>
    /// What a new AllForms entry is prefilled with from the party's other data (MireBex_Forms_AllForms): each value
    /// goes to the entry's element of the form's layout that bears its name (usp_frm_AllFormat 6 the layout, 7 an
    /// element saved). No file held this class; it is written from its callers.
    /// </summary>
    public class cls_forms_common
    {
        /// <summary>The income-tax data of the year (its first row) copied into the elements named as its columns.</summary>
        public void SetTaxData(DataSet dsTax, int FormId, string AssYear, string PartyCode, int EntryID)
        {
            if (dsTax == null || dsTax.Tables.Count == 0 || dsTax.Tables[0].Rows.Count == 0) return;
            DataRow tax = dsTax.Tables[0].Rows[0];
            foreach (DataColumn col in tax.Table.Columns)
                SetElement(FormId, AssYear, PartyCode, EntryID, col.ColumnName, tax[col].ToString());
        }

        /// <summary>The party's ward or circle (its assessing officer) put in the element named AssessingOfficer.</summary>
        public void GetSetAssessingOfficer(int FormId, string AssYear, string PartyCode, int EntryID, int SoftId)
        {
            SetElement(FormId, AssYear, PartyCode, EntryID, "AssessingOfficer", new FormsGeneral().GetWardCircleTax(PartyCode, AssYear));
        }

        /// <summary>A value saved as the entry's element of that name (Form 8's page saves its fields through it).</summary>
        public void SetElement(int FormId, string AssYear, string PartyCode, int EntryID, string ElementName, string Value)
        {
            dataConnSQL con = new dataConnSQL((int)EnumClass.Library.eFUNCTIONS, 0);
            DataSet layout = con.FillDataset("usp_frm_AllFormat", "@QryType~@FormId~@PartyCode~@AssYear~@EntryID", 6, FormId, PartyCode, AssYear, EntryID);
            if (con.LastError != null) throw new Exception(con.LastError);
            foreach (DataRow el in layout.Tables[0].Select("ElementName = '" + ElementName.Replace("'", "''") + "'"))
            {
                con.ExecNonQry("usp_frm_AllFormat", "@QryType~@FormId~@PartyCode~@AssYear~@EntryID~@Id~@ElementName~@ElementData~@ElementText",
                    7, FormId, PartyCode, AssYear, EntryID, Convert.ToInt32(el["ID"]), ElementName, Value, Value);
                if (con.LastError != null) throw new Exception(con.LastError);
            }
        }
    }
}
