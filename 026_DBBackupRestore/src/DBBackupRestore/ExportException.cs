/*
 * Exception that carries its message in a public errorMessage field.
 */
using System;

namespace DBBackupRestore
{
    public class ExportException : Exception
    {
        public string errorMessage;

        public ExportException(string errmsg)
        {
            errorMessage = errmsg;
        }
    }
}
