/*
 * Answers AJAX-style requests by writing plain text straight into the response, choosing the reply
 * from the DataFor query value. With DataFor 1, AddrId carries two integers joined by "~", and
 * GetAddressDetailByCode turns them into an "address~ward~police" string. With DataFor 2 and a
 * true chkStus, commodity rows for the session client are returned as "codes^names", each side
 * joined by "~". Any other DataFor value writes nothing, and Session ClientId must be set or
 * ToString throws.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex;

public partial class ITForms_UPVAT_frmGetDetails : System.Web.UI.Page
{
    /// <summary>
    /// Only assigned in the DataFor 2 path, per request.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dcn;    

    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops caching so repeated calls with the same query string fetch current data.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        String CLintId = Session["ClientId"].ToString();
        String AddrId = "";
        String DataFor = "";
        // DataFor is required; a missing parameter makes ToString throw.
        DataFor = Request.QueryString["DataFor"].ToString();
        if (Request.QueryString["AddrId"] != null)
            AddrId = Request.QueryString["AddrId"].ToString();

        if (DataFor == "1")
        {
            // For AddrId "3~7", Addr[0] is 3 (passed as AddrCode) and Addr[1] is 7 (passed as
            // AddId).
            string[] Addr = AddrId.Split("~".ToCharArray());

            string RetStr = GetAddressDetailByCode(CLintId, Convert.ToInt32(Addr[0]), Convert.ToInt32(Addr[1])).Trim();

            Response.Write(RetStr);

        }
        else if (DataFor == "2")
        {
            string RetStr = "";
            string Code = "";
            string Name = "";
            // An absent or empty chkStus leaves RetStr empty, so an empty body is written.
            if (!string.IsNullOrEmpty(Request.QueryString["chkStus"]) && Convert.ToBoolean(Request.QueryString["chkStus"]))
            {
                dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(Session["ITAssYear"]));
                DataTable dtEmail = dcn.FillDataset("usp_upvat_Commodity", "@QryType~@GroupCode", 4, CLintId).Tables[0];
                for (int i = 0; i < dtEmail.Rows.Count; i++)
                {
                    Code += dtEmail.Rows[i]["ItemCode"].ToString() + "~";
                    Name += dtEmail.Rows[i]["ItemName"].ToString() + "~";
                }
                // Rows A and B build "A~B~", trimmed to "A~B"; with no rows both stay empty and
                // the reply is just "^".
                if (Code.Trim().EndsWith("~"))
                    Code = Code.Trim().Substring(0, Code.Trim().Length - 1);
                if (Name.Trim().EndsWith("~"))
                    Name = Name.Trim().Substring(0, Name.Trim().Length - 1);
                RetStr = Code + '^' + Name;
            }
            Response.Write(RetStr);
        }
    }
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {
        bool blnSetAddress = true;
        CalriMex.Pridedor comm = new CalriMex.Pridedor();
        IDataReader dRd = comm.GetClientDetailAddress("Address", ClintId, AddId, AddrCode, blnSetAddress);

        string strAddr = "";
        DataRow drWardPolice = null;
        // Only the first row is used; no row gives an empty address and no ward lookup.
        if (dRd.Read())
        {
            if (dRd["flatno"].ToString().Trim() != "")
                strAddr = strAddr + dRd["flatno"].ToString().Trim() + ", ";
            if (dRd["hno"].ToString().Trim() != "")
                strAddr = strAddr + dRd["hno"].ToString().Trim() + ", ";
            if (dRd["bunm"].ToString().Trim() != "")
                strAddr = strAddr + dRd["bunm"].ToString().Trim() + ", ";
            if (dRd["street"].ToString().Trim() != "")
                strAddr = strAddr + dRd["street"].ToString().Trim() + ", ";
            if (dRd["area"].ToString().Trim() != "")
                strAddr = strAddr + dRd["area"].ToString().Trim() + ", ";
            if (dRd["postoffice"].ToString().Trim() != "")
                strAddr = strAddr + dRd["postoffice"].ToString().Trim() + ", ";
            if (dRd["taluka"].ToString().Trim() != "")
                strAddr = strAddr + dRd["taluka"].ToString().Trim() + ", ";
            if (dRd["city"].ToString().Trim() != "")
                strAddr = strAddr + dRd["city"].ToString().Trim() + ", ";
            if (dRd["district"].ToString().Trim() != "")
                strAddr = strAddr + dRd["district"].ToString().Trim() + ", ";
            if (dRd["pin"].ToString().Trim() != "")
                strAddr = strAddr + dRd["pin"].ToString().Trim() + ", ";
            // State comes last and gets no trailing separator, so a trailing ", " appears only
            // when state is blank.
            if (dRd["state"].ToString().Trim() != "")
                strAddr = strAddr + dRd["state"].ToString().Trim();

            CalriMex.Function.Function Fun = new CalriMex.Function.Function();
            drWardPolice = Fun.GetWardRow(dRd["street"].ToString().Trim(), dRd["area"].ToString().Trim(), dRd["city"].ToString().Trim(), dRd["district"].ToString().Trim(), dRd["state"].ToString().Trim(), dRd["pin"].ToString().Trim());
        }

        dRd.Close();
        // Strips a trailing ", " left by the last filled part, e.g. "12, Main St, " becomes "12,
        // Main St".
        if (strAddr.Trim() != "" && strAddr.Substring(strAddr.Length - 2, 1).Trim() == ",")
            strAddr = strAddr.Substring(0, strAddr.Length - 2);

        string WardN = "", PoliN = "";
        if (drWardPolice != null)
        {
            // Ward and police names are read by column position 10 and 11 of the row from
            // GetWardRow.
            WardN = drWardPolice[10] != null ? drWardPolice[10].ToString() : "";
            PoliN = drWardPolice[11] != null ? drWardPolice[11].ToString() : "";
        }
        // Always yields two "~" separators, e.g. "12, Main St~~" when no ward row was found.
        return strAddr + "~" + WardN + "~" + PoliN;
    }
}
