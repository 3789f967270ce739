using CalriMex.CommFunctions;

namespace CalriMex.ProcessMail
{
    /// <summary>
    /// The application whose database a connection opens. The portal's is the main database, where the mail
    /// tables and procedures are: the same one MailData and ProcessOutBox reach through dataConnSQL().
    /// </summary>
    public static class AppTypes
    {
        public const int COPortal = 0;
    }
}
