// The completed-event arguments of the DocManWebService proxy's asynchronous calls (the proxy generator's form):
// the call's return value and its out parameters, in the order of the results the server answers.
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace docmanwebservice
{
    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class LoginCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal LoginCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class GetAllComplaintsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAllComplaintsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class GetComplaintCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetComplaintCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class UpdateDataCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateDataCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string Error
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }

        public int AttachId
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[2]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class UpdateMultipleComplaintsAssignCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateMultipleComplaintsAssignCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string Error
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class SetDateOfDownloadFileCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal SetDateOfDownloadFileCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }

        public string Error
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class ValidateLoginIdCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal ValidateLoginIdCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class InsertContactSharingRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal InsertContactSharingRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class UpdateContactSharingRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateContactSharingRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class GetAllContactSharing_RequestandResponseCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal GetAllContactSharing_RequestandResponseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class DeleteContactSharingRequestCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal DeleteContactSharingRequestCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [GeneratedCode("System.Web.Services", "4.8.9037.0")]
    public partial class UpdateContactSharingStatusCompletedEventArgs : AsyncCompletedEventArgs
    {
        private object[] results;

        internal UpdateContactSharingStatusCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
