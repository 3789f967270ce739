namespace ChallanRegReporting
{
    /// <summary>A report that prints itself into an RTF document (ClsBasePrint and the forms built on it).</summary>
    public interface IReport
    {
        void PrintRTF(RTFDoc.RTF mrtf);
    }
}
