// The enums and constants 034's pages and print classes name and no file held, written from their callers.
// Databases are software ids of dataConnSQL (61 Rajasthan VAT: the callers run usp_rvt_* procedures on them);
// address types are pmadd.addresstyp values (2 the client's own address, 7 the business record with
// businessnm and vrn, 8 a branch: the values the other callers pass or filter on);
// the frontEndFunctions arguments are the page's folder depth below the web root (its Lavel).
using System;

public enum eITRETURN_COMPANY
{
    RVAT = 61
}

public enum reqData
{
    dbITServe = 61
}

public static class IT_SYS_NAME
{
    public const int VAT = 61;
}

public class Cls_ITServe
{
    public enum DBName
    {
        ITForms = 61
    }
}

public enum DatasetCommandTypes
{
    PermanentInfo = 1
}

public enum AddressType
{
    Communication = 2,
    Corporate = 7,
    Branch = 8
}

public enum ENAddType
{
    Company = 2,
    Dealer = 7
}

public static class eLedger
{
    public const int Profit_and_Loss_A = 3;
}

namespace CalriMex.CommFunctions
{
    public static class RFormat
    {
        public const int Rupees = 1;
    }

    public static class OptionType
    {
        public const int ITIndividual = 3;
    }
}

namespace CalriMex.CommFunctionVat
{
    public static class VatEnrollemntIDs
    {
        public const int CFirmRegNO = 7;
    }
}
