/*
 * Checks app logins against the database in two ways: by access key, which also binds a device and
 * issues a session token, and by an existing token. Both first compare the caller's user id,
 * ignoring case, with the cmsUserId in the first row of uspMast_Setup. They then call
 * uspApkRequestHandler with a query type and map its string reply onto LoginResponse values.
 */
using System;
using System.Text;
using System.Data;
using System.Security.Cryptography;
using CalriMex.CommFunctions;

namespace PDataService
{
    public class CredentialManager
    {
        /// <summary>
        /// The handler's success reply is '$'-separated: field 1 holds the stored token, field 2
        /// the user name and field 3 the user type. An empty token field means the device is not
        /// yet activated, so a fresh token is made and saved with the device details.
        /// </summary>
        public static LoginResponse ValidateUserByAccessKey(string UserId, string AccessKey, string DeviceId, string DeviceInfo, out string Token, out string UserName, out string UserType)
        {
            Token = null;
            UserName = null;
            UserType = null;

            dataConnSQL conn = new dataConnSQL();
            DataSet ds = conn.FillDataset("uspMast_Setup");
            
            string db_userId = null;
            // A missing table, row or column is caught and treated as no configured user, which
            // fails the login.
            try { db_userId = ds.Tables[0].Rows[0]["cmsUserId"].ToString().Trim(); } catch { db_userId = null; }
            if (string.IsNullOrEmpty(db_userId) || db_userId.ToLower() != UserId.ToLower()) return LoginResponse.Failed;

            // Parameter names are joined with '~' in the same order as the values that follow;
            // query type 0 selects access-key login.
            string res = conn.ExecSclrQry("uspApkRequestHandler", "@qryType~@accessKey~@cmsUserId~@deviceId~@deviceInfo", 0, AccessKey, UserId, DeviceId, DeviceInfo);
            if (res.Equals("false")) return LoginResponse.Failed;
            if (res.Equals("error:device")) return LoginResponse.DeviceError;
            if (res.Equals("error:ac_expired")) return LoginResponse.AccountExpired;
            if (res.Equals("error:access_denied")) return LoginResponse.AccessDenied;
            
            string[] tokenBreak = res.Split('$');
            if (tokenBreak.Length > 0 && string.IsNullOrEmpty(tokenBreak[1].Trim()))
            {
                byte[] tokenBytes = new byte[24];
                // 24 random bytes encode to a 32-character Base64 token.
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) { rng.GetBytes(tokenBytes); }
                res = Convert.ToBase64String(tokenBytes);
                // Every value goes through SqlEscape because the statement is built as text.
                conn.ExecNonQryText(string.Format("update tblUsers set Token='{0}', DeviceId='{1}', DeviceInfo='{2}', ActivationDateTime=GetDate() where AccessKey='{3}'", SqlEscape(res), SqlEscape(DeviceId), SqlEscape(DeviceInfo), SqlEscape(AccessKey)));
            }
            else
            {
                res = tokenBreak[1];
            }

            Token = res;
            UserName = tokenBreak[2];
            UserType = tokenBreak[3];

            return LoginResponse.Success;
        }

        public static LoginResponse ValidateUserByToken(string UserId, string AuthToken, out string UserName, out string UserType)
        {
            UserName = null;
            UserType = null;

            dataConnSQL conn = new dataConnSQL();
            DataSet ds = conn.FillDataset("uspMast_Setup");

            string db_userId = null;
            try { db_userId = ds.Tables[0].Rows[0]["cmsUserId"].ToString().Trim(); }
            catch { db_userId = null; }
            if (string.IsNullOrEmpty(db_userId) || db_userId.ToLower() != UserId.ToLower()) return LoginResponse.Failed;

            // Query type 1 selects token login; a reply of the form "true$name$type" gives the
            // user name and type.
            string res = conn.ExecSclrQry("uspApkRequestHandler", "@qryType~@authToken~@cmsUserId", 1, AuthToken, UserId);
            if (res.StartsWith("true")) 
            {
                UserName = res.Split('$')[1];
                UserType = res.Split('$')[2];

                return LoginResponse.Success; 
            }
            
            if(res == "error:ac_expired") return LoginResponse.AccountExpired;
            if (res == "error:access_denied") return LoginResponse.AccessDenied;
            return LoginResponse.Failed;
        }

        /// <summary>
        /// Doubles single quotes so a value fits inside a quoted SQL literal, e.g. it's becomes
        /// it''s; null stays null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
