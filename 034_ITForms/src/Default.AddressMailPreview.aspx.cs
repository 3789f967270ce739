/*
 * Builds a one-line postal address, a mail id and a contact number for a client address record,
 * and routes the mail and preview buttons to Preview. GetAddressDetailByCode reads one row from
 * GetClientDetailAddress, joins the non-blank address fields with single spaces in a fixed order
 * from flat number to pin, and picks one phone value. It returns the three values packed into one
 * string separated by "~". Both click handlers only call Preview, with a boolean flag and a mode
 * string.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using CalriMex;
public partial class ITForms_Default : System.Web.UI.Page, IRequiresSessionState
{

    /// <summary>
    /// Returns "address~mail~contact". When the reader yields no row, all three parts stay empty
    /// and the result is "~~". A "~" inside any field would shift the parts for a caller that
    /// splits on it.
    /// </summary>
    private string GetAddressDetailByCode(string ClintId, int AddrCode, string adrsid)
    {
        #region Address
        string Addrline = "";
        string Addrtoc = "";
        string Addrmail = "";
        string add1 = "0";
        string AId = AddrCode.ToString();
        // A blank adrsid becomes "0" so Convert.ToInt32 gets a number. A null adrsid passes this
        // test, and Convert.ToInt32(null) gives 0. Non-numeric text throws FormatException.
        if (adrsid != "")
            add1 = adrsid;

        IDataReader dr = new CalriMex.Pridedor().GetClientDetailAddress("Address", ClintId, Convert.ToInt32(add1), Convert.ToInt32(AId), true);

        if (dr.Read())
        {
            //Address
            if (dr["flatno"].ToString().Trim() != "")
                Addrline = dr["flatno"].ToString().Trim();


            // The separating space is added only once Addrline already has text. For example, a
            // blank flatno followed by bunm "A" gives "A", not " A". The same pattern repeats for
            // each later field.
            if (dr["bunm"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["bunm"].ToString().Trim() : Addrline + " " + dr["bunm"].ToString().Trim();

            if (dr["hno"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["hno"].ToString().Trim() : Addrline + " " + dr["hno"].ToString().Trim();


            if (dr["street"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["street"].ToString().Trim() : Addrline + " " + dr["street"].ToString().Trim();


            if (dr["area"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["area"].ToString().Trim() : Addrline + " " + dr["area"].ToString().Trim();

            if (dr["postoffice"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["postoffice"].ToString().Trim() : Addrline + " " + dr["postoffice"].ToString().Trim();

            if (dr["city"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["city"].ToString().Trim() : Addrline + " " + dr["city"].ToString().Trim();

            if (dr["taluka"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["taluka"].ToString().Trim() : Addrline + " " + dr["taluka"].ToString().Trim();

            if (dr["district"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["district"].ToString().Trim() : Addrline + " " + dr["district"].ToString().Trim();

            if (dr["state"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["state"].ToString().Trim() : Addrline + " " + dr["state"].ToString().Trim();

            if (dr["country"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["country"].ToString().Trim() : Addrline + " " + dr["country"].ToString().Trim();

            if (dr["pin"].ToString().Trim() != "")
                Addrline = Addrline.Trim() == "" ? dr["pin"].ToString().Trim() : Addrline + " " + dr["pin"].ToString().Trim();


            //Contact No
            Addrtoc = "";
            // Mobile wins when present. Otherwise std and phone1 are joined by a space without
            // trimming. Otherwise phone1 is used alone, and it may be empty.
            if (dr["mobile"].ToString().Trim() != "")
                Addrtoc = dr["mobile"].ToString().Trim();
            else
                if (dr["std"].ToString().Trim() != "")
                    Addrtoc = dr["std"].ToString() + " " + dr["phone1"].ToString();
                else
                    Addrtoc = dr["phone1"].ToString();

            //mail
            Addrmail = dr["mailid1"].ToString().Trim();

            if (dr["Addressid"].ToString().Trim() != "")
                dr["Addressid"].ToString().Trim();
        }
        // The reader is closed whether or not a row was read.
        dr.Close();

        string returnstr = Addrline + "~" + Addrmail + "~" + Addrtoc;
        return returnstr;
        #endregion
    }
    protected void BtnMailBill_Click(object sender, ImageClickEventArgs e)
    {
        // The mail button always uses true with mode "VIEW".
        Preview(true, "VIEW");
    }


    protected void BtnPreview_Click(object sender, System.Web.UI.WebControls.CommandEventArgs e)
    {
        // The preview button passes false and takes its mode from the button's CommandName.
        Preview(false, e.CommandName.ToString());
    }
}
