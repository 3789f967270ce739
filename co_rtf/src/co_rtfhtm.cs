using System;

namespace co_rtfhtm
{
    /// <summary>RTF to HTML.</summary>
    public class co_rtf2htm
    {
        public static string convert(string rtf)
        {
            throw new NotImplementedException("co_rtf2htm: not written yet");
        }
    }

    /// <summary>HTML to RTF.</summary>
    public class co_htm2rtf
    {
        public static string convert(string html)
        {
            throw new NotImplementedException("co_htm2rtf: not written yet");
        }
    }
}
