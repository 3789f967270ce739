/*
 * Handles several queued records in one request. It reads parallel per-record arrays from session,
 * and for each index it copies that record's values into the single-record session keys. For the
 * Address type it asks GetClientDetail whether the record can be handled automatically, then
 * collects an id and a prompt flag for it. For non-automatic records it registers a modal
 * FrmRefreshData.aspx dialog in Mode=1 and reads HdnRetVal as an id and a flag separated by a
 * tilde. The collected arrays go back to session as ArrRetId and ArrRetPrompt, and the window
 * closes.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.Function;


public partial class Master_FormsPridedor_FrmBlankMultiple : System.Web.UI.Page
{
    CalriMex.Function.Function GF = new CalriMex.Function.Function();

    protected void Page_Load(object sender, EventArgs e)
    {
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;
        if (!IsPostBack)
        {
            Int32 Count;
            // Count drives every loop below. A missing query value converts to 0, so the loop does
            // nothing and the result arrays stay empty.
            Count = Convert.ToInt32(Request.QueryString["Count"]);


            Int32[] ArrAddressType = new Int32[Count];
            String[] ArrFillingDate = new String[Count];
            Boolean[] ArrPrompt = new Boolean[Count];
            Boolean[] ArrRetId = new Boolean[Count];
            Int32[] ArrId = new Int32[Count];
            Int32[] ArrRetId2 = new Int32[Count];


            // These session arrays replace the ones just allocated, so each must hold at least
            // Count elements or the indexing in the loop throws.
            ArrAddressType = (Int32[])Session["ArrAddressType"];
            ArrFillingDate = (String[])Session["ArrFillingDate"];
            ArrPrompt = (Boolean[])Session["ArrPrompt"];
            ArrId = (Int32[])Session["ArrId"];

            Session["Type"] = Request.QueryString["Type"];
            Session["CodeNo"] = Request.QueryString["CodeNo"];
            Session["ClientId"] = GF.GetClientId(Convert.ToString(Session["codeno"]));
            Session["Formpath"] = Convert.ToString(Request.QueryString["Formpath"]);


            for (Int32 i = 0; i < Count; i++)
            {
                Session["AddressType"] = ArrAddressType[i].ToString();
                Session["FilingDate"] = ArrFillingDate[i].ToString();
                Session["Prompt"] = ArrPrompt[i];
                Session["Id"] = ArrId[i];

                // Only the Address type consults GetClientDetail, and every other type counts as
                // automatic and takes Function.IdSend and Function.SendPrompt.
                Boolean IsAutomatic = true;

                if (Session["Type"].ToString() == "Address")
                {
                    IsAutomatic = GF.GetClientDetail(Convert.ToString(Session["Type"]), Convert.ToInt32(Session["id"]), Convert.ToString(Session["CodeNo"]), Convert.ToString(Session["FilingDate"]), Convert.ToBoolean(Session["Prompt"]), Convert.ToInt16(Session["AddressType"]));
                }

                if (IsAutomatic == false)
                {

                    ClientScript.RegisterStartupScript(GetType(), "script1", "<script language=JavaScript> document.form1.HdnRetVal.value=window.showModalDialog('FrmRefreshData.aspx?Mode=1'); </script>");
                    // HdnRetVal is split at its first tilde, so "12~True" gives 12 here and true
                    // on the next line.
                    ArrRetId2[i] = Convert.ToInt32(HdnRetVal.Value.Substring(0, HdnRetVal.Value.IndexOf("~")));
                    ArrRetId[i] = Convert.ToBoolean(HdnRetVal.Value.Substring(HdnRetVal.Value.IndexOf("~") + 1));
                }
                else
                {
                    ArrRetId2[i] = Function.IdSend;
                    ArrRetId[i] = Function.SendPrompt;
                }

            }

            Session["ArrRetId"] = ArrRetId2;
            Session["ArrRetPrompt"] = ArrRetId;
            ClientScript.RegisterStartupScript(this.GetType(), "Script", "<script language=JavaScript> window.close(); </script>");
        }
    }
}
