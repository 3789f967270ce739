#pragma warning disable 1591

namespace docmanwebservice {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9037.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DocManWebServiceSoap", Namespace="http://docservice.example/")]
    public class DocManWebService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllComplaintsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComplaintOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMultipleComplaintsAssignOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDateOfDownloadFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback ValidateLoginIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsertContactSharingRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContactSharingRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllContactSharing_RequestandResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteContactSharingRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateContactSharingStatusOperationCompleted;
        
        /// <remarks/>
        public DocManWebService() {
            string urlSetting = System.Configuration.ConfigurationManager.AppSettings["docmanwebservice.DocManWebService"];
            if ((urlSetting != null)) {
                this.Url = urlSetting;
            }
            else {
                this.Url = "http://localhost:59253/web/DocManWebService.asmx";
            }
        }

        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event GetAllComplaintsCompletedEventHandler GetAllComplaintsCompleted;
        
        /// <remarks/>
        public event GetComplaintCompletedEventHandler GetComplaintCompleted;
        
        /// <remarks/>
        public event UpdateDataCompletedEventHandler UpdateDataCompleted;
        
        /// <remarks/>
        public event UpdateMultipleComplaintsAssignCompletedEventHandler UpdateMultipleComplaintsAssignCompleted;
        
        /// <remarks/>
        public event SetDateOfDownloadFileCompletedEventHandler SetDateOfDownloadFileCompleted;
        
        /// <remarks/>
        public event ValidateLoginIdCompletedEventHandler ValidateLoginIdCompleted;
        
        /// <remarks/>
        public event InsertContactSharingRequestCompletedEventHandler InsertContactSharingRequestCompleted;
        
        /// <remarks/>
        public event UpdateContactSharingRequestCompletedEventHandler UpdateContactSharingRequestCompleted;
        
        /// <remarks/>
        public event GetAllContactSharing_RequestandResponseCompletedEventHandler GetAllContactSharing_RequestandResponseCompleted;
        
        /// <remarks/>
        public event DeleteContactSharingRequestCompletedEventHandler DeleteContactSharingRequestCompleted;
        
