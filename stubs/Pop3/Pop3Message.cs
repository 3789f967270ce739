// Stand-in (with Pop3Client.cs) for the POP3 client's message types under CalriMex.Net: the raw text of a message
// as the server sent it, with the headers the code reads, parsed by MimeKit.
using System.IO;
using System.Text;
using MimeKit;

namespace CalriMex.Net
{
    public class InternetTextMessage
    {
        protected readonly MimeMessage message;

        public InternetTextMessage(string data)
        {
            Data = data;
            message = MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(data)));
        }

        /// <summary>The whole message, headers and body, as received.</summary>
        public string Data { get; private set; }

        public string Subject
        {
            get { return message.Subject ?? ""; }
        }
    }
}

namespace CalriMex.Net.Pop3
{
    public class Pop3Message : InternetTextMessage
    {
        public Pop3Message(long index, string data) : base(data)
        {
            Index = index;
        }

        public long Index { get; private set; }

        public string MessageID
        {
            get { return message.MessageId ?? ""; }
        }

        public string To
        {
            get { return message.To.ToString(); }
        }

        public string Cc
        {
            get { return message.Cc.ToString(); }
        }

        public string Bcc
        {
            get { return message.Bcc.ToString(); }
        }
    }
}

namespace CalriMex.Net.Pop3.Command.Uidl
{
    /// <summary>One line of a UIDL answer.</summary>
    public class Result
    {
        public Result(long mailIndex, string uid)
        {
            MailIndex = mailIndex;
            Uid = uid;
        }

        public long MailIndex { get; private set; }
        public string Uid { get; private set; }
    }
}
