namespace CalriMex.Email
{
    /// <summary>Outgoing server of a mail provider.</summary>
    public class SMTPServerInfo
    {
        public string SMTPServer;
        public int SMTPServerPort;
        public bool useSSL;

        public SMTPServerInfo(string server, int port, bool ssl)
        {
            SMTPServer = server;
            SMTPServerPort = port;
            useSSL = ssl;
        }
    }

    /// <summary>
    /// The built-in mail providers of the e-mail setup (codes below 5; 5 and above take the server typed in
    /// the setup): 1 Gmail, 2 Hotmail/Live, 3 Yahoo, 4 Rediffmail, as the setup pages pick them by address.
    /// </summary>
    public static class ServerInfo
    {
        public static SMTPServerInfo GetSMTPServerInfo(int iProvider)
        {
            switch (iProvider)
            {
                case 1: return new SMTPServerInfo("smtp.gmail.com", 587, true);
                case 2: return new SMTPServerInfo("smtp-mail.outlook.com", 587, true);
                case 3: return new SMTPServerInfo("smtp.mail.yahoo.com", 587, true);
                case 4: return new SMTPServerInfo("smtp.rediffmail.com", 25, false);
                default: return new SMTPServerInfo("", 25, false);
            }
        }
    }
}