        /// <remarks/>
        public event UpdateContactSharingStatusCompletedEventHandler UpdateContactSharingStatusCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/Login", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Login(string LoginName, string Password, string ExeVersion) {
            object[] results = this.Invoke("Login", new object[] {
                        LoginName,
                        Password,
                        ExeVersion});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogin(string LoginName, string Password, string ExeVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        LoginName,
                        Password,
                        ExeVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginAsync(string LoginName, string Password, string ExeVersion) {
            this.LoginAsync(LoginName, Password, ExeVersion, null);
        }
        
        /// <remarks/>
        public void LoginAsync(string LoginName, string Password, string ExeVersion, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        LoginName,
                        Password,
                        ExeVersion}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/GetAllComplaints", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllComplaints(int status, int UserType, string User_Id, bool AssignedCompliants, string AssignedTo, bool SearchByDate, string From, string To) {
            object[] results = this.Invoke("GetAllComplaints", new object[] {
                        status,
                        UserType,
                        User_Id,
                        AssignedCompliants,
                        AssignedTo,
                        SearchByDate,
                        From,
                        To});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllComplaints(int status, int UserType, string User_Id, bool AssignedCompliants, string AssignedTo, bool SearchByDate, string From, string To, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllComplaints", new object[] {
                        status,
                        UserType,
                        User_Id,
                        AssignedCompliants,
                        AssignedTo,
                        SearchByDate,
                        From,
                        To}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetAllComplaints(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllComplaintsAsync(int status, int UserType, string User_Id, bool AssignedCompliants, string AssignedTo, bool SearchByDate, string From, string To) {
            this.GetAllComplaintsAsync(status, UserType, User_Id, AssignedCompliants, AssignedTo, SearchByDate, From, To, null);
        }
        
        /// <remarks/>
        public void GetAllComplaintsAsync(int status, int UserType, string User_Id, bool AssignedCompliants, string AssignedTo, bool SearchByDate, string From, string To, object userState) {
            if ((this.GetAllComplaintsOperationCompleted == null)) {
                this.GetAllComplaintsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllComplaintsOperationCompleted);
            }
            this.InvokeAsync("GetAllComplaints", new object[] {
                        status,
                        UserType,
                        User_Id,
                        AssignedCompliants,
                        AssignedTo,
                        SearchByDate,
                        From,
                        To}, this.GetAllComplaintsOperationCompleted, userState);
        }
        
        private void OnGetAllComplaintsOperationCompleted(object arg) {
            if ((this.GetAllComplaintsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllComplaintsCompleted(this, new GetAllComplaintsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/GetComplaint", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetComplaint(string User_Id, string Complaint_Id) {
            object[] results = this.Invoke("GetComplaint", new object[] {
                        User_Id,
                        Complaint_Id});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetComplaint(string User_Id, string Complaint_Id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetComplaint", new object[] {
                        User_Id,
                        Complaint_Id}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetComplaint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetComplaintAsync(string User_Id, string Complaint_Id) {
            this.GetComplaintAsync(User_Id, Complaint_Id, null);
        }
        
        /// <remarks/>
        public void GetComplaintAsync(string User_Id, string Complaint_Id, object userState) {
            if ((this.GetComplaintOperationCompleted == null)) {
                this.GetComplaintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComplaintOperationCompleted);
            }
            this.InvokeAsync("GetComplaint", new object[] {
                        User_Id,
                        Complaint_Id}, this.GetComplaintOperationCompleted, userState);
        }
        
        private void OnGetComplaintOperationCompleted(object arg) {
            if ((this.GetComplaintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComplaintCompleted(this, new GetComplaintCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/UpdateData", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateData(string User_Id, string Complaint_Id, string QueryType, string Category, string AssignTo, string Remark, string Response, int status, int Reply_via, int Staff_id, string FileName, out string Error, out int AttachId) {
            object[] results = this.Invoke("UpdateData", new object[] {
                        User_Id,
                        Complaint_Id,
                        QueryType,
                        Category,
                        AssignTo,
                        Remark,
                        Response,
                        status,
                        Reply_via,
                        Staff_id,
                        FileName});
            Error = ((string)(results[1]));
            AttachId = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateData(string User_Id, string Complaint_Id, string QueryType, string Category, string AssignTo, string Remark, string Response, int status, int Reply_via, int Staff_id, string FileName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateData", new object[] {
                        User_Id,
                        Complaint_Id,
                        QueryType,
                        Category,
                        AssignTo,
                        Remark,
                        Response,
                        status,
                        Reply_via,
                        Staff_id,
                        FileName}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUpdateData(System.IAsyncResult asyncResult, out string Error, out int AttachId) {
            object[] results = this.EndInvoke(asyncResult);
            Error = ((string)(results[1]));
            AttachId = ((int)(results[2]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateDataAsync(string User_Id, string Complaint_Id, string QueryType, string Category, string AssignTo, string Remark, string Response, int status, int Reply_via, int Staff_id, string FileName) {
            this.UpdateDataAsync(User_Id, Complaint_Id, QueryType, Category, AssignTo, Remark, Response, status, Reply_via, Staff_id, FileName, null);
        }
        
        /// <remarks/>
        public void UpdateDataAsync(string User_Id, string Complaint_Id, string QueryType, string Category, string AssignTo, string Remark, string Response, int status, int Reply_via, int Staff_id, string FileName, object userState) {
            if ((this.UpdateDataOperationCompleted == null)) {
                this.UpdateDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDataOperationCompleted);
            }
            this.InvokeAsync("UpdateData", new object[] {
                        User_Id,
                        Complaint_Id,
                        QueryType,
                        Category,
                        AssignTo,
                        Remark,
                        Response,
                        status,
                        Reply_via,
                        Staff_id,
                        FileName}, this.UpdateDataOperationCompleted, userState);
        }
        
        private void OnUpdateDataOperationCompleted(object arg) {
            if ((this.UpdateDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDataCompleted(this, new UpdateDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/UpdateMultipleComplaintsAssign", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int UpdateMultipleComplaintsAssign(int Staff_id, string XML, out string Error) {
            object[] results = this.Invoke("UpdateMultipleComplaintsAssign", new object[] {
                        Staff_id,
                        XML});
            Error = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMultipleComplaintsAssign(int Staff_id, string XML, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMultipleComplaintsAssign", new object[] {
                        Staff_id,
                        XML}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndUpdateMultipleComplaintsAssign(System.IAsyncResult asyncResult, out string Error) {
            object[] results = this.EndInvoke(asyncResult);
            Error = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateMultipleComplaintsAssignAsync(int Staff_id, string XML) {
            this.UpdateMultipleComplaintsAssignAsync(Staff_id, XML, null);
        }
        
        /// <remarks/>
        public void UpdateMultipleComplaintsAssignAsync(int Staff_id, string XML, object userState) {
            if ((this.UpdateMultipleComplaintsAssignOperationCompleted == null)) {
                this.UpdateMultipleComplaintsAssignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMultipleComplaintsAssignOperationCompleted);
            }
            this.InvokeAsync("UpdateMultipleComplaintsAssign", new object[] {
                        Staff_id,
                        XML}, this.UpdateMultipleComplaintsAssignOperationCompleted, userState);
        }
        
        private void OnUpdateMultipleComplaintsAssignOperationCompleted(object arg) {
            if ((this.UpdateMultipleComplaintsAssignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateMultipleComplaintsAssignCompleted(this, new UpdateMultipleComplaintsAssignCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/SetDateOfDownloadFile", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int SetDateOfDownloadFile(string Attachment_id, out string Error) {
            object[] results = this.Invoke("SetDateOfDownloadFile", new object[] {
                        Attachment_id});
            Error = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetDateOfDownloadFile(string Attachment_id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetDateOfDownloadFile", new object[] {
                        Attachment_id}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSetDateOfDownloadFile(System.IAsyncResult asyncResult, out string Error) {
            object[] results = this.EndInvoke(asyncResult);
            Error = ((string)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SetDateOfDownloadFileAsync(string Attachment_id) {
            this.SetDateOfDownloadFileAsync(Attachment_id, null);
        }
        
        /// <remarks/>
        public void SetDateOfDownloadFileAsync(string Attachment_id, object userState) {
            if ((this.SetDateOfDownloadFileOperationCompleted == null)) {
                this.SetDateOfDownloadFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDateOfDownloadFileOperationCompleted);
            }
            this.InvokeAsync("SetDateOfDownloadFile", new object[] {
                        Attachment_id}, this.SetDateOfDownloadFileOperationCompleted, userState);
        }
        
        private void OnSetDateOfDownloadFileOperationCompleted(object arg) {
            if ((this.SetDateOfDownloadFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetDateOfDownloadFileCompleted(this, new SetDateOfDownloadFileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/ValidateLoginId", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ValidateLoginId(string Token, string Email) {
            object[] results = this.Invoke("ValidateLoginId", new object[] {
                        Token,
                        Email});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginValidateLoginId(string Token, string Email, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ValidateLoginId", new object[] {
                        Token,
                        Email}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndValidateLoginId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void ValidateLoginIdAsync(string Token, string Email) {
            this.ValidateLoginIdAsync(Token, Email, null);
        }
        
        /// <remarks/>
        public void ValidateLoginIdAsync(string Token, string Email, object userState) {
            if ((this.ValidateLoginIdOperationCompleted == null)) {
                this.ValidateLoginIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnValidateLoginIdOperationCompleted);
            }
            this.InvokeAsync("ValidateLoginId", new object[] {
                        Token,
                        Email}, this.ValidateLoginIdOperationCompleted, userState);
        }
        
        private void OnValidateLoginIdOperationCompleted(object arg) {
            if ((this.ValidateLoginIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ValidateLoginIdCompleted(this, new ValidateLoginIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/InsertContactSharingRequest", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string InsertContactSharingRequest(string Token, int FromUserId, int ToUserId, string RequestMessage) {
            object[] results = this.Invoke("InsertContactSharingRequest", new object[] {
                        Token,
                        FromUserId,
                        ToUserId,
                        RequestMessage});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginInsertContactSharingRequest(string Token, int FromUserId, int ToUserId, string RequestMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InsertContactSharingRequest", new object[] {
                        Token,
                        FromUserId,
                        ToUserId,
                        RequestMessage}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndInsertContactSharingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void InsertContactSharingRequestAsync(string Token, int FromUserId, int ToUserId, string RequestMessage) {
            this.InsertContactSharingRequestAsync(Token, FromUserId, ToUserId, RequestMessage, null);
        }
        
        /// <remarks/>
        public void InsertContactSharingRequestAsync(string Token, int FromUserId, int ToUserId, string RequestMessage, object userState) {
            if ((this.InsertContactSharingRequestOperationCompleted == null)) {
                this.InsertContactSharingRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsertContactSharingRequestOperationCompleted);
            }
            this.InvokeAsync("InsertContactSharingRequest", new object[] {
                        Token,
                        FromUserId,
                        ToUserId,
                        RequestMessage}, this.InsertContactSharingRequestOperationCompleted, userState);
        }
        
        private void OnInsertContactSharingRequestOperationCompleted(object arg) {
            if ((this.InsertContactSharingRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InsertContactSharingRequestCompleted(this, new InsertContactSharingRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/UpdateContactSharingRequest", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateContactSharingRequest(string Token, int RequestId, int FromUserId, string RequestMessage) {
            object[] results = this.Invoke("UpdateContactSharingRequest", new object[] {
                        Token,
                        RequestId,
                        FromUserId,
                        RequestMessage});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContactSharingRequest(string Token, int RequestId, int FromUserId, string RequestMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContactSharingRequest", new object[] {
                        Token,
                        RequestId,
                        FromUserId,
                        RequestMessage}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateContactSharingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateContactSharingRequestAsync(string Token, int RequestId, int FromUserId, string RequestMessage) {
            this.UpdateContactSharingRequestAsync(Token, RequestId, FromUserId, RequestMessage, null);
        }
        
        /// <remarks/>
        public void UpdateContactSharingRequestAsync(string Token, int RequestId, int FromUserId, string RequestMessage, object userState) {
            if ((this.UpdateContactSharingRequestOperationCompleted == null)) {
                this.UpdateContactSharingRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContactSharingRequestOperationCompleted);
            }
            this.InvokeAsync("UpdateContactSharingRequest", new object[] {
                        Token,
                        RequestId,
                        FromUserId,
                        RequestMessage}, this.UpdateContactSharingRequestOperationCompleted, userState);
        }
        
        private void OnUpdateContactSharingRequestOperationCompleted(object arg) {
            if ((this.UpdateContactSharingRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateContactSharingRequestCompleted(this, new UpdateContactSharingRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/GetAllContactSharing_RequestandResponse", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAllContactSharing_RequestandResponse(string Token, int UserId) {
            object[] results = this.Invoke("GetAllContactSharing_RequestandResponse", new object[] {
                        Token,
                        UserId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllContactSharing_RequestandResponse(string Token, int UserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllContactSharing_RequestandResponse", new object[] {
                        Token,
                        UserId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetAllContactSharing_RequestandResponse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetAllContactSharing_RequestandResponseAsync(string Token, int UserId) {
            this.GetAllContactSharing_RequestandResponseAsync(Token, UserId, null);
        }
        
        /// <remarks/>
        public void GetAllContactSharing_RequestandResponseAsync(string Token, int UserId, object userState) {
            if ((this.GetAllContactSharing_RequestandResponseOperationCompleted == null)) {
                this.GetAllContactSharing_RequestandResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllContactSharing_RequestandResponseOperationCompleted);
            }
            this.InvokeAsync("GetAllContactSharing_RequestandResponse", new object[] {
                        Token,
                        UserId}, this.GetAllContactSharing_RequestandResponseOperationCompleted, userState);
        }
        
        private void OnGetAllContactSharing_RequestandResponseOperationCompleted(object arg) {
            if ((this.GetAllContactSharing_RequestandResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllContactSharing_RequestandResponseCompleted(this, new GetAllContactSharing_RequestandResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/DeleteContactSharingRequest", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string DeleteContactSharingRequest(string Token, int UserId, int RequestId) {
            object[] results = this.Invoke("DeleteContactSharingRequest", new object[] {
                        Token,
                        UserId,
                        RequestId});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteContactSharingRequest(string Token, int UserId, int RequestId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteContactSharingRequest", new object[] {
                        Token,
                        UserId,
                        RequestId}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndDeleteContactSharingRequest(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteContactSharingRequestAsync(string Token, int UserId, int RequestId) {
            this.DeleteContactSharingRequestAsync(Token, UserId, RequestId, null);
        }
        
        /// <remarks/>
        public void DeleteContactSharingRequestAsync(string Token, int UserId, int RequestId, object userState) {
            if ((this.DeleteContactSharingRequestOperationCompleted == null)) {
                this.DeleteContactSharingRequestOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteContactSharingRequestOperationCompleted);
            }
            this.InvokeAsync("DeleteContactSharingRequest", new object[] {
                        Token,
                        UserId,
                        RequestId}, this.DeleteContactSharingRequestOperationCompleted, userState);
        }
        
        private void OnDeleteContactSharingRequestOperationCompleted(object arg) {
            if ((this.DeleteContactSharingRequestCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteContactSharingRequestCompleted(this, new DeleteContactSharingRequestCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://docservice.example/UpdateContactSharingStatus", RequestNamespace="http://docservice.example/", ResponseNamespace="http://docservice.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateContactSharingStatus(string Token, int RequestId, int UserId, bool status, string XmlContactList) {
            object[] results = this.Invoke("UpdateContactSharingStatus", new object[] {
                        Token,
                        RequestId,
                        UserId,
                        status,
                        XmlContactList});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateContactSharingStatus(string Token, int RequestId, int UserId, bool status, string XmlContactList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateContactSharingStatus", new object[] {
                        Token,
                        RequestId,
                        UserId,
                        status,
                        XmlContactList}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndUpdateContactSharingStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateContactSharingStatusAsync(string Token, int RequestId, int UserId, bool status, string XmlContactList) {
            this.UpdateContactSharingStatusAsync(Token, RequestId, UserId, status, XmlContactList, null);
        }
        
        /// <remarks/>
        public void UpdateContactSharingStatusAsync(string Token, int RequestId, int UserId, bool status, string XmlContactList, object userState) {
            if ((this.UpdateContactSharingStatusOperationCompleted == null)) {
                this.UpdateContactSharingStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateContactSharingStatusOperationCompleted);
            }
            this.InvokeAsync("UpdateContactSharingStatus", new object[] {
                        Token,
                        RequestId,
                        UserId,
                        status,
                        XmlContactList}, this.UpdateContactSharingStatusOperationCompleted, userState);
        }
        
        private void OnUpdateContactSharingStatusOperationCompleted(object arg) {
            if ((this.UpdateContactSharingStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateContactSharingStatusCompleted(this, new UpdateContactSharingStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}

#pragma warning restore 1591
