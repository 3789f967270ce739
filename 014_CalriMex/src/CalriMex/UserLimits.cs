using System;
using System.Data;
using CalriMex.CommFunctions;

namespace CalriMex
{
    /// <summary>
    /// How many users and parties (clients) the installation has and may have. The allowances come from the
    /// installed licence (UserPermission); with no licence it is the code's demo: 10 parties, one user.
    /// </summary>
    public class UserLimits
    {
        /// <summary>The limits seen by user iUserId (they are the installation's).</summary>
        public UserLimits(int iUserId)
        {
            userId = iUserId;
        }

        readonly int userId;

        /// <summary>True when the user may work only from the office's addresses (the user's IPRistrict flag).</summary>
        public bool IPRistrict
        {
            get
            {
                DataRow dr = new CoUserSettings().getUserSetting(userId).droUserDetail;
                return dr != null && dr["IPRistrict"].ToString() == "1";
            }
        }

        /// <summary>True when the request comes from one of the addresses allowed to the user's office
        /// (uspUserIPPermission, the AllowedIPInput page's list).</summary>
        public bool checkForValidIP(int iUserId)
        {
            int assId = new CoUserSettings().getUserSetting(iUserId).AssId;
            DataSet ds = new dataConnSQL(0, 0).FillDataset("uspUserIPPermission", "@Assid~@Qtype", assId, 1);
            if (ds == null || ds.Tables.Count == 0)
                return false;
            foreach (DataRow dr in ds.Tables[0].Rows)
                if (dr["IPAddress"].ToString().Trim() == UserPermission.RemoteAddress)
                    return true;
            return false;
        }

        public int UserExist
        {
            get
            {
                int n;
                int.TryParse(new dataConnSQL(0, 0).ExecSclrQryText("select count(*) from tblusers"), out n);
                return n;
            }
        }

        public int UserAllowed
        {
            get { return Math.Max(1, UserPermission.UsersAllowed(0, UserPermission.DeploymentYearStr)); }
        }

        public bool CanAddUser
        {
            get { return UserExist < UserAllowed; }
        }

        public int ClientsExist
        {
            get { return UserPermission.PartiesExist; }
        }

        /// <summary>The demo's party limit; with a licence there is none (int.MaxValue).</summary>
        public int ClientsAllowed
        {
            get { return UserPermission.IsLicenced ? int.MaxValue : UserPermission.PartiesInDemo; }
        }

        public bool CanAddParty
        {
            get { return UserPermission.CanAddParty; }
        }
    }
}
