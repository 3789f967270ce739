namespace CalriMex.CommFunctions
{
    /// <summary>The product databases dataConnSQL connects to; the values are the SoftIds of the database list (usp_co_db_CalriMexV2).
    /// CalriMex is the main (office) database, SoftId 0 as GF.SoftId has it.</summary>
    public static class ConnectionDB
    {
        public enum SoftwareDB
        {
            All = sSoftwares.All,
            Tax = sSoftwares.Tax,
            TDS = sSoftwares.TDS,
            FBT = sSoftwares.FBT,
            Serve = sSoftwares.Serve,
            Vat = sSoftwares.VAT,
            ROC = sSoftwares.ROC,
            Payroll = sSoftwares.PayRoll,
            Email = sSoftwares.Mail,
            CalriMex = sSoftwares.All
        }
    }
}
