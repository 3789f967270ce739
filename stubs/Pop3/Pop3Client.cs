// Stand-in for the POP3 client that the code names CalriMex.Net.Pop3 (no source or package of it is to be had).
// Only the members 037 calls; the protocol work is handed to MailKit's Pop3Client. Mail indexes are 1-based,
// as POP3 numbers them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CalriMex.Net.Pop3.Command.Uidl;
using MailKit.Security;

namespace CalriMex.Net.Pop3
{
    public class Pop3Client : IDisposable
    {
        private readonly MailKit.Net.Pop3.Pop3Client client = new MailKit.Net.Pop3.Pop3Client();

        public string ServerName { get; set; }
        public int Port { get; set; } = 110;
        public bool Ssl { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public int ReceiveTimeout { get; set; } = 100000;

        /// <summary>True while connected and logged in.</summary>
        public bool Available
        {
            get { return client.IsConnected && client.IsAuthenticated; }
        }

        /// <summary>Connects and logs in; false when the server refuses the login. A failed connection throws.</summary>
        public bool Authenticate()
        {
            client.Timeout = ReceiveTimeout;
            if (!client.IsConnected)
                client.Connect(ServerName, Port, Ssl ? SecureSocketOptions.SslOnConnect : SecureSocketOptions.None);
            try
            {
                client.Authenticate(UserName, Password);
            }
            catch (AuthenticationException)
            {
                return false;
            }
            return true;
        }

        /// <summary>UIDL: the unique id of every message in the drop, with its index.</summary>
        public List<Result> ExecuteUidl()
        {
            var list = new List<Result>();
            IList<string> uids = client.GetMessageUids();
            for (int i = 0; i < uids.Count; i++)
                list.Add(new Result(i + 1, uids[i]));
            return list;
        }

        /// <summary>RETR: the message at the index, with its raw text.</summary>
        public Pop3Message GetMessage(long mailIndex)
        {
            using (Stream s = client.GetStream((int)mailIndex - 1))
            using (var ms = new MemoryStream())
            {
                s.CopyTo(ms);
                return new Pop3Message(mailIndex, Encoding.UTF8.GetString(ms.ToArray()));
            }
        }

        /// <summary>DELE: marks the message; the server removes it at QUIT.</summary>
        public void DeleteEMail(long mailIndex)
        {
            client.DeleteMessage((int)mailIndex - 1);
        }

        /// <summary>QUIT: ends the session, committing deletions.</summary>
        public void ExecuteQuit()
        {
            if (client.IsConnected)
                client.Disconnect(true);
        }

        public void Close()
        {
            if (client.IsConnected)
                client.Disconnect(false);
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }
}
