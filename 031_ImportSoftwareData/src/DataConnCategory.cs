namespace CalriMex.CommFunctions
{
    /// <summary>The database a connection is asked for, by software id (014's Function.GetDatabaseConnection, dataConnSQL): ClientDB is the tax client's year database.</summary>
    public static class DataConnCategory
    {
        public const int ClientDB = (int)sSoftwares.Tax;
    }
}
