/*
 * Handles an AJAX GET request and always answers with the JSON built by
 * `HandlerCommon.ResponseJson`. `Page_Load` first replaces the static `HandlerCommon.Resp` and
 * stores the query string in `HandlerCommon.nvc`. It then dispatches on `ActionTyp`. `FFAckno`
 * saves filing details through `FormsGeneral`, and any other value reports an error. Any exception
 * becomes an ERROR status that carries its message.
 */
using System;
using System.Web.Services;
using System.Collections.Specialized;
using System.Web;
using Handler;
using FormsFunctions;

public partial class MireBex_Forms_DriverAjax : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    NameValueCollection nvc = new NameValueCollection();
     
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }

    protected System.Web.HttpApplication ApplicationInstance
    {
        get { return this.Context.ApplicationInstance; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // A fresh response object is made on each request, so the status and message from an
        // earlier request do not carry over.
        HandlerCommon.Resp = new Handler.Responses();

        try
        {
            HandlerCommon.nvc = Request.QueryString;
            // If `ActionTyp` is missing, the indexer yields null and `ToString` throws; the catch
            // below then reports the error.
            string ActionTyp = (HandlerCommon.nvc["ActionTyp"]).ToString();
            switch (ActionTyp)
            {
                case "FFAckno":
                    SaveFormsAckon();
                    break;
                default:
                    HandlerCommon.Resp.status = Handler.enstatus.ERROR;
                    HandlerCommon.Resp.msg    = "Invalid Request";
                    break;
            }
        }
        catch (Exception ire)
        {
            HandlerCommon.Resp.status = Handler.enstatus.ERROR;
            HandlerCommon.Resp.msg = ire.Message.ToString();
        }

        // Clearing drops any buffered page markup, so the body holds only the JSON; `End` then
        // stops the rest of the page lifecycle.
        Response.Clear();
        Response.Write(HandlerCommon.ResponseJson);
        Response.End();
    }


     private void SaveFormsAckon()
     {
        FormsFunctions.FormsGeneral FrmGen = new FormsFunctions.FormsGeneral();
        // `Convert.ToInt32` turns a missing `Id` into 0 but throws on non-numeric text. A missing
        // `Codeno`, `Filingdt` or `Ackon` makes `ToString` throw. Either failure leaves the status
        // as ERROR.
        FrmGen.SaveFilingDetails(HandlerCommon.nvc["Codeno"].ToString(), Convert.ToInt32(HandlerCommon.nvc["Id"]), HandlerCommon.nvc["Filingdt"].ToString(), HandlerCommon.nvc["Ackon"].ToString());
        HandlerCommon.Resp.status = Handler.enstatus.OK;
        HandlerCommon.Resp.msg = "Done";
     }


}
