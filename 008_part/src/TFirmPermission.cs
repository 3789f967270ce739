namespace core
{
    /// <summary>
    /// The firm's client-letter rights: their places in the user's rights string (Session["COfficeRights"]), which
    /// CalriMex.UserPermission.Get reads (a place past the string's end is allowed).
    /// </summary>
    public enum TFirmPermission
    {
        CreateLetter = 1,
        CreateLetterPrint = 2,
        CreateLetterDelete = 3
    }
}
