namespace CalriMex.CommFunctions
{
    /// <summary>
    /// The DMS activities a user's rights gate (UserPermission.GetSw with the DMS software id), as the DMS start page
    /// asks for them (written from its callers).
    /// </summary>
    public class DocMasterBO
    {
        public enum ActivityConstant { Search = 1, CapDoc = 2, Template = 3, DocReport = 4 }
    }
}
