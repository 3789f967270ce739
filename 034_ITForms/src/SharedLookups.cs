/*
 * Holds four static string-to-int dictionaries for the whole program; none is created here, so
 * each is null until assigned.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using RTFDoc;

class SharedLookups
{
    #region Статични полета
    internal static Dictionary<string, int> FirstLookup;
    internal static Dictionary<string, int> SecondLookup;

    internal static Dictionary<string, int> ThirdLookup;

    internal static Dictionary<string, int> FourthLookup;
    #endregion
}
