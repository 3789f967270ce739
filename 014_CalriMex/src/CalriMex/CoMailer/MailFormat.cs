using System.Web;
using ICSharpCode.SharpZipLib.Zip;
using System.Data.SqlClient;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Web.UI.WebControls.WebParts;

namespace CalriMex.CoMailer
{
    /// <summary>
    /// Style codes and font sizes share one enum; sizes 3 to 7 keep their own numbers, and the
    /// style values sit well above that range so they never collide.
    /// </summary>
    public enum MailFormat
    {
        NormalText = 0,
        Bold = 80,
        Italic = 60,
        Underline = 70,

        FontSize3 = 3,
        FontSize4 = 4,
        FontSize5 = 5,
        FontSize6 = 6,
        FontSize7 = 7,

        // Block formats the billing mails combine with | (017): bits above the styles and sizes.
        Heading4 = 256,
        Left = 512,
        ParaEnd = 1024,

        // The GST mails (035's GSTFunction, SendMailgstMaster) open their text with an empty line in these formats: they
        // add no markup of their own (the line's break is AppendLine's).
        SingleBreak = 2048,
        Body = 4096
    }
}
