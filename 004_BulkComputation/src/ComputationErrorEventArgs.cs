/*
 * Carries an error message text to handlers of the computation error event.
 */
using System;

namespace BulkComputation
{
    public class ComputationErrorEventArgs:EventArgs
    {
        public string ErrorMessage;
        public ComputationErrorEventArgs(string ErrorMessage)
        {
            this.ErrorMessage = ErrorMessage;
        }
    }
}
