// Stand-in for Aspose.Words (see Document.cs): the control characters the code puts into replacement text
// (003 clsPrint.PrintBillTmp). A line break is written as RTF \line by Range.Replace.
namespace Aspose.Words
{
    public static class ControlChar
    {
        public const string LineBreak = "\n";
    }
}
