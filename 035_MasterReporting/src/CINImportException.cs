/*
 * Exception that keeps a caller-supplied text in its public ErrorMessage field.
 */
using System;

public class CINImportException : Exception
{
    public string ErrorMessage = string.Empty;

    public CINImportException(string ErrorMessage)
    {
        this.ErrorMessage = ErrorMessage;
    }
}
