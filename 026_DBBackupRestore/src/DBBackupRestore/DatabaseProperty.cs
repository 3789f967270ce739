namespace DBBackupRestore
{
    // Summary:
    //      Database Properties
    public class DatabaseProperty
    {
        /// <summary>
        /// All fields are set only by the constructor and have no setters, so an instance does not
        /// change after it is built.
        /// </summary>
        private int m_dbid;
        private int m_state;
        private int m_user_access;

        private string m_user_access_desc;
        private string m_name;
        private string m_collation_name;

        private bool m_read_only;
        private bool m_auto_close_on;
        private bool m_auto_shrink_on;
        private string m_state_desc;

        private bool m_stand_by;
        private bool m_clean_shutdown;
        /// <summary>
        /// The codes listed for RecoveryModel start at 1, while those for State and UserAccess
        /// start at 0.
        /// </summary>
        private int m_recovery_model;

        private string m_recovery_model_desc;

        // Summary:
        //      Database ID
        public int DatabaseId
        {
            get
            {
                return m_dbid;
            }
        }

        // Summary:
        //      State of the database (0 = ONLINE, 1 = RESTORING, 2 = RECOVERING, 3 = RECOVERY_PENDING, 4 = SUSPECT, 5 = EMERGENCY, 6 = OFFLINE)
        public int State
        {
            get
            {
                return m_state;
            }
        }

        // Summary:
        //      Restricted User (0 = MULTI_USER, 1 = RESTRICTED_USER, 2 = SINGLE_USER)
        public int UserAccess
        {
            get
            {
                return m_user_access;
            }
        }

        // Summary:
        //      User Access
        public string UserAccessDesc
        {
            get
            {
                return m_user_access_desc;
            }
        }

        // Summary:
        //      Database Name
        public string Name
        {
            get
            {
                return m_name;
            }
        }

        // Summary:
        //      Database Collation Name
        public string CollationName
        {
            get
            {
                return m_collation_name;
            }
        }

        // Summary:
        //      Indicates whether the database is Read-Only or not
        public bool IsReadOnly
        {
            get
            {
                return m_read_only;
            }
        }

        // Summary:
        //      Indicates whether the Auto Close property is on or off
        public bool IsAutoCloseOn
        {
            get
            {
                return m_auto_close_on;
            }
        }

        // Summary:
        //      Indicates whether the Auto Shrink property is on or off
        public bool IsAutoShrinkOn
        {
            get
            {
                return m_auto_shrink_on;
            }
        }

        // Summary:
        //      The state of the databse (ONLINE,RESTORING,RECOVERING,RECOVERY PENDING,SUSPECT,EMERGENCY,OFFLINE)
        public string StateDesc
        {
            get
            {
                return m_state_desc;
            }
        }

        // Summary:
        //      Indicates the database is in STANDBY or READ_ONLY
        public bool IsInStandBy
        {
            get
            {
                return m_stand_by;
            }
        }

        // Summary:
        //      Indicates the database is cleanly shut down
        public bool IsCleanlyShutDown
        {
            get
            {
                return m_clean_shutdown;
            }
        }

        // Summary:
        //      The recovery model of the database (1 = FULL, 2 = BULK_LOGGED, 3 = SIMPLE)
        public int RecoveryModel
        {
            get
            {
                return m_recovery_model;
            }
        }

        // Summary:
        //      The recovery model description of the database (FULL,BULK_LOGGED,SIMPLE)
        public string RecoveryModelDesc
        {
            get
            {
                return m_recovery_model_desc;
            }
        }

        // Summarry:
        //      Constructor to create a Database Property Instance
        // Parameters:
        //      dbid                :   Database ID
        //      name                :   Database Name
        //      state               :   State of the database (0 = ONLINE, 1 = RESTORING, 2 = RECOVERING, 3 = RECOVERY_PENDING, 4 = SUSPECT, 5 = EMERGENCY, 6 = OFFLINE)
        //      statedesc           :   The state of the databse (ONLINE,RESTORING,RECOVERING,RECOVERY_PENDING,SUSPECT,EMERGENCY,OFFLINE)
        //      useraccess          :   Restricted User (0 = MULTI_USER, 1 = RESTRICTED_USER, 2 = SINGLE_USER)
        //      useraccessdesc      :   User Access
        //      collationname       :   Database Collation Name
        //      isreadonly          :   Indicates whether the database is Read-Only or not
        //      isautocloseon       :   Indicates whether the Auto Close property is on or off
        //      isautoshrinkon      :   Indicates whether the Auto Shrink property is on or off
        //      isinstandby         :   Indicates the database is in STANDBY or READ_ONLY
        //      iscleanshutdown     :   Indicates the database is cleanly shut down
        //      recoverymodel       :   The recovery model of the database (1 = FULL, 2 = BULK_LOGGED, 3 = SIMPLE)
        //      recoverymodeldesc   :   The recovery model description of the database (FULL,BULK_LOGGED,SIMPLE)
        public DatabaseProperty(int dbid, string name, int state, string statedesc, int useraccess, string useraccessdesc, string collationname, bool isreadonly, bool isautocloseon, bool isautoshrinkon, bool isinstandby, bool iscleanshutdown, int recoverymodel, string recoverymodeldesc)
        {
            // Arguments are positional, and five bools sit side by side, from isreadonly to
            // iscleanshutdown; swapping two of them still compiles and silently mixes up the
            // flags. Each code and its description are stored exactly as given, with no check that
            // they agree, so state 0 with statedesc OFFLINE would be kept as it is.
            m_dbid = dbid;
            m_name = name;
            m_state = state;
            m_state_desc = statedesc;
            m_user_access = useraccess;
            m_user_access_desc = useraccessdesc;
            m_collation_name = collationname;
            m_read_only = isreadonly;
            m_auto_close_on = isautocloseon;
            m_auto_shrink_on = isautoshrinkon;
            m_stand_by = isinstandby;
            m_clean_shutdown = iscleanshutdown;
            m_recovery_model = recoverymodel;
            m_recovery_model_desc = recoverymodeldesc;
        }
    }
}
