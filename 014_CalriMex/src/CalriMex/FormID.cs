namespace CalriMex
{
    /// <summary>
    /// Office rights (characters of software 0's rights string, UserPermission.Get) that pages name instead of giving
    /// their index. No file gives SetPartyPasswordClear's index: it is the one after 20, the party password's hint
    /// (FrmAskPassword), the right beside it.
    /// </summary>
    public enum FormID
    {
        SetPartyPasswordClear = 21
    }
}
