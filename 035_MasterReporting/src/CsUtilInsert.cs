/*
 * Provides shared helpers for web pages. The constructors store a database string in the static
 * ConDBSal field, so every instance shares it and the constructor that ran last decides its value.
 * GetClientAndAddressInfo packs client and address array elements into one '~'-separated string,
 * and SetPageTitle fills header labels from session values.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI.WebControls;
using System.Drawing;
using System.Security.Cryptography;

using CalriMex.Function;

public class CsUtilInsert
{
    /// <summary>
    /// Static, so one value is shared by every request in the application rather than kept per
    /// instance.
    /// </summary>
    public static int DownloadProgressPercentage = 0;
    public static string DownloadError;
    #region ColorCodeUsed
    public class AnnexColor
    {
        public AnnexColor()
        {

        }
        public static System.Drawing.Color Annex = System.Drawing.Color.DodgerBlue;
        public static System.Drawing.Color Normal = System.Drawing.Color.Black;

    }


    #endregion
    public static string ConDBSal = null;
    #region Constructor
    public CsUtilInsert()
    {

    }

    /// <summary>
    /// Clears the shared ConDBSal to an empty string for all instances; softname is not read.
    /// </summary>
    public CsUtilInsert(string softname)
    {
        ConDBSal = "";
    }

    public CsUtilInsert(string softname, int ayear)
    {
        // Only the exact, case-sensitive text "TAX" passes selector 1 to GetDatabaseString; any
        // other name, null included, passes 2. The year goes through unchanged.
        if (softname == "TAX")
        {
            CalriMex.Function.Function objToCall  = new CalriMex.Function.Function();
            ConDBSal =objToCall.GetDatabaseString(1, ayear);
        }
        else
            ConDBSal = (new CalriMex.Function.Function()).GetDatabaseString(2, ayear);
    }
    #endregion
    #region GetClientAndAddressInfo
    /// <summary>
    /// Returns "" when the client lookup gives null or its element 2 is null. Otherwise it builds
    /// eight fields, each ending in '~': client element 9, client element 28, address elements 4 to
    /// 9, address element 10, a state code, address element 13, client element 25 and client
    /// element 100. A null element leaves its field empty.
    /// </summary>
    public string GetClientAndAddressInfo(string ClintId, int AddressId)
    {
        string strValue = "";
        object[] IDs = (new CalriMex.Pridedor().GetClientDetail("Name", ClintId, 0));
        if (IDs != null && IDs[2] != null)
        {
            if (IDs[9] != null)
            {
                strValue = IDs[9].ToString().Trim() + "~";
            }
            else
            {
                strValue = "~";
            }

            if (IDs[28] != null)
            {
                strValue = strValue + IDs[28].ToString().Trim() + "~";
            }
            else
            {
                strValue = strValue + "~";
            }
        }
        else
        {
            return "";
        }

        object[] NewIDs = (new CalriMex.Pridedor()).GetClientDetailAddress("Address", ClintId, 0, AddressId);

        // Elements 4 to 8 each add a trailing space and no separator, so they join element 9 in
        // one field; with 4 = "A", 5 to 8 null and 9 = "B" the field is "A B~".
        if(NewIDs[4]!=null)
        {
            strValue=strValue+NewIDs[4].ToString().Trim()+" ";
        }
        if(NewIDs[5]!=null)
        {
            strValue=strValue+NewIDs[5].ToString().Trim()+" ";
        }
        if(NewIDs[6]!=null)
        {
            strValue=strValue+NewIDs[6].ToString().Trim()+" ";
        }
        if(NewIDs[7]!=null)
        {
            strValue=strValue+NewIDs[7].ToString().Trim()+" ";
        }
        if(NewIDs[8]!=null)
        {
            strValue=strValue+NewIDs[8].ToString().Trim()+" ";
        }
        if (NewIDs[9] != null)
        {
            strValue = strValue + NewIDs[9].ToString().Trim() + "~";
        }
        else
        {
            strValue = strValue + "~";
        }
        if(NewIDs[10]!=null)
        {
            strValue=strValue+NewIDs[10].ToString().Trim()+"~";
        }
        else
        {
            strValue=strValue+"~";
        }


       // A missing or blank state name gives an empty field; otherwise the number from
       // GetStateCodeByName is written, not the name.
       if ((NewIDs[14] != null) && (NewIDs[14].ToString().Trim() != ""))
        {
           
            int intstate = new CalriMex.Function.Function().GetStateCodeByName(NewIDs[14].ToString().Trim());
            strValue = strValue + intstate + "~";
        }
        else
        {
            strValue = strValue + "~";
        }
        if(NewIDs[13]!=null)
        {
            strValue=strValue+NewIDs[13].ToString().Trim()+"~";
        }
        else
        {
            strValue=strValue+"~";
        }

        if (IDs != null && IDs[25] != null)
        {
            strValue = strValue + IDs[25].ToString().Trim() + "~";
        }
        else
        {
            strValue = strValue + "~";
        }

         // Element 100 is read only when the array has more than 100 entries, so a shorter array
         // leaves the last field empty instead of throwing.
         if (IDs != null && IDs.Length > 100 && IDs[100] != null)
        {
            strValue = strValue + IDs[100].ToString().Trim() + "~";
        }
        else
        {
            strValue = strValue + "~";
        }

        
        return strValue;
    }
    #endregion
    #region SetPageTitle
    /// <summary>
    /// Fills labels by position: the first gets "Code: " plus session RefCode and is left unchanged
    /// when RefCode is absent, the second gets pageTitle, the third gets the assessment year.
    /// Labels past the third are not touched, and fewer labels skip the later steps.
    /// </summary>
    public void SetPageTitle(string pageTitle, params System.Web.UI.WebControls.Label[] Lbl)
    {
        for (int i = 0; i < Lbl.Length; i++)
        {
            if (i == 0)
            {
                if (System.Web.HttpContext.Current.Session["RefCode"] != null)
                    Lbl[i].Text = "Code: " + System.Web.HttpContext.Current.Session["RefCode"].ToString();

            }
            else if (i == 1)
            {
                Lbl[i].Text = pageTitle;
            }
            else if (i == 2)
            {//AY
                
                // The first four characters of FinancialYear must be a year. For software other
                // than CyleTec the A.Y. starts a year later. For example, with "2023-24" this
                // gives "A.Y.: 2024-25", or "2023-24" under CyleTec.
                int yearFrom = Convert.ToInt32(System.Web.HttpContext.Current.Session["FinancialYear"].ToString().Substring(0, 4));
                // Session Software must be set, since ToString is called on it; the comparison is
                // exact and case-sensitive.
                if(!System.Web.HttpContext.Current.Session["Software"].ToString().Equals("CyleTec"))
                    yearFrom = yearFrom + 1;
                int yearTo = yearFrom + 1;
                string yeartion = yearFrom.ToString() + "-" + yearTo.ToString().Substring(2);
                Lbl[i].Text = "A.Y.: " + yeartion;
            }

        }
    }

    #endregion
}
