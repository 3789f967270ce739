// Stand-in for the tax module's report engine (TaxReporting.PrintHeads.clsPrintCompu), which is not in the
// code base, like the tax module's other plug-ins that 004 loads from Bin\. 004 names it only in
// CreateComputation.setData, which nothing calls; the report itself is not rebuilt here.
using System;

namespace TaxReporting.PrintHeads
{
    public class clsPrintCompu
    {
        public string Print_Computation(string filePath, int id, string codeno, bool prompt, short ay, short nameId, short addId, int copies, string connStr)
        {
            throw new NotSupportedException("The tax module's computation report (TaxReporting) is not installed.");
        }
    }
}
