/*
 * Defines plain data classes that mirror a nested document for form 29B, with no logic of their
 * own. Root is the top level and holds creation and form-version details, many scalar amounts,
 * flags and text fields, and lists of sectors, add clauses and less clauses. Each sector in turn
 * holds a list of sub-sectors. The fields are public and keep their exact spellings, so a
 * serializer that maps members by name would read and write keys with these names.
 */
using System.Collections.Generic;
using System.Web;


namespace imp29bjson
{
    /// <summary>
    /// The outer class has no members besides its empty constructor; it only groups the nested
    /// types, which callers reach as Clsimp29bjson.Root and so on.
    /// </summary>
    public class Clsimp29bjson
    {
        public Clsimp29bjson()
        { }

        public class CreationInfo
        {
            public string SWVersionNo;
            public string SWCreatedBy;
            public string JSONCreatedBy;
            public string JSONCreationDate;
            public string IntermediaryCity;
        }

        /// <summary>
        /// check is an int rather than a bool, so any marker value the producer uses passes through
        /// unchanged.
        /// </summary>
        public class Form29bAddClause
        {
            public int check;
            public int clauseCd;
            public string clauseDesc;
            public int clauseAmt;
        }

        /// <summary>
        /// This class has the same fields as Form29bAddClause but is a separate type, so one list
        /// cannot be assigned to the other.
        /// </summary>
        public class Form29bLessClause
        {
            public int check;
            public int clauseCd;
            public string clauseDesc;
            public int clauseAmt;
        }

        /// <summary>
        /// Sectors give the two-level nesting: Root.form29bSectorDetails holds sectors, and each
        /// sector holds its own sub-sector list.
        /// </summary>
        public class Form29bSectorDetail
        {
            public string sector;
            public List<Form29bSubSectorDetail> form29bSubSectorDetails;
        }

        public class Form29bSubSectorDetail
        {
            public string subSector;
        }

        public class FormDetails
        {
            public string schemaVersion;
            public string formVersion;
        }

        public class Root
        {
            public CreationInfo CreationInfo;
            public FormDetails Form_Details;
            public string verSalut1;
            public List<Form29bSectorDetail> form29bSectorDetails;
            /// <summary>
            /// assmntYr is numeric, while dates such as dateOfAudit, verDate and convgDt are
            /// strings, so their format is set by whatever code fills them.
            /// </summary>
            public int assmntYr;
            public decimal verTaxAmt;
            public string negtvStmntRprt;
            public string verName;
            public string verMbrNum;
            public string firmRegistrationNumber;
            public string verAddress;
            public string dateOfAudit;
            public string verPlace;
            public string verDate;
            /// <summary>
            /// The flag fields are strings, not bools, so their allowed values depend on the
            /// producer and consumer of the document.
            /// </summary>
            public string partBFlag;
            public string partCFlag;

            public string assesseName;
            public string assessePan;
            public string assesseAddress;
            public string sector;
            public string fyAdopCmpnyFrom;
            public string fyAdopCmpnyTo;
            public decimal totalInc;
            public decimal incTax;
            public string scdule3ProvsnFlag;
            public decimal scdule3ProvsnAmt;
            public string sameRelYearFlag;
            public decimal sameRelYearAmt;
            public string diffRelYearFlag;
            public decimal diffRelYearAmt;
            public decimal profitAmt;
            public decimal addTotalAmt;
            /// <summary>
            /// List fields start as null, not empty, until assigned; a serializer would emit null
            /// for any list left unset.
            /// </summary>
            public List<Form29bAddClause> form29bAddClause;
            public int lessTotalAmt;
            public List<Form29bLessClause> form29bLessClause;
            public decimal adj2aAmt;
            public decimal adj2cAmt;
            public decimal aggBEAmt;
            public decimal aggFAmt;
            public decimal bookProfitAmt;
            public string ifscFlag;
            /// <summary>
            /// taxRate is a double while the money fields are decimal, so any product of the two
            /// needs an explicit conversion.
            /// </summary>
            public double taxRate;
            public decimal pctBookProfitAmt;
            public decimal totTaxAmt;
            public string convYear;
            public string convgDt;
            public decimal compIncmCrAmt;
            public decimal compIncmDbAmt;
            public decimal compIncmIncAmt;
            public decimal compIncmDecAmt;
            public decimal ncaIncAmt;
            public decimal ncaDecAmt;
            public decimal subTotAmt;
            public decimal revSurAmt;
            public decimal eqtyGlAmt;
            public decimal agg2aAmt;
            public decimal partbAdj2aAmt;
            public string partcConvgYear;
            public string partcConvgDt;
            public decimal partcOthEqtyAmt;
            public decimal partcCapResvAmt;
            public decimal partcSecPrmResvAmt;
            public decimal partcOthCompIncmAmt;
            public decimal partcRevSurAmt;
            public decimal partcEqtyGlAmt;
            public decimal partcPropAdjAmt;
            public decimal partcD15AdjAmt;
            public decimal partcD13AdjAmt;
            public decimal partcOthAdjTotal;
            public decimal partcTotAmt;
            public decimal partcAdj2cAamt;
            public decimal partcTotTransAmt;
            public decimal partcAggAdjAmt;
            public decimal partcCurrYearAdjAmt;
            public decimal partcSubYearAdjAmt;
        }
    } 
}
