namespace CalriMex.CommFunctions
{
    /// <summary>The product databases dataConnSQL connects to; the values are the SoftIds of the database list (usp_co_db_CalriMexV2).</summary>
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
            CalriMex = sSoftwares.Departmental
        }
    }
}
