// The ids the AllForms pages compare with: forms (frm_Forms.FormId), sections (a form's grid element, the layout's
// ID), the query types of usp_frm_AllFormat they name, and the database of the forms' layouts. No file held them;
// the values are those the schema and the other callers use (10BD 50, 10IE 44, 10IF 49: Default, GenerateJSON);
// where no file shows one, it is a number no other form, section or query type uses.
internal enum Form
{
    F_10IE = 44,
    F_10IF = 49,
    F_10BD = 50,
    F_10BA = 58,
    F_10BE = 59,
    F_10IG = 60
}

internal enum FormSection
{
    F10BAInc = 1001,
    F10BACSR = 1002,
    AnnexExpirtR = 1003,
    AnnexRndD = 1004,
    ApporTaxTrtxDecL = 1005,
    F10BDGrid = 1006,
    F10BEGrid = 1007
}

namespace CalriMex.CommFunctions
{
    /// <summary>Query types of usp_frm_AllFormat: a grid row's elements with the row's data, and one saved element.</summary>
    internal enum FormatType
    {
        AllFormsGrid = 42,
        GetRespRecord = 43
    }

    /// <summary>The forms' database (its layouts and entries): the data database, SoftId 99, as every other caller of
    /// usp_frm_AllFormat opens it.</summary>
    internal enum SoftIds
    {
        Access = 99
    }
}
