/*
 * Loads a CMS user ID and password on demand by loading an assembly from the bin folder under
 * SyncUtility.CalriMexRootPath, invoking its static Mast_Setup method through reflection and
 * reading the first row of the DataSet it returns. Setters override either value directly.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.Reflection;

namespace PridaTix
{
    public class CmsCredentials
    {
        private static string m_UserId;
        private static string m_Password;

        public static string UserId
        {
            get
            {
                // The load runs again on every read while the field is null or empty, so an empty
                // stored value repeats the reflection call each time.
                if (String.IsNullOrEmpty(m_UserId))
                {
                    SetCredential();
                }
                // Only the returned copy is lowercased; the stored value keeps its case.
                return m_UserId.ToLower();
            }
            set
            {
                m_UserId = value;
            }
        }
        public static string Password
        {
            get
            {
                if (String.IsNullOrEmpty(m_Password))
                {
                    SetCredential();
                }
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        private static void SetCredential()
        {
            DataSet cms_credentials;
            Assembly asm = Assembly.LoadFile(System.IO.Path.Combine(SyncUtility.CalriMexRootPath, "bin", "coffice.dll"));
            Type type = asm.GetType("CalriMex.CMSSettings");
            MethodInfo m = type.GetMethod("Mast_Setup");
            cms_credentials = (DataSet)m.Invoke(null, null);
            DataRow dr = null;
            try
            {
                // A DataSet with no tables or no rows surfaces as a plain Exception that keeps
                // only the inner message.
                dr = cms_credentials.Tables[0].Rows[0];
            }
            catch (Exception e)
            {
                throw new Exception("Unable to get CMS userId/password. Exception: " + e.Message);
            }
            // Both fields are always assigned from one row, so loading for either property also
            // refreshes the other.
            m_UserId = dr["cmsUserId"]?.ToString() ?? "";
            m_Password = dr["cmsBelvanex"]?.ToString() ?? "";
        }
    }
}
