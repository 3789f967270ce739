/*
 * Saves or deletes one row of a party's closer-place address grid. Page_Load takes the action, row
 * id and field values from the query string, and the party, serial number and assessment year from
 * session. For UPDATE it tidies the fields and sends them to usp_rvt_05_CloserPlace with QryType
 * 1, writing a tilde-separated reply for new rows. For DELETE it calls the same procedure with
 * QryType 2 and only the key values.
 */
using System;
using System.Web;
using System.Web.UI;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;

public partial class ITFORMS_FormVAT05_CloserPlaceSave : System.Web.UI.Page
{
    /// <summary>
    /// Holds the affected-row count from the DELETE call; nothing in this file writes it to the
    /// response.
    /// </summary>
    int recDeleted;
    /// <summary>
    /// Text form of the UPDATE call's scalar result, which decides the reply for new rows.
    /// </summary>
    string recUpdatedInserted = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);

        // Request.QueryString is read-only, so it is copied into a new NameValueCollection before
        // the edited cell is added as a key.
        System.Collections.Specialized.NameValueCollection coll = new System.Collections.Specialized.NameValueCollection(Request.QueryString);

        if (coll["ActionType"] == "UPDATE")
        {
            // NameValueCollection.Add appends rather than replaces, so if ColId names a key
            // already in the query string, reading that key returns both values joined by a comma.
            coll.Add(coll["ColId"], coll["CellText"]);
            // dynamically adding the column name as a key
            // and assigning the edited value to it

        }
        // Any value other than UPDATE or DELETE, or none, skips both branches and writes only an
        // empty body.
        string recordStatus = Convert.ToString(coll["ActionType"]);

        // RowId must be in the query string, or ToString throws. An empty RowId marks a row not
        // yet saved.
        var RowNo = Request.QueryString["RowId"].ToString();

        string @PartyCode = Convert.ToString(Session["ItPartyCode"].ToString());
        int @SrNo = 0;
        // Without an EditSrNo in session the row is keyed to serial number 0.
        if (Session["EditSrNo"] != null)
        {
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        }
        else
        {
            SrNo = 0;
        }
        int @AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());

        // The connection is picked by the assessment year from session.
        Database dbase = new Function().GetDatabaseConnection(61, Convert.ToInt32(@AssYear));


        String flatno = "";
        String blidingname = "";
        String buildingno = "";
        String area = "";
        String street = "";
        String taluka = "";
        String district = "";
        String state = "";
        String pin = "";
        String mail = "";
        String phone = "";
        String fax = "";
        String Factory = "";
        String Godown = "";
        String Branch = "";
        String Other = "";
        String CloserPlace = "";
        String dtChange = "";

        if (recordStatus == "UPDATE")
        {

            // Each of these twelve keys must be in the query string, because Convert.ToString
            // keeps a missing value as null and Trim then throws.
            flatno = Convert.ToString(coll["flatno"]).Trim();
            blidingname = Convert.ToString(coll["bname"]).Trim();
            buildingno = Convert.ToString(coll["bno"]).Trim();
            area = Convert.ToString(coll["area"]).Trim();
            street = Convert.ToString(coll["street"]).Trim();
            taluka = Convert.ToString(coll["taluka"]).Trim();
            district = Convert.ToString(coll["district"]).Trim();
            state = Convert.ToString(coll["state"]).Trim();
            pin = Convert.ToString(coll["pin"]).Trim();
            mail = Convert.ToString(coll["mail"]).Trim();
            phone = Convert.ToString(coll["phone"]).Trim();
            fax = Convert.ToString(coll["fax"]).Trim();

            // When a flag has no key of its own, it falls back to the shared Checkbox value.
            // Factory, Godown, Branch, Other and CloserPlace all do this.
            if (coll["Factory"]!=null)
            {
                Factory = Convert.ToString(coll["Factory"]).Trim();
            }
            else { Factory = Convert.ToString(coll["Checkbox"]).Trim(); }
            if (coll["Godown"] != null)
            {
                Godown = Convert.ToString(coll["Godown"]).Trim();
            }
            else { Godown = Convert.ToString(coll["Checkbox"]).Trim(); }
            if (coll["Branch"] != null)
            {
                Branch = Convert.ToString(coll["Branch"]).Trim();
            }
            else { Branch = Convert.ToString(coll["Checkbox"]).Trim(); }
            if (coll["Other"] != null)
            {
                Other = Convert.ToString(coll["Other"]).Trim();
            }
            else { Other = Convert.ToString(coll["Checkbox"]).Trim(); }
            // dtChange has no Checkbox fallback, so a missing key leaves it empty and it is later
            // turned into null.
            if (coll["dtChange"] != null)
            {
                dtChange = Convert.ToString(coll["dtChange"]).Trim();
            }
            if (coll["CloserPlace"] != null)
            {
                CloserPlace = Convert.ToString(coll["CloserPlace"]).Trim();
            }
            else { CloserPlace = Convert.ToString(coll["Checkbox"]).Trim(); }
            


            // Blank fields become null so that the procedure gets no value instead of empty text.
            // For example, a pin of "  " trims to "" and is sent as null.
            if (flatno == "")
                flatno = null;
            if (blidingname == "")
                blidingname = null;
            if (buildingno == "")
                buildingno = null;
            if (area == "")
                area = null;
            if (street == "")
                street = null;
            if (taluka == "")
                taluka = null;
            if (district == "")
                district = null;
            if (state == "")
                state = null;
            if (pin == "")
                pin = null;
            if (mail == "")
                mail = null;
            if (phone == "")
                phone = null;
            if (fax == "")
                fax = null; 
            if (Factory == "")
                Factory = null;
            if (Godown == "")
                Godown = null;
            if (Branch == "")
                Branch = null;
            if (Other == "")
                Other = null;
            if (dtChange == "")
                dtChange = null;
            if (CloserPlace == "")
                CloserPlace = null;

            // QryType 1 selects the save path. RowNo goes with the fields so that the procedure
            // can tell an edit of an existing row from a new one.
            DbCommand dbCmd = dbase.GetStoredProcCommand("usp_rvt_05_CloserPlace");
            {
                dbase.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 1);
                dbase.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, @PartyCode);
                dbase.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.String, @SrNo);
                dbase.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int32, @AssYear);
                dbase.AddInParameter(dbCmd, "@RowNo", System.Data.DbType.String, @RowNo);
                dbase.AddInParameter(dbCmd, "@flatno", System.Data.DbType.String, @flatno);
                dbase.AddInParameter(dbCmd, "@bname", System.Data.DbType.String, @blidingname);
                dbase.AddInParameter(dbCmd, "@bno", System.Data.DbType.String, @buildingno);
                dbase.AddInParameter(dbCmd, "@area", System.Data.DbType.String, @area);
                dbase.AddInParameter(dbCmd, "@street", System.Data.DbType.String, @street);
                dbase.AddInParameter(dbCmd, "@taluka", System.Data.DbType.String, @taluka);
                dbase.AddInParameter(dbCmd, "@district", System.Data.DbType.String, @district);
                dbase.AddInParameter(dbCmd, "@state", System.Data.DbType.String, @state);
                dbase.AddInParameter(dbCmd, "@pin", System.Data.DbType.String, @pin);
                dbase.AddInParameter(dbCmd, "@mail", System.Data.DbType.String, @mail);
                dbase.AddInParameter(dbCmd, "@phone", System.Data.DbType.String, @phone);
                dbase.AddInParameter(dbCmd, "@fax", System.Data.DbType.String, @fax);
                dbase.AddInParameter(dbCmd, "@dtChange", System.Data.DbType.Date, @dtChange);
                dbase.AddInParameter(dbCmd, "@Factory",System.Data.DbType.Boolean , @Factory);
                dbase.AddInParameter(dbCmd, "@Godown", System.Data.DbType.Boolean, @Godown);
                dbase.AddInParameter(dbCmd, "@Branch", System.Data.DbType.Boolean, @Branch);
                dbase.AddInParameter(dbCmd, "@Other", System.Data.DbType.Boolean, @Other);
                dbase.AddInParameter(dbCmd, "@CloserPlace", System.Data.DbType.Boolean, @CloserPlace);

                // The procedure answers the new row's id (as the additional places' save reads it);
                // no answer takes the error branch below.
                recUpdatedInserted = Convert.ToString(dbase.ExecuteScalar(dbCmd));

                // Only a new row gets a reply. An id of 17 writes "17~true~~". A null scalar
                // becomes "" through Convert.ToString(object), which writes "~false~'Some Error
                // Occured'~". A non-empty RowNo writes nothing here.
                if (RowNo == "")
                {
                    if(recUpdatedInserted !="")
                        Response.Write(recUpdatedInserted + "~" + "true" + "~~");
                    else
                        Response.Write(recUpdatedInserted + "~" + "false" + "~" + "'Some Error Occured'" + "~");

                }

            }

        }

        // QryType 2 selects the delete path. Only the key values are sent, with no address fields
        // or flags.
        if (recordStatus == "DELETE")
        {
            DbCommand dbCmd = dbase.GetStoredProcCommand("usp_rvt_05_CloserPlace");
            {
                dbase.AddInParameter(dbCmd, "@QryType", System.Data.DbType.Int32, 2);
                dbase.AddInParameter(dbCmd, "@ClientId", System.Data.DbType.String, @PartyCode);
                dbase.AddInParameter(dbCmd, "@RowNo", System.Data.DbType.String, @RowNo);
                dbase.AddInParameter(dbCmd, "@SrNo", System.Data.DbType.Int32, @SrNo);
                dbase.AddInParameter(dbCmd, "@AssYear", System.Data.DbType.Int32, @AssYear);

                recDeleted = Convert.ToInt32(dbase.ExecuteNonQuery(dbCmd));

            }
        }

        // This write adds nothing, so DELETE and unknown actions return an empty body.
        Response.Write("");

    }
}
