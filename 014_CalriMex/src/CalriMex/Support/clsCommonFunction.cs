namespace CalriMex.Support
{
    /// <summary>Functions common to the online-service pages (035's fvu_Download).</summary>
    public static class clsCommonFunction
    {
        /// <summary>
        /// The software whose database holds the deductor's statements: TDS (2), as fvu_Download's other copy reads
        /// usp_TDS_UpdateChallanStatus from its DBType 2.
        /// </summary>
        public static int UserSelectedClientCode
        {
            get { return 2; }
        }
    }
}
