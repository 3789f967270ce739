/*
 * Provides per-user helpers: an activity log write, the association id from session state, and
 * loading a user's database row into a seTtings snapshot. GetUser caches each login's DataSet in
 * the current session. setUserSetting caches each user id's DataSet in application state, which
 * all sessions share, and getNew refreshes that cache. getUserId resolves a login through GetUser,
 * and the getUserSetting overloads forward to setUserSetting.
 */
using System;
using System.Web;
using CalriMex.CommFunctions;
using System.Data;
namespace CalriMex
{
public class CoUserSettings
{
        /// <summary>
        /// Needs a session "userid". Without one, the exception is caught and logged, and no log
        /// row is written.
        /// </summary>
        public static void addWorkingLog(string entryType, string entryRemark)
        {
            try
            {
                String UserId = HttpContext.Current.Session["userid"].ToString();
                String ByIP = UserPermission.RemoteAddress;
                String wURL =HttpContext.Current.Request.Url.AbsoluteUri;
                dataConnSQL conn1 = new dataConnSQL(99, 0);
                conn1.ExecNonQry("usp_co_loginlog", "@Qtype~@userid~@byip~@etype~@eremark~@wurl", 1, UserId, ByIP, entryType, entryRemark, wURL);
            }
            catch (Exception ex)
            {
                PrideDorDb.WriteLog("Errorl LoginLog" + ex.Message);
            }
        }

