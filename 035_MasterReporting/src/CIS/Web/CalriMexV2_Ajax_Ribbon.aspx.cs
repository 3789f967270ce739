/*
 * Answers AJAX requests for ribbon data, chosen by the numeric Action parameter. Action 1 returns
 * the tabs for one software id as compact JSON, or an Error JSON object if anything inside its try
 * block fails. Action 2 writes the full tab list exactly as Ribbon.GetRibbonTab returns it.
 * Responses are marked not cacheable, and any other action value produces an empty response.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using SoltaLio;

namespace CIS.Web
{
    public class CalriMexV2_Ajax_Ribbon : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Disables caching so each AJAX call reaches the server and gets current ribbon data.
            Response.Cache.SetCacheability(HttpCacheability.NoCache);
            if (Request.Params["Action"] != null)
            {
                // Convert.ToByte throws for text that is not a number from 0 to 255, and this
                // conversion happens before the try block below.
                byte action = Convert.ToByte(Request.Params["Action"]);
                if (action == 1)//Get Ribbon Details
                {
                    // Stays empty, and is written as an empty body, when swId is an empty string.
                    string List = "";
                    try
                    {
                        // A missing swId makes ToString throw, which the catch turns into the
                        // Error JSON instead of an empty body.
                        if (!string.IsNullOrEmpty(Request.Params["swId"].ToString()))
                        {
                            int swId = 0;
                            // A non-numeric swId leaves swId at 0, so swId=abc requests the
                            // details for id 0.
                            Int32.TryParse(Request.Params["swId"], out swId);
                            Ribbon_Tab lstTabs = Ribbon.GetRibbonDetails(swId);
                            // Produces single-line JSON with null properties omitted.
                            Newtonsoft.Json.JsonSerializerSettings formatting = new Newtonsoft.Json.JsonSerializerSettings()
                            {
                                Formatting = Newtonsoft.Json.Formatting.None,
                                NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore,
                            };
                            List = Newtonsoft.Json.JsonConvert.SerializeObject(lstTabs, formatting); ;

                        }

                    }
                    catch (Exception ex)
                    {
                        // The message is written as an escaped JSON string.
                        List = "{\"Error\":" + Newtonsoft.Json.JsonConvert.ToString("Error while Geting Software Detail From Ribbon :" + ex.Message) + "}";
                    }

                    Response.Write(List);
                    // Returning right after the write keeps the later action check from adding
                    // further output.
                    return;
                }
                if (action == 2)//Fill Ribbon With all tabs
                {
                    Response.Write(Ribbon.GetRibbonTab());
                    return;
                }


            }
        }

        protected DefaultProfile Profile
        {
            // The cast throws InvalidCastException if the configured profile is not a
            // DefaultProfile.
            get { return (DefaultProfile)Context.Profile; }
        }


        protected HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
    }
}
