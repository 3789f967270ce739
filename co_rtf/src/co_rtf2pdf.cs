using System;

namespace co_rtfpdf
{
    /// <summary>Turns the RTF that RTFDoc writes into a PDF document.</summary>
    public class co_rtf2pdf
    {
        public static byte[] Convert(string rtf)
        {
            throw new NotImplementedException("co_rtf2pdf: not written yet");
        }
    }
}
