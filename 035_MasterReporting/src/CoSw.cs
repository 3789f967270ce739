/*
 * Chooses the party-selection page. V2Applicable holds when the application-wide "V2" value is a
 * non-empty string. Only then does SelectPartyPage look for a software id, first in the query
 * string and then in the session, to choose between the default page and the V2 page.
 */
using System;
using System.Data.SqlClient;
using System.Web;

public class CoSw
{
	public CoSw()
	{
	}

    public static bool V2Applicable
    {
        get
        {
            bool  bV2 = false;
            if (System.Web.HttpContext.Current.Application["V2"] != null && !string.IsNullOrEmpty(System.Web.HttpContext.Current.Application["V2"].ToString()))
            {
                bV2 = true;
            }
            return bV2;
        }
    }

    public static string SelectPartyPage
    {
        get
        {
            string sSelParty = "FrmSelectParty.aspx";
            if (V2Applicable)
            {
                int iSW=-1;
                if (HttpContext.Current.Request.QueryString["swid"] != null)
                {
                    iSW =Convert.ToInt16(HttpContext.Current.Request.QueryString["swid"]);
                }
                else if(HttpContext.Current.Session["swid"] != null)
                {
                    iSW = Convert.ToInt16(HttpContext.Current.Session["swid"]);
                }
                // Without a swid, iSW stays -1 and the default page is kept. Id 0 always gets the
                // V2 page. Any other id needs a "1" at that position of "V2", e.g. "0110" with
                // swid 2. An id past the string's end throws.
                if (iSW == 0)
                {
                    sSelParty = "~/CalriMexV2/partyselection.aspx?swid=" + iSW.ToString();
                }
                else if (iSW >= 0 && HttpContext.Current.Application["V2"].ToString().Substring(iSW,1) == "1")
                {
                    sSelParty = "~/CalriMexV2/partyselection.aspx?swid=" + iSW.ToString();
                }
            }

            return sSelParty;
        }
    }

}
