namespace TDSReporting2
{
    /// <summary>The general TDS functions; 005's pages only make one (004 loads it by name from bin/TDSReporting2.dll).</summary>
    public class TDSGeneralFunction
    {
    }
}
