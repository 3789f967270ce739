using System;
using System.Windows.Forms;

namespace PelriTo
{
    /// <summary>
    /// Builds error text for display from an exception and at most one level of inner exception;
    /// deeper inner exceptions are not included.
    /// </summary>
    public class ErrorMessageBox
    {
        public static void Show(Exception exception)
        {
            //Return the Exception message if not null 

            string ErrorMessage = GetExceptionDetailedMessage(exception);

            //append inner exception message if not null 

            if (exception.InnerException != null)
            {
                // Only the direct inner exception is appended, under an "Inner Exception:" header,
                // so a chain three deep shows just the top two.
                ErrorMessage = ErrorMessage + Environment.NewLine + "Inner Exception:" + Environment.NewLine 
                    + GetExceptionDetailedMessage(exception.InnerException);
            }

            //Show Message Box with Error
            ErrorMessageBox.Show(ErrorMessage);

        }
        /// <summary>
        /// Every error box uses the same caption and icon, so all callers look alike to the user.
        /// </summary>
        public static void Show(string Message)
        {
            MessageBox.Show(Message, "CalriMex Online", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Same text as Show(Exception) but returned instead of displayed, for callers that log or
        /// combine it.
        /// </summary>
        public static string GetDetailedError(Exception exception)
        {
            //Return the Exception message if not null 

            string ErrorMessage = GetExceptionDetailedMessage(exception);

            //append inner exception message if not null 

            if (exception.InnerException != null)
            {
                ErrorMessage = ErrorMessage + Environment.NewLine + "Inner Exception:" + Environment.NewLine
                    + GetExceptionDetailedMessage(exception.InnerException);
            }
            return ErrorMessage;
        }

        /// <summary>
        /// Each section is skipped when its value is null or empty, so an exception with no stack
        /// trace yields only its Message and Source lines; the result can be an empty string.
        /// </summary>
        private static string GetExceptionDetailedMessage(Exception exception)
        {
            //Return the Exception details into a formatted string to show a detailed error message
            string strExceptionMessage = string.Empty;
            //if HelpLink is not empty, Add the HelpLink together with a line break
            if (!string.IsNullOrEmpty(exception.HelpLink))
            {
                strExceptionMessage += "HelpLink:" + exception.HelpLink + Environment.NewLine;
            }

            //if Message is not empty, Add the Message together with a line break 
            if (!string.IsNullOrEmpty(exception.Message))
            {
                strExceptionMessage += "Message:" + exception.Message + Environment.NewLine;
            }

            //if Source is not empty, Add the Source together with a line break
            if (!string.IsNullOrEmpty(exception.Source))
            {
                strExceptionMessage += "Source:" + exception.Source + Environment.NewLine;
            }

            //if StackTrace is not empty, Add the StackTrace together with a line break 

            if (!string.IsNullOrEmpty(exception.StackTrace))
            {
                strExceptionMessage += "StackTrace:" + exception.StackTrace + Environment.NewLine;

            }

            //if TargetSite is not null, Add the TargetSite Name together with a line break 
            if (exception.TargetSite != null && !string.IsNullOrEmpty(exception.TargetSite.Name))
            {
                // TargetSite is null for an exception that was never thrown, so it is checked
                // before reading Name.
                strExceptionMessage += "TargetSite Name:" + exception.TargetSite.Name
                        + Environment.NewLine;

            }

            return strExceptionMessage;
        }
    }
}
