using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using CalriMex.CommFunctions;
using CalriMex.ProcessMail;
using Tests.Mail;

namespace Tests.Part037
{
    /// <summary>
    /// The mail servers, a root folder for the engine, and the two accounts (alice and bob on the local servers) as
    /// the account setup stores them (usp_mail_SetupAccounts 12, passwords FQSEncrypt-ed).
    /// </summary>
    public class MailEnv : IDisposable
    {
        public readonly MailServerFixture Servers = new MailServerFixture();
        public readonly string Root = Path.Combine(Path.GetTempPath(), "mailroot-" + Guid.NewGuid().ToString("N").Substring(0, 8));
        public string ConnectionString;
        public string DbServer;
        public int Alice, Bob;
        Engine engine;

        public void Setup(SqlServerFixture sql)
        {
            if (ConnectionString != null) return;
            ConnectionString = sql.ConnectionString("CalriMex");
            DbServer = sql.Server;
            Directory.CreateDirectory(Root);
            Alice = AddAccount("alice", "alicepw");
            Bob = AddAccount("bob", "bobpw");
        }

        public int AddAccount(string user, string password)
        {
            var fe = new frontEndFunctions();
            Exec("usp_mail_SetupAccounts", "@QType", 12, "@emailAutoId", 0, "@EmailID", user + "@" + MailServerFixture.Domain,
                "@EmailUserId", user + "@" + MailServerFixture.Domain, "@DisplayName", user, "@emailBelvanex", fe.FQSEncrypt(password),
                "@emailProvider", 5, "@inMailServer", "127.0.0.1", "@inPort", Servers.Pop3Port, "@inSslSupport", false,
                "@outMailServer", "127.0.0.1", "@outPort", Servers.SmtpPort, "@outSslSupport", false, "@IncomingUse", true,
                "@OutgoingUse", true, "@outEmailProvider", 5);
            return Convert.ToInt32(Query("SELECT MAX(emailAutoId) FROM tbl_mail_EmailAccounts").Rows[0][0]);
        }

        /// <summary>The engine in an application domain whose settings point at the SQL Server stand-in.</summary>
        public Engine Engine
        {
            get { return engine ?? (engine = Engine.Create(DbServer, Root)); }
        }

        public DataTable Exec(string proc, params object[] nameValues)
        {
            using (var c = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(proc, c) { CommandType = CommandType.StoredProcedure })
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                var t = new DataTable();
                c.Open();
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        public DataTable Query(string sql, params object[] nameValues)
        {
            using (var c = new SqlConnection(ConnectionString))
            using (var cmd = new SqlCommand(sql, c))
            {
                for (int i = 0; i < nameValues.Length; i += 2) cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                var t = new DataTable();
                c.Open();
                using (var r = cmd.ExecuteReader()) t.Load(r);
                return t;
            }
        }

        public void Dispose()
        {
            Servers.Dispose();
            try { Directory.Delete(Root, true); } catch (Exception) { }
        }
    }

    /// <summary>Runs 037 in an application domain of its own, with the settings the engine reads (as in 016's config).</summary>
    public class Engine : MarshalByRefObject
    {
        public static Engine Create(string dbServer, string folder)
        {
            string cfg = Path.Combine(folder, "engine037.config");
            File.WriteAllText(cfg, "<configuration><appSettings>" +
                "<add key=\"DBServer\" value=\"" + dbServer + "\" /><add key=\"IntegratedSecurity\" value=\"false\" />" +
                "<add key=\"UID\" value=\"sa\" /><add key=\"BELVANEX\" value=\"CalriMex1\" /><add key=\"CODBName\" value=\"CalriMex\" />" +
                "<add key=\"DBProvider\" value=\"System.Data.SqlClient\" /></appSettings></configuration>");
            var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = cfg };
            AppDomain d = AppDomain.CreateDomain("engine037-" + Guid.NewGuid().ToString("N"), null, setup);
            return (Engine)d.CreateInstanceAndUnwrap(typeof(Engine).Assembly.FullName, typeof(Engine).FullName);
        }

        public void Receive(string root, int accountId)
        {
            var p = new ProcessEML(root);
            p.ReceiveMails(accountId.ToString());
            p.DoProcess();
        }

        public string Send(string root, int emailUniqueId)
        {
            var o = new ProcessOutBox(root);
            o.DoProcess(emailUniqueId);
            return o.MailStatusStr;
        }

        public override object InitializeLifetimeService() { return null; }
    }
}