        /// <summary>
        /// Zero unless IsTMPLApplicable holds and the session has a parseable user_assid; any error
        /// also yields zero.
        /// </summary>
        public static int UserAssociationId
        {
            get
            {
                int assid = 0;
                try
                {
                    if (CoSettings.IsTMPLApplicable)
                    {
                        if (HttpContext.Current != null)
                        {
                            if (HttpContext.Current.Session["user_assid"] != null)
                            {
                                Int32.TryParse(HttpContext.Current.Session["user_assid"].ToString(), out assid);
                            }
                        }
                    }
                }
                catch (Exception)

                {
                }
                return assid;
            }
        }
	/// <summary>
	/// Cached per login under "GetUser" plus the login id in the current session. A null result is
	/// stored as null, so the next call queries again.
	/// </summary>
	public static DataSet GetUser(string sUserLoginId)
	{
		if(HttpContext.Current.Session["GetUser"+sUserLoginId]!=null)
		{
			return (DataSet)HttpContext.Current.Session["GetUser"+sUserLoginId];
		}
		else
		{
	        dataConnSQL conn = new dataConnSQL(0, 0);
	        DataSet dsUserDetail = conn.FillDataset("GetUser", "@UserName", sUserLoginId);
	        HttpContext.Current.Session["GetUser"+sUserLoginId]=dsUserDetail;        
	        return dsUserDetail;
		}
	}
	/// <summary>
	/// Yields 0 when no user row exists or the stored userid is not positive. For example, -2
	/// becomes 0.
	/// </summary>
	public int  getUserId(string sUserLoginId)
	{
	    dataConnSQL conn = new dataConnSQL(0, 0);
	    DataSet dsUser=GetUser(sUserLoginId);
	    int usersettingid = 0;
		if(dsUser!=null && dsUser.Tables.Count>0 && dsUser.Tables[0].Rows.Count>0 && dsUser.Tables[0].Rows[0]["userid"] !=null)
	    {
	        usersettingid =  Convert.ToInt32(dsUser.Tables[0].Rows[0]["userid"]);
	    }

		if(usersettingid>0)
			return (usersettingid);
		else
			return (0);
	}
    public seTtings setUserSetting(int sUserId)
    {
        return setUserSetting(sUserId, false);
    }
	/// <summary>
	/// Reads the application-wide cache keyed by user id unless getNew is true, which queries again
	/// and replaces the cached copy. Returns an empty seTtings when no row is found.
	/// </summary>
	public seTtings setUserSetting(int sUserId, bool getNew)
	{
        seTtings oUserSettings = new seTtings();
		try
		{
			DataSet dsUserDetail = new DataSet();
            dataConnSQL conn = new dataConnSQL(0, 0);
            if (HttpContext.Current.Application["GetUserById" + sUserId.ToString()] != null && getNew == false)
                dsUserDetail = (DataSet)HttpContext.Current.Application["GetUserById" + sUserId.ToString()];
            else
            {
                dsUserDetail = conn.FillDataset("GetUserById", "@UserId", sUserId);
                HttpContext.Current.Application["GetUserById" + sUserId.ToString()] = dsUserDetail;
            }


			if (dsUserDetail!=null && dsUserDetail.Tables.Count>0 && dsUserDetail.Tables[0].Rows.Count>0)
			{
				DataRow drUser = dsUserDetail.Tables[0].Rows[0];
                // The default expiry is five days ahead and is kept only when neither expiry
                // column has a value.
                oUserSettings.ExpiryDateTime = DateTime.Now.AddDays(5);
				
                oUserSettings.UserId = sUserId;
                oUserSettings.UserLavel = Convert.ToInt32(drUser["UserLevel"]);

                oUserSettings.OwnerId = Convert.ToInt32(drUser["ParentId"]);
                oUserSettings.UserLoginId = drUser["username"].ToString();
                oUserSettings.UserName = drUser["FirstName"].ToString();
                oUserSettings.droUserDetail = drUser;
                if (drUser["SysDefined"] != null && !DBNull.Value.Equals(drUser["SysDefined"]))
                    oUserSettings.SysDefined = Convert.ToInt32(drUser["SysDefined"].ToString());


                if (drUser["SubAssId"] != null && !DBNull.Value.Equals(drUser["SubAssId"]))
                    oUserSettings.SubAssId = Convert.ToInt32(drUser["SubAssId"].ToString());
                if (drUser["AssId"] != null && !DBNull.Value.Equals(drUser["AssId"]))
                    oUserSettings.AssId = Convert.ToInt32(drUser["AssId"].ToString());

                if (drUser["ExpiryDateTime"] != null && !DBNull.Value.Equals(drUser["ExpiryDateTime"]))
                    oUserSettings.ExpiryDateTime = Convert.ToDateTime(drUser["ExpiryDateTime"]);
                // MainExpiry wins over ExpiryDateTime when both are present, because it is
                // assigned later.
                if (drUser["MainExpiry"] != null && !DBNull.Value.Equals(drUser["MainExpiry"]))
                    oUserSettings.ExpiryDateTime = Convert.ToDateTime(drUser["MainExpiry"]);

                if (drUser["AllowedEntity"] != null && !DBNull.Value.Equals(drUser["AllowedEntity"]))
                    oUserSettings.AllowedEntity = Convert.ToInt32(drUser["AllowedEntity"]);
                if (drUser["EntityType"] != null && !DBNull.Value.Equals(drUser["EntityType"]))
                    oUserSettings.EntityType = Convert.ToInt32(drUser["EntityType"]);
                if (drUser["PartiesAllowed"] != null && !DBNull.Value.Equals(drUser["PartiesAllowed"]))
                    oUserSettings.PartiesAllowed = Convert.ToInt32(drUser["PartiesAllowed"]);

                if (drUser["UserAllowed"] != null && !DBNull.Value.Equals(drUser["UserAllowed"]))
                    oUserSettings.UserAllowed = Convert.ToInt32(drUser["UserAllowed"]);

                if (drUser["UserExist"] != null && !DBNull.Value.Equals(drUser["UserExist"]))
                    oUserSettings.UserExist = Convert.ToInt32(drUser["UserExist"]);

                if (drUser["CarporateId"] != null && !DBNull.Value.Equals(drUser["CarporateId"]))
                    oUserSettings.CarporateId = drUser["CarporateId"].ToString();
                // These columns are read in their own try. If one is absent from the row, the
                // indexer throws, and the remaining fields stay unset without discarding the
                // fields already loaded.
                try
                {
                    if (drUser["AccessKey"] != null && !DBNull.Value.Equals(drUser["AccessKey"]))
                        oUserSettings.AccessKey = drUser["AccessKey"].ToString();
                    if (drUser["Token"] != null && !DBNull.Value.Equals(drUser["Token"]))
                        oUserSettings.Token = drUser["Token"].ToString();
                    if (drUser["DeviceId"] != null && !DBNull.Value.Equals(drUser["DeviceId"]))
                        oUserSettings.DeviceId = drUser["DeviceId"].ToString();
                    if (drUser["DeviceInfo"] != null && !DBNull.Value.Equals(drUser["DeviceInfo"]))
                        oUserSettings.DeviceInfo = drUser["DeviceInfo"].ToString();
                    if (drUser["ActivationDateTime"] != null && !DBNull.Value.Equals(drUser["ActivationDateTime"]))
                        oUserSettings.ActivationDateTime = drUser["ActivationDateTime"].ToString();

                }
                catch { }


				// Levels at or below 1 (so -1, 0 and 1) and level 3 count as parent type.
				if(oUserSettings.UserLavel<=1 || oUserSettings.UserLavel==3)
				{
                    oUserSettings.isParentType = true;
				}
				else
				{
                    oUserSettings.isParentType = false;
				}

                oUserSettings.isSysAdmin = false;
                oUserSettings.isLocalAdmin = false;
                // Each flag is set only when the column text is exactly "1".
                if (drUser["isSysAdmin"] != null && drUser["isSysAdmin"].ToString() == "1")
                {
                    oUserSettings.isSysAdmin = true;
                }
                
                if (drUser["isLocalAdmin"] != null && drUser["isLocalAdmin"].ToString() == "1")
				{
                   oUserSettings.isLocalAdmin = true;
				}

                oUserSettings.isExpired = false;


                // Expiry is judged once, at load time, against the current clock.
                if (!DBNull.Value.Equals(oUserSettings.ExpiryDateTime))
                {
                    if (DateTime.Now > oUserSettings.ExpiryDateTime)
                    {
                        oUserSettings.isExpired = true;
                    }

                }
                oUserSettings.isActive = true;
                // Any IsActive text other than "1", including an empty or null value, marks the
                // user inactive.
                if (drUser["IsActive"] != null && drUser["IsActive"].ToString() != "1")
                {
                    oUserSettings.isActive = false;
                }
                
                return oUserSettings;
								
			}
			else
			{
                return oUserSettings;
			}
		}
		catch (Exception ex)
		{
            SoltaLio.Common.WriteLog(ex.Message);
            SoltaLio.Common.WriteLog(ex.StackTrace);
		}
        return oUserSettings;
	}

