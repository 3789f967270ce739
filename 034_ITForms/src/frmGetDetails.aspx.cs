/*
 * Writes plain-text data to the response for requests, chosen by the DataFor query value.
 * DataFor=1 splits AddrId into two numbers and writes the result of GetAddressDetailByCode: the
 * client's address, ward number and jurisdiction joined by '~'. DataFor=2 runs usp_rvt_01 for the
 * session client and serial number and writes its Data2 values as a comma list, but only when
 * ctrlVlu is true. Both paths need ClientId in session, and any other DataFor value writes no
 * data.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;

public partial class ITForms_RVAT_frmGetDetails : System.Web.UI.Page
{
    /// <summary>
    /// Created only in the DataFor=2 branch, using the session assessment year.
    /// </summary>
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops the browser reusing an earlier answer for the same query string, so each lookup
        // reflects current data.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        string sCodeNo = "";
        // ClientId must be in session; calling ToString on a missing value throws before any
        // branch runs.
        sCodeNo = Session["ClientId"].ToString();
        string AddrId = "";
        string DataFor = "";
       
        // DataFor is required; without it ToString throws.
        DataFor = Request.QueryString["DataFor"].ToString();
       
        if (Request.QueryString["AddrId"]!=null)
            AddrId = Request.QueryString["AddrId"].ToString();
        if (DataFor == "1")
        {
            // AddrId must hold two integers joined by '~'. For example, "3~17" passes AddrCode 3
            // and AddId 17. A missing second part throws IndexOutOfRangeException.
            string str = GetAddressDetailByCode(sCodeNo,  Convert.ToInt32(AddrId.Split('~')[0]),Convert.ToInt32(AddrId.Split('~')[1])).Trim();
            Response.Write(str);
            return;
        }
        if (DataFor == "2")
        {
            string str = "";

            // ctrlVlu must parse as a boolean. "true" runs the query, while a non-boolean value
            // makes Convert.ToBoolean throw.
            if (!string.IsNullOrEmpty(Request.QueryString["ctrlVlu"]) && Convert.ToBoolean(Request.QueryString["ctrlVlu"]))
            {
                dcn = new dataConnSQL(61, Convert.ToInt32(Session["ITAssYear"]));
                int iSerialNO = 0;
                // A missing or non-positive EditSrNo leaves the serial number at 0.
                if (Convert.ToInt32(Session["EditSrNo"])>0)
                    iSerialNO = Convert.ToInt32(Session["EditSrNo"]);

                DataTable dtFilter = dcn.FillDataset("usp_rvt_01", "@QryType~@ClientId~@SRNO",
                                    6, sCodeNo,iSerialNO).Tables[0];
                if (dtFilter.Rows.Count > 0)
                {
                    for (int i = 0; i < dtFilter.Rows.Count; i++)
                        str = str + dtFilter.Rows[i]["Data2"].ToString() + ",";
                    // Removes the separator after the last value. For example, rows "a" and "b"
                    // build "a," then "a,b,", which becomes "a,b".
                    if (str.Trim().EndsWith(","))
                        str = str.Trim().Substring(0, str.Trim().Length - 1);
                }
            }

            // Writes an empty string when ctrlVlu is absent or false, or when no rows come back.
            Response.Write(str);
        }
    }
    public string GetAddressDetailByCode(string ClintId, int AddrCode, int AddId)
    {
        bool flgBlock = true;

        CalriMex.Pridedor clsOffice = new CalriMex.Pridedor();
        // Only the first row is read, and the reader is closed after the address is built.
        IDataReader rd = clsOffice.GetClientDetailAddress("Address", ClintId, AddId, AddrCode, flgBlock);

        string strAdd = "";
        DataRow dr1 = null;
        // With no row, the address, ward and jurisdiction all stay empty.
        if (rd.Read())
        {
            if (rd["flatno"].ToString().Trim() != "")
                strAdd = strAdd + rd["flatno"].ToString().Trim() + ", ";
            if (rd["hno"].ToString().Trim() != "")
                strAdd = strAdd + rd["hno"].ToString().Trim() + ", ";
            if (rd["bunm"].ToString().Trim() != "")
                strAdd = strAdd + rd["bunm"].ToString().Trim() + ", ";
            if (rd["street"].ToString().Trim() != "")
                strAdd = strAdd + rd["street"].ToString().Trim() + ", ";
            if (rd["area"].ToString().Trim() != "")
                strAdd = strAdd + rd["area"].ToString().Trim() + ", ";
            if (rd["postoffice"].ToString().Trim() != "")
                strAdd = strAdd + rd["postoffice"].ToString().Trim() + ", ";
            if (rd["taluka"].ToString().Trim() != "")
                strAdd = strAdd + rd["taluka"].ToString().Trim() + ", ";
            if (rd["city"].ToString().Trim() != "")
                strAdd = strAdd + rd["city"].ToString().Trim() + ", ";
            if (rd["district"].ToString().Trim() != "")
                strAdd = strAdd + rd["district"].ToString().Trim() + ", ";
            if (rd["pin"].ToString().Trim() != "")
                strAdd = strAdd + rd["pin"].ToString().Trim() + ", ";
            // The state gets no trailing separator, so a comma is left at the end only when state
            // is empty.
            if (rd["state"].ToString().Trim() != "")
                strAdd = strAdd + rd["state"].ToString().Trim();

            // The ward row is looked up from the same first-row address parts, and dr1 stays null
            // when there is no row.
            dr1 = new CalriMex.Function.Function().GetWardRow(rd["street"].ToString().Trim(), rd["area"].ToString().Trim(), rd["city"].ToString().Trim(), rd["district"].ToString().Trim(),  rd["state"].ToString().Trim(), rd["pin"].ToString().Trim());
 
        }
        rd.Close();
        // Drops the trailing ", " left when state is empty. For example, "12, Main Rd, " becomes
        // "12, Main Rd".
        if (strAdd.Trim() != "" && strAdd.Substring(strAdd.Length - 2, 1).Trim() == ",")
            strAdd = strAdd.Substring(0, strAdd.Length - 2);

        string wardNo = "", Jurisdiction = "";
        if (dr1 != null)
        {
            // The ward number and jurisdiction are read from the ward row by position, columns 10
            // and 11.
            wardNo = dr1[10] == null ? "" : dr1[10].ToString();
            Jurisdiction = dr1[11] == null ? "" : dr1[11].ToString();
        }

        // Returns three '~'-separated parts, even when some are empty, such as "A, B~~" when there
        // is no ward row.
        return  strAdd + "~" + wardNo + "~" + Jurisdiction;
    }
}
