// Stand-in for the MIME reader that the code names CalriMex.Mine (no source or package of it is to be had).
// Only the members the code calls; the parsing is handed to MimeKit. A message is read from its raw text: the body
// is the HTML part where there is one, else the plain text part; every other leaf part (files and inline images)
// is an attachment, decoded into memory.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using MimeKit;

namespace CalriMex.Mine
{
    public class SharpMessage
    {
        private readonly MimeMessage message;
        private readonly List<SharpAttachment> attachments = new List<SharpAttachment>();

        public SharpMessage(string message) : this(MimeMessage.Load(new MemoryStream(Encoding.UTF8.GetBytes(message))))
        {
        }

        public SharpMessage(Stream message) : this(MimeMessage.Load(message))
        {
        }

        private SharpMessage(MimeMessage message)
        {
            this.message = message;
            HasHtmlBody = message.HtmlBody != null;
            Body = message.HtmlBody ?? message.TextBody ?? "";
            foreach (MimePart part in message.BodyParts.OfType<MimePart>())
            {
                if (part is TextPart && !part.IsAttachment && part.FileName == null)
                    continue;
                var ms = new MemoryStream();
                part.Content.DecodeTo(ms);
                ms.Position = 0;
                string ext;
                // A part without a file name (an inline image, say) is named after its media type.
                string name = part.FileName ?? part.ContentType.Name
                    ?? "attachment" + (MimeTypes.TryGetExtension(part.ContentType.MimeType, out ext) ? ext : ".dat");
                attachments.Add(new SharpAttachment(name,
                    part.ContentId == null ? null : "<" + part.ContentId + ">", ms));
            }
        }

        public string Body { get; private set; }
        public bool HasHtmlBody { get; private set; }
        public List<SharpAttachment> Attachments { get { return attachments; } }
        public HeaderList Headers { get { return message.Headers; } }
        public string Subject { get { return message.Subject ?? ""; } }
        public string MessageID { get { return message.MessageId ?? ""; } }
        public string To { get { return message.To.ToString(); } }
        public string Cc { get { return message.Cc.ToString(); } }

        /// <summary>The sender's display name (the address when it has none).</summary>
        public string From
        {
            get
            {
                MailboxAddress from = message.From.Mailboxes.FirstOrDefault();
                return from == null ? "" : string.IsNullOrEmpty(from.Name) ? from.Address : from.Name;
            }
        }

        public string FromAddress
        {
            get
            {
                MailboxAddress from = message.From.Mailboxes.FirstOrDefault();
                return from == null ? "" : from.Address;
            }
        }
    }

    public class SharpAttachment
    {
        public SharpAttachment(string name, string contentId, MemoryStream stream)
        {
            Name = name;
            ContentID = contentId;
            Stream = stream;
        }

        public string Name { get; private set; }
        /// <summary>The Content-ID header, in its angle brackets; null when the part has none.</summary>
        public string ContentID { get; private set; }
        public MemoryStream Stream { get; private set; }
        /// <summary>The decoded size in bytes.</summary>
        public int Size { get { return (int)Stream.Length; } }
    }

    /// <summary>An address list read from a header's text (035's intimation page reads the copy list).</summary>
    public class SharpMimeAddress
    {
        private readonly InternetAddressList addresses;

        public SharpMimeAddress(string address)
        {
            InternetAddressList.TryParse(address ?? "", out addresses);
        }
    }
}
