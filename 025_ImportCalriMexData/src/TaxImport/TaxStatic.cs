/*
 * Holds shared DataTable references as static fields, so any code in the program can reach the
 * same tables without passing them around.
 */
using System.Data;

namespace ImportCalriMexData.TaxImport
{
    static class TaxStatic
    {
        public static DataTable sqlTbl_Ann;
        public static DataTable sqlTbl_AnnTDS;
        public static DataTable sqlTbl_du;
        public static DataTable sqlTbl_Ded;
        public static DataTable sqlTbl_Nt;
        public static DataTable sqlTbl_OSSP;

        public static DataTable sqlTbl_BP;
        public static DataTable sqlTbl_GID;
        public static DataTable sqlTbl_GI;
        public static DataTable sqlTbl_SH;

        public static DataTable sqlTbl_TBLSALOTHER;

        public static DataTable sqlTbl_SA;
        public static DataTable sqlTbl_PM;
        public static DataTable sqlTbl_MN;
        public static DataTable sqlTbl_CT;       
    
        public static DataTable sqlTbl_retubl;
    }
 }
