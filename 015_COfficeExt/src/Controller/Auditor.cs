/*
 * Answers the "logindetail" action by looking up the login row for the CAtype query value. It
 * returns that row's userId and belvanex columns, URL-encoded, as the userid and password fields
 * of a JSON string in Resp.data. Any other action sets an error status.
 */
using COfficeExt.Repository;
using Handler;

using System;
using System.Data;

using System.Web;

namespace COfficeExt.Controller
{
    public class Auditor : repAuditorInfo, ICTRLHandler
    {
        public void Load()
        {
            if ( HandlerCommon.nvc["ActionType"].ToString().ToLower() == "logindetail")
            {
                string userID = string.Empty;
                string passwd = string.Empty;
                DataTable dt = this.GetLoginDetail(Convert.ToInt32(HandlerCommon.nvc["CAtype"]));
                // When no row matches, both fields stay empty and the JSON is still returned
                // instead of an error.
                if (dt.Rows.Count > 0)
                {
                    userID = HttpUtility.UrlEncode(dt.Rows[0]["userId"].ToString());
                    passwd = HttpUtility.UrlEncode(dt.Rows[0]["belvanex"].ToString());
                }
                HandlerCommon.Resp.data = "{\"userid\": \"" + userID + "\",\"password\": \"" + passwd + "\"}";
            }
            else
            {
                HandlerCommon.Resp.status = enstatus.enerror;
                HandlerCommon.Resp.msg = "Invalid Request";
            }
        }
    }
}
