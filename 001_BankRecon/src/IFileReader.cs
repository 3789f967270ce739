using System.Collections.Generic;
using System.Data;

namespace BankRecon
{
    /// <summary>
    /// IFileReader Interface. 
    /// Classes deriving this Interface need to provide the implementaton for this classes
    /// </summary>
    public interface IFileReader
    {
        /// <summary>
        /// Reads the file and returns a DataTable.
        /// Implements this function
        /// </summary>
        DataTable Read(FileType fileType, int SoftwareID);
        /// <summary>
        /// Account-level details collected during reading, keyed by field name.
        /// </summary>
        Dictionary<string,string> AccountDetails();
    }


    
}
