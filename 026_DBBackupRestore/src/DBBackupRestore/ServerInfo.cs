/*
 * Holds one SQL Server's name, login, password and integrated-security flag, the same four values
 * GetSqlConnection reads from settings.
 */
namespace DBBackupRestore
{
    public class ServerInfo
    {
        public string ServerName;
        public string UserName;
        public string Password;
        public bool IntegratedSecurity;
        public ServerInfo(string ServerName, string UserName, string Password, bool IntegratedSecurity)
        {
            this.ServerName = ServerName;
            this.UserName = UserName;
            this.Password = Password;            
            this.IntegratedSecurity = IntegratedSecurity;
        }

    }
}