    public seTtings getUserSetting(int sUserId, bool getNew)
    {
        return setUserSetting(sUserId, getNew);
    }
    public seTtings getUserSetting(int sUserId)
    {
        return setUserSetting(sUserId);
    }
    /// <summary>
    /// A plain field bag filled by setUserSetting. isExpired and isActive are not recomputed after
    /// loading.
    /// </summary>
    public class seTtings
    {

        public int AssId;
        public int SubAssId;
        public int SysDefined;
        public int UserLavel;
        public string UserName;
        public int OwnerId;
        public DateTime ExpiryDateTime;
        public int AllowedEntity;
        public int EntityType;
        public int PartiesAllowed;
        public int UserAllowed;
        public int UserExist;
        public string CarporateId;
        public int UserId;
        public string UserLoginId;
        public bool isParentType;
        public bool isSysAdmin;
        public bool isLocalAdmin;
        public DataRow droUserDetail;

        public bool isExpired;
        public bool isActive;

        /// <summary>
        /// Maps the known levels to labels; 0 and any other unlisted level give an empty string.
        /// </summary>
        public string UserLevelStr
        {
            get
            {
                string sLev = "";
                switch (UserLavel)
                {
                    case -1:
                         sLev = "System Administrator";
                         break;
                    case 1:
                         sLev = "Administrator";
                         break;
                    case 2:
                         sLev = "Office Staff";
                         break;
                    case 3:
                         sLev = "Client";
                         break;
                    case 4:
                        sLev = "Client Office";
                        break;
                }
                return sLev;
            }
        }

        public string AccessKey;
        public string Token;
        public string DeviceId;
        public string DeviceInfo;
        public string ActivationDateTime;
    }
}
}
