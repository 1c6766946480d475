    using System;
    using System.ServiceModel;
    using Check_In.CTServices;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SessionServiceSoapClient : System.ServiceModel.ClientBase<SessionServiceSoap>, SessionServiceSoap {
        
        private BeginOperationDelegate onBeginPingSEDelegate;
        
        private EndOperationDelegate onEndPingSEDelegate;
        
        private System.Threading.SendOrPostCallback onPingSECompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAccessDelegate;
        
        private EndOperationDelegate onEndValidateAccessDelegate;
        
        private System.Threading.SendOrPostCallback onValidateAccessCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateAccess2Delegate;
        
        private EndOperationDelegate onEndValidateAccess2Delegate;
        
        private System.Threading.SendOrPostCallback onValidateAccess2CompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCheckedInDelegate;
        
        private EndOperationDelegate onEndGetCheckedInDelegate;
        
        private System.Threading.SendOrPostCallback onGetCheckedInCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAttendedDelegate;
        
        private EndOperationDelegate onEndGetAttendedDelegate;
        
        private System.Threading.SendOrPostCallback onGetAttendedCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateBadgeDelegate;
        
        private EndOperationDelegate onEndUpdateBadgeDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateBadgeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetTimeDelegate;
        
        private EndOperationDelegate onEndGetTimeDelegate;
        
        private System.Threading.SendOrPostCallback onGetTimeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSessionScansDelegate;
        
        private EndOperationDelegate onEndGetSessionScansDelegate;
        
        private System.Threading.SendOrPostCallback onGetSessionScansCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadDenyScanDelegate;
        
        private EndOperationDelegate onEndLoadDenyScanDelegate;
        
        private System.Threading.SendOrPostCallback onLoadDenyScanCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadAppScansDelegate;
        
        private EndOperationDelegate onEndLoadAppScansDelegate;
        
        private System.Threading.SendOrPostCallback onLoadAppScansCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateScanDelegate;
        
        private EndOperationDelegate onEndUpdateScanDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateScanCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadICapturesDelegate;
        
        private EndOperationDelegate onEndLoadICapturesDelegate;
        
        private System.Threading.SendOrPostCallback onLoadICapturesCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadScansDelegate;
        
        private EndOperationDelegate onEndLoadScansDelegate;
        
        private System.Threading.SendOrPostCallback onLoadScansCompletedDelegate;
        
        private BeginOperationDelegate onBeginLoadSignedScansDelegate;
        
        private EndOperationDelegate onEndLoadSignedScansDelegate;
        
        private System.Threading.SendOrPostCallback onLoadSignedScansCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshSessionDelegate;
        
        private EndOperationDelegate onEndRefreshSessionDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshSessionsDelegate;
        
        private EndOperationDelegate onEndRefreshSessionsDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshSessionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetXRegisteredforSessionDelegate;
        
        private EndOperationDelegate onEndGetXRegisteredforSessionDelegate;
        
        private System.Threading.SendOrPostCallback onGetXRegisteredforSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetRegisteredforSessionDelegate;
        
        private EndOperationDelegate onEndGetRegisteredforSessionDelegate;
        
        private System.Threading.SendOrPostCallback onGetRegisteredforSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshXSessionRegisteredDelegate;
        
        private EndOperationDelegate onEndRefreshXSessionRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshXSessionRegisteredCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshXRegisteredDelegate;
        
        private EndOperationDelegate onEndRefreshXRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshXRegisteredCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshXEventRegisteredDelegate;
        
        private EndOperationDelegate onEndRefreshXEventRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshXEventRegisteredCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshSyncEventRegisteredDelegate;
        
        private EndOperationDelegate onEndRefreshSyncEventRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshSyncEventRegisteredCompletedDelegate;
        
        private BeginOperationDelegate onBeginRefreshRegisteredforSessionDelegate;
        
        private EndOperationDelegate onEndRefreshRegisteredforSessionDelegate;
        
        private System.Threading.SendOrPostCallback onRefreshRegisteredforSessionCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJustRegisteredDelegate;
        
        private EndOperationDelegate onEndGetJustRegisteredDelegate;
        
        private System.Threading.SendOrPostCallback onGetJustRegisteredCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetJustSessionsDelegate;
        
        private EndOperationDelegate onEndGetJustSessionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetJustSessionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSessionsDelegate;
        
        private EndOperationDelegate onEndGetSessionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetSessionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetActivationInfoDelegate;
        
        private EndOperationDelegate onEndGetActivationInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetActivationInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginwsValidateUserDelegate;
        
        private EndOperationDelegate onEndwsValidateUserDelegate;
        
        private System.Threading.SendOrPostCallback onwsValidateUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginwsListEventsDelegate;
        
        private EndOperationDelegate onEndwsListEventsDelegate;
        
        private System.Threading.SendOrPostCallback onwsListEventsCompletedDelegate;
        
        private BeginOperationDelegate onBeginwsEventsByMasterEventDelegate;
        
        private EndOperationDelegate onEndwsEventsByMasterEventDelegate;
        
        private System.Threading.SendOrPostCallback onwsEventsByMasterEventCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAgendaDelegate;
        
        private EndOperationDelegate onEndGetAgendaDelegate;
        
        private System.Threading.SendOrPostCallback onGetAgendaCompletedDelegate;
        
        private BeginOperationDelegate onBeginwsUpdateLocationDelegate;
        
        private EndOperationDelegate onEndwsUpdateLocationDelegate;
        
        private System.Threading.SendOrPostCallback onwsUpdateLocationCompletedDelegate;
        
        private BeginOperationDelegate onBeginwsUpdateStatusDelegate;
        
        private EndOperationDelegate onEndwsUpdateStatusDelegate;
        
        private System.Threading.SendOrPostCallback onwsUpdateStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public SessionServiceSoapClient() {
        }
        
        public SessionServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<PingSECompletedEventArgs> PingSECompleted;
        
        public event System.EventHandler<ValidateAccessCompletedEventArgs> ValidateAccessCompleted;
        
        public event System.EventHandler<ValidateAccess2CompletedEventArgs> ValidateAccess2Completed;
        
        public event System.EventHandler<GetCheckedInCompletedEventArgs> GetCheckedInCompleted;
        
        public event System.EventHandler<GetAttendedCompletedEventArgs> GetAttendedCompleted;
        
        public event System.EventHandler<UpdateBadgeCompletedEventArgs> UpdateBadgeCompleted;
        
        public event System.EventHandler<GetTimeCompletedEventArgs> GetTimeCompleted;
        
        public event System.EventHandler<GetSessionScansCompletedEventArgs> GetSessionScansCompleted;
        
        public event System.EventHandler<LoadDenyScanCompletedEventArgs> LoadDenyScanCompleted;
        
        public event System.EventHandler<LoadAppScansCompletedEventArgs> LoadAppScansCompleted;
        
        public event System.EventHandler<UpdateScanCompletedEventArgs> UpdateScanCompleted;
        
        public event System.EventHandler<LoadICapturesCompletedEventArgs> LoadICapturesCompleted;
        
        public event System.EventHandler<LoadScansCompletedEventArgs> LoadScansCompleted;
        
        public event System.EventHandler<LoadSignedScansCompletedEventArgs> LoadSignedScansCompleted;
        
        public event System.EventHandler<RefreshSessionCompletedEventArgs> RefreshSessionCompleted;
        
        public event System.EventHandler<RefreshSessionsCompletedEventArgs> RefreshSessionsCompleted;
        
        public event System.EventHandler<GetXRegisteredforSessionCompletedEventArgs> GetXRegisteredforSessionCompleted;
        
        public event System.EventHandler<GetRegisteredforSessionCompletedEventArgs> GetRegisteredforSessionCompleted;
        
        public event System.EventHandler<RefreshXSessionRegisteredCompletedEventArgs> RefreshXSessionRegisteredCompleted;
        
        public event System.EventHandler<RefreshXRegisteredCompletedEventArgs> RefreshXRegisteredCompleted;
        
        public event System.EventHandler<RefreshXEventRegisteredCompletedEventArgs> RefreshXEventRegisteredCompleted;
        
        public event System.EventHandler<RefreshSyncEventRegisteredCompletedEventArgs> RefreshSyncEventRegisteredCompleted;
        
        public event System.EventHandler<RefreshRegisteredforSessionCompletedEventArgs> RefreshRegisteredforSessionCompleted;
        
        public event System.EventHandler<GetJustRegisteredCompletedEventArgs> GetJustRegisteredCompleted;
        
        public event System.EventHandler<GetJustSessionsCompletedEventArgs> GetJustSessionsCompleted;
        
        public event System.EventHandler<GetSessionsCompletedEventArgs> GetSessionsCompleted;
        
        public event System.EventHandler<GetActivationInfoCompletedEventArgs> GetActivationInfoCompleted;
        
        public event System.EventHandler<wsValidateUserCompletedEventArgs> wsValidateUserCompleted;
        
        public event System.EventHandler<wsListEventsCompletedEventArgs> wsListEventsCompleted;
        
        public event System.EventHandler<wsEventsByMasterEventCompletedEventArgs> wsEventsByMasterEventCompleted;
        
        public event System.EventHandler<GetAgendaCompletedEventArgs> GetAgendaCompleted;
        
        public event System.EventHandler<wsUpdateLocationCompletedEventArgs> wsUpdateLocationCompleted;
        
        public event System.EventHandler<wsUpdateStatusCompletedEventArgs> wsUpdateStatusCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginPingSE(PingSERequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPingSE(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginPingSE(System.AsyncCallback callback, object asyncState) {
            PingSERequest inValue = new PingSERequest();
            inValue.Body = new PingSERequestBody();
            return ((SessionServiceSoap)(this)).BeginPingSE(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PingSEResponse SessionServiceSoap.EndPingSE(System.IAsyncResult result) {
            return base.Channel.EndPingSE(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndPingSE(System.IAsyncResult result) {
            PingSEResponse retVal = ((SessionServiceSoap)(this)).EndPingSE(result);
            return retVal.Body.PingSEResult;
        }
        
        private System.IAsyncResult OnBeginPingSE(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginPingSE(callback, asyncState);
        }
        
        private object[] OnEndPingSE(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndPingSE(result);
            return new object[] {
                    retVal};
        }
        
        private void OnPingSECompleted(object state) {
            if ((this.PingSECompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingSECompleted(this, new PingSECompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void PingSEAsync() {
            this.PingSEAsync(null);
        }
        
        public void PingSEAsync(object userState) {
            if ((this.onBeginPingSEDelegate == null)) {
                this.onBeginPingSEDelegate = new BeginOperationDelegate(this.OnBeginPingSE);
            }
            if ((this.onEndPingSEDelegate == null)) {
                this.onEndPingSEDelegate = new EndOperationDelegate(this.OnEndPingSE);
            }
            if ((this.onPingSECompletedDelegate == null)) {
                this.onPingSECompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingSECompleted);
            }
            base.InvokeAsync(this.onBeginPingSEDelegate, null, this.onEndPingSEDelegate, this.onPingSECompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginValidateAccess(ValidateAccessRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAccess(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginValidateAccess(string vCLID, string vSessionID, System.AsyncCallback callback, object asyncState) {
            ValidateAccessRequest inValue = new ValidateAccessRequest();
            inValue.Body = new ValidateAccessRequestBody();
            inValue.Body.vCLID = vCLID;
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginValidateAccess(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateAccessResponse SessionServiceSoap.EndValidateAccess(System.IAsyncResult result) {
            return base.Channel.EndValidateAccess(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndValidateAccess(System.IAsyncResult result) {
            ValidateAccessResponse retVal = ((SessionServiceSoap)(this)).EndValidateAccess(result);
            return retVal.Body.ValidateAccessResult;
        }
        
        private System.IAsyncResult OnBeginValidateAccess(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCLID = ((string)(inValues[0]));
            string vSessionID = ((string)(inValues[1]));
            return this.BeginValidateAccess(vCLID, vSessionID, callback, asyncState);
        }
        
        private object[] OnEndValidateAccess(System.IAsyncResult result) {
            string retVal = this.EndValidateAccess(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateAccessCompleted(object state) {
            if ((this.ValidateAccessCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAccessCompleted(this, new ValidateAccessCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAccessAsync(string vCLID, string vSessionID) {
            this.ValidateAccessAsync(vCLID, vSessionID, null);
        }
        
        public void ValidateAccessAsync(string vCLID, string vSessionID, object userState) {
            if ((this.onBeginValidateAccessDelegate == null)) {
                this.onBeginValidateAccessDelegate = new BeginOperationDelegate(this.OnBeginValidateAccess);
            }
            if ((this.onEndValidateAccessDelegate == null)) {
                this.onEndValidateAccessDelegate = new EndOperationDelegate(this.OnEndValidateAccess);
            }
            if ((this.onValidateAccessCompletedDelegate == null)) {
                this.onValidateAccessCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAccessCompleted);
            }
            base.InvokeAsync(this.onBeginValidateAccessDelegate, new object[] {
                        vCLID,
                        vSessionID}, this.onEndValidateAccessDelegate, this.onValidateAccessCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginValidateAccess2(ValidateAccess2Request request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateAccess2(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginValidateAccess2(string vCLID, string vSessionID, string vScanTime, System.AsyncCallback callback, object asyncState) {
            ValidateAccess2Request inValue = new ValidateAccess2Request();
            inValue.Body = new ValidateAccess2RequestBody();
            inValue.Body.vCLID = vCLID;
            inValue.Body.vSessionID = vSessionID;
            inValue.Body.vScanTime = vScanTime;
            return ((SessionServiceSoap)(this)).BeginValidateAccess2(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateAccess2Response SessionServiceSoap.EndValidateAccess2(System.IAsyncResult result) {
            return base.Channel.EndValidateAccess2(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndValidateAccess2(System.IAsyncResult result) {
            ValidateAccess2Response retVal = ((SessionServiceSoap)(this)).EndValidateAccess2(result);
            return retVal.Body.ValidateAccess2Result;
        }
        
        private System.IAsyncResult OnBeginValidateAccess2(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCLID = ((string)(inValues[0]));
            string vSessionID = ((string)(inValues[1]));
            string vScanTime = ((string)(inValues[2]));
            return this.BeginValidateAccess2(vCLID, vSessionID, vScanTime, callback, asyncState);
        }
        
        private object[] OnEndValidateAccess2(System.IAsyncResult result) {
            string retVal = this.EndValidateAccess2(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateAccess2Completed(object state) {
            if ((this.ValidateAccess2Completed != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateAccess2Completed(this, new ValidateAccess2CompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateAccess2Async(string vCLID, string vSessionID, string vScanTime) {
            this.ValidateAccess2Async(vCLID, vSessionID, vScanTime, null);
        }
        
        public void ValidateAccess2Async(string vCLID, string vSessionID, string vScanTime, object userState) {
            if ((this.onBeginValidateAccess2Delegate == null)) {
                this.onBeginValidateAccess2Delegate = new BeginOperationDelegate(this.OnBeginValidateAccess2);
            }
            if ((this.onEndValidateAccess2Delegate == null)) {
                this.onEndValidateAccess2Delegate = new EndOperationDelegate(this.OnEndValidateAccess2);
            }
            if ((this.onValidateAccess2CompletedDelegate == null)) {
                this.onValidateAccess2CompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateAccess2Completed);
            }
            base.InvokeAsync(this.onBeginValidateAccess2Delegate, new object[] {
                        vCLID,
                        vSessionID,
                        vScanTime}, this.onEndValidateAccess2Delegate, this.onValidateAccess2CompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetCheckedIn(GetCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCheckedIn(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetCheckedIn(sessionedition.lannoria.com.ArrayOfString vSessionID, string vEventID, System.AsyncCallback callback, object asyncState) {
            GetCheckedInRequest inValue = new GetCheckedInRequest();
            inValue.Body = new GetCheckedInRequestBody();
            inValue.Body.vSessionID = vSessionID;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetCheckedIn(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCheckedInResponse SessionServiceSoap.EndGetCheckedIn(System.IAsyncResult result) {
            return base.Channel.EndGetCheckedIn(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetCheckedIn(System.IAsyncResult result) {
            GetCheckedInResponse retVal = ((SessionServiceSoap)(this)).EndGetCheckedIn(result);
            return retVal.Body.GetCheckedInResult;
        }
        
        private System.IAsyncResult OnBeginGetCheckedIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
            sessionedition.lannoria.com.ArrayOfString vSessionID = ((sessionedition.lannoria.com.ArrayOfString)(inValues[0]));
            string vEventID = ((string)(inValues[1]));
            return this.BeginGetCheckedIn(vSessionID, vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetCheckedIn(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetCheckedIn(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCheckedInCompleted(object state) {
            if ((this.GetCheckedInCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCheckedInCompleted(this, new GetCheckedInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCheckedInAsync(sessionedition.lannoria.com.ArrayOfString vSessionID, string vEventID) {
            this.GetCheckedInAsync(vSessionID, vEventID, null);
        }
        
        public void GetCheckedInAsync(sessionedition.lannoria.com.ArrayOfString vSessionID, string vEventID, object userState) {
            if ((this.onBeginGetCheckedInDelegate == null)) {
                this.onBeginGetCheckedInDelegate = new BeginOperationDelegate(this.OnBeginGetCheckedIn);
            }
            if ((this.onEndGetCheckedInDelegate == null)) {
                this.onEndGetCheckedInDelegate = new EndOperationDelegate(this.OnEndGetCheckedIn);
            }
            if ((this.onGetCheckedInCompletedDelegate == null)) {
                this.onGetCheckedInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCheckedInCompleted);
            }
            base.InvokeAsync(this.onBeginGetCheckedInDelegate, new object[] {
                        vSessionID,
                        vEventID}, this.onEndGetCheckedInDelegate, this.onGetCheckedInCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetAttended(GetAttendedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAttended(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAttended(string vCLID, string vEventID, System.AsyncCallback callback, object asyncState) {
            GetAttendedRequest inValue = new GetAttendedRequest();
            inValue.Body = new GetAttendedRequestBody();
            inValue.Body.vCLID = vCLID;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetAttended(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAttendedResponse SessionServiceSoap.EndGetAttended(System.IAsyncResult result) {
            return base.Channel.EndGetAttended(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetAttended(System.IAsyncResult result) {
            GetAttendedResponse retVal = ((SessionServiceSoap)(this)).EndGetAttended(result);
            return retVal.Body.GetAttendedResult;
        }
        
        private System.IAsyncResult OnBeginGetAttended(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vCLID = ((string)(inValues[0]));
            string vEventID = ((string)(inValues[1]));
            return this.BeginGetAttended(vCLID, vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetAttended(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetAttended(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAttendedCompleted(object state) {
            if ((this.GetAttendedCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAttendedCompleted(this, new GetAttendedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAttendedAsync(string vCLID, string vEventID) {
            this.GetAttendedAsync(vCLID, vEventID, null);
        }
        
        public void GetAttendedAsync(string vCLID, string vEventID, object userState) {
            if ((this.onBeginGetAttendedDelegate == null)) {
                this.onBeginGetAttendedDelegate = new BeginOperationDelegate(this.OnBeginGetAttended);
            }
            if ((this.onEndGetAttendedDelegate == null)) {
                this.onEndGetAttendedDelegate = new EndOperationDelegate(this.OnEndGetAttended);
            }
            if ((this.onGetAttendedCompletedDelegate == null)) {
                this.onGetAttendedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAttendedCompleted);
            }
            base.InvokeAsync(this.onBeginGetAttendedDelegate, new object[] {
                        vCLID,
                        vEventID}, this.onEndGetAttendedDelegate, this.onGetAttendedCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginUpdateBadge(UpdateBadgeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateBadge(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateBadge(string vXMLDoc, string vEventID, System.AsyncCallback callback, object asyncState) {
            UpdateBadgeRequest inValue = new UpdateBadgeRequest();
            inValue.Body = new UpdateBadgeRequestBody();
            inValue.Body.vXMLDoc = vXMLDoc;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginUpdateBadge(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateBadgeResponse SessionServiceSoap.EndUpdateBadge(System.IAsyncResult result) {
            return base.Channel.EndUpdateBadge(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndUpdateBadge(System.IAsyncResult result) {
            UpdateBadgeResponse retVal = ((SessionServiceSoap)(this)).EndUpdateBadge(result);
            return retVal.Body.UpdateBadgeResult;
        }
        
        private System.IAsyncResult OnBeginUpdateBadge(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vXMLDoc = ((string)(inValues[0]));
            string vEventID = ((string)(inValues[1]));
            return this.BeginUpdateBadge(vXMLDoc, vEventID, callback, asyncState);
        }
        
        private object[] OnEndUpdateBadge(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndUpdateBadge(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateBadgeCompleted(object state) {
            if ((this.UpdateBadgeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateBadgeCompleted(this, new UpdateBadgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateBadgeAsync(string vXMLDoc, string vEventID) {
            this.UpdateBadgeAsync(vXMLDoc, vEventID, null);
        }
        
        public void UpdateBadgeAsync(string vXMLDoc, string vEventID, object userState) {
            if ((this.onBeginUpdateBadgeDelegate == null)) {
                this.onBeginUpdateBadgeDelegate = new BeginOperationDelegate(this.OnBeginUpdateBadge);
            }
            if ((this.onEndUpdateBadgeDelegate == null)) {
                this.onEndUpdateBadgeDelegate = new EndOperationDelegate(this.OnEndUpdateBadge);
            }
            if ((this.onUpdateBadgeCompletedDelegate == null)) {
                this.onUpdateBadgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateBadgeCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateBadgeDelegate, new object[] {
                        vXMLDoc,
                        vEventID}, this.onEndUpdateBadgeDelegate, this.onUpdateBadgeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetTime(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTime(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.DateTime SessionServiceSoap.EndGetTime(System.IAsyncResult result) {
            return base.Channel.EndGetTime(result);
        }
        
        private System.IAsyncResult OnBeginGetTime(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((SessionServiceSoap)(this)).BeginGetTime(callback, asyncState);
        }
        
        private object[] OnEndGetTime(System.IAsyncResult result) {
            System.DateTime retVal = ((SessionServiceSoap)(this)).EndGetTime(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetTimeCompleted(object state) {
            if ((this.GetTimeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetTimeCompleted(this, new GetTimeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetTimeAsync() {
            this.GetTimeAsync(null);
        }
        
        public void GetTimeAsync(object userState) {
            if ((this.onBeginGetTimeDelegate == null)) {
                this.onBeginGetTimeDelegate = new BeginOperationDelegate(this.OnBeginGetTime);
            }
            if ((this.onEndGetTimeDelegate == null)) {
                this.onEndGetTimeDelegate = new EndOperationDelegate(this.OnEndGetTime);
            }
            if ((this.onGetTimeCompletedDelegate == null)) {
                this.onGetTimeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTimeCompleted);
            }
            base.InvokeAsync(this.onBeginGetTimeDelegate, null, this.onEndGetTimeDelegate, this.onGetTimeCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetSessionScans(GetSessionScansRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessionScans(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSessionScans(string vSessionID, System.AsyncCallback callback, object asyncState) {
            GetSessionScansRequest inValue = new GetSessionScansRequest();
            inValue.Body = new GetSessionScansRequestBody();
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginGetSessionScans(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionScansResponse SessionServiceSoap.EndGetSessionScans(System.IAsyncResult result) {
            return base.Channel.EndGetSessionScans(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetSessionScans(System.IAsyncResult result) {
            GetSessionScansResponse retVal = ((SessionServiceSoap)(this)).EndGetSessionScans(result);
            return retVal.Body.GetSessionScansResult;
        }
        
        private System.IAsyncResult OnBeginGetSessionScans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vSessionID = ((string)(inValues[0]));
            return this.BeginGetSessionScans(vSessionID, callback, asyncState);
        }
        
        private object[] OnEndGetSessionScans(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetSessionScans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSessionScansCompleted(object state) {
            if ((this.GetSessionScansCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSessionScansCompleted(this, new GetSessionScansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSessionScansAsync(string vSessionID) {
            this.GetSessionScansAsync(vSessionID, null);
        }
        
        public void GetSessionScansAsync(string vSessionID, object userState) {
            if ((this.onBeginGetSessionScansDelegate == null)) {
                this.onBeginGetSessionScansDelegate = new BeginOperationDelegate(this.OnBeginGetSessionScans);
            }
            if ((this.onEndGetSessionScansDelegate == null)) {
                this.onEndGetSessionScansDelegate = new EndOperationDelegate(this.OnEndGetSessionScans);
            }
            if ((this.onGetSessionScansCompletedDelegate == null)) {
                this.onGetSessionScansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSessionScansCompleted);
            }
            base.InvokeAsync(this.onBeginGetSessionScansDelegate, new object[] {
                        vSessionID}, this.onEndGetSessionScansDelegate, this.onGetSessionScansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginLoadDenyScan(LoadDenyScanRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadDenyScan(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLoadDenyScan(string BadgeID, string SessionID, string Scanned, System.AsyncCallback callback, object asyncState) {
            LoadDenyScanRequest inValue = new LoadDenyScanRequest();
            inValue.Body = new LoadDenyScanRequestBody();
            inValue.Body.BadgeID = BadgeID;
            inValue.Body.SessionID = SessionID;
            inValue.Body.Scanned = Scanned;
            return ((SessionServiceSoap)(this)).BeginLoadDenyScan(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadDenyScanResponse SessionServiceSoap.EndLoadDenyScan(System.IAsyncResult result) {
            return base.Channel.EndLoadDenyScan(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool EndLoadDenyScan(System.IAsyncResult result) {
            LoadDenyScanResponse retVal = ((SessionServiceSoap)(this)).EndLoadDenyScan(result);
            return retVal.Body.LoadDenyScanResult;
        }
        
        private System.IAsyncResult OnBeginLoadDenyScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string BadgeID = ((string)(inValues[0]));
            string SessionID = ((string)(inValues[1]));
            string Scanned = ((string)(inValues[2]));
            return this.BeginLoadDenyScan(BadgeID, SessionID, Scanned, callback, asyncState);
        }
        
        private object[] OnEndLoadDenyScan(System.IAsyncResult result) {
            bool retVal = this.EndLoadDenyScan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadDenyScanCompleted(object state) {
            if ((this.LoadDenyScanCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadDenyScanCompleted(this, new LoadDenyScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadDenyScanAsync(string BadgeID, string SessionID, string Scanned) {
            this.LoadDenyScanAsync(BadgeID, SessionID, Scanned, null);
        }
        
        public void LoadDenyScanAsync(string BadgeID, string SessionID, string Scanned, object userState) {
            if ((this.onBeginLoadDenyScanDelegate == null)) {
                this.onBeginLoadDenyScanDelegate = new BeginOperationDelegate(this.OnBeginLoadDenyScan);
            }
            if ((this.onEndLoadDenyScanDelegate == null)) {
                this.onEndLoadDenyScanDelegate = new EndOperationDelegate(this.OnEndLoadDenyScan);
            }
            if ((this.onLoadDenyScanCompletedDelegate == null)) {
                this.onLoadDenyScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadDenyScanCompleted);
            }
            base.InvokeAsync(this.onBeginLoadDenyScanDelegate, new object[] {
                        BadgeID,
                        SessionID,
                        Scanned}, this.onEndLoadDenyScanDelegate, this.onLoadDenyScanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginLoadAppScans(LoadAppScansRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadAppScans(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLoadAppScans(System.Xml.Linq.XElement vXMLDoc, System.AsyncCallback callback, object asyncState) {
            LoadAppScansRequest inValue = new LoadAppScansRequest();
            inValue.Body = new LoadAppScansRequestBody();
            inValue.Body.vXMLDoc = vXMLDoc;
            return ((SessionServiceSoap)(this)).BeginLoadAppScans(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadAppScansResponse SessionServiceSoap.EndLoadAppScans(System.IAsyncResult result) {
            return base.Channel.EndLoadAppScans(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndLoadAppScans(System.IAsyncResult result) {
            LoadAppScansResponse retVal = ((SessionServiceSoap)(this)).EndLoadAppScans(result);
            return retVal.Body.LoadAppScansResult;
        }
        
        private System.IAsyncResult OnBeginLoadAppScans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Xml.Linq.XElement vXMLDoc = ((System.Xml.Linq.XElement)(inValues[0]));
            return this.BeginLoadAppScans(vXMLDoc, callback, asyncState);
        }
        
        private object[] OnEndLoadAppScans(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndLoadAppScans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadAppScansCompleted(object state) {
            if ((this.LoadAppScansCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadAppScansCompleted(this, new LoadAppScansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadAppScansAsync(System.Xml.Linq.XElement vXMLDoc) {
            this.LoadAppScansAsync(vXMLDoc, null);
        }
        
        public void LoadAppScansAsync(System.Xml.Linq.XElement vXMLDoc, object userState) {
            if ((this.onBeginLoadAppScansDelegate == null)) {
                this.onBeginLoadAppScansDelegate = new BeginOperationDelegate(this.OnBeginLoadAppScans);
            }
            if ((this.onEndLoadAppScansDelegate == null)) {
                this.onEndLoadAppScansDelegate = new EndOperationDelegate(this.OnEndLoadAppScans);
            }
            if ((this.onLoadAppScansCompletedDelegate == null)) {
                this.onLoadAppScansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadAppScansCompleted);
            }
            base.InvokeAsync(this.onBeginLoadAppScansDelegate, new object[] {
                        vXMLDoc}, this.onEndLoadAppScansDelegate, this.onLoadAppScansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginUpdateScan(UpdateScanRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateScan(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateScan(string vID, System.DateTime vScanIn, System.DateTime vScanOut, System.AsyncCallback callback, object asyncState) {
            UpdateScanRequest inValue = new UpdateScanRequest();
            inValue.Body = new UpdateScanRequestBody();
            inValue.Body.vID = vID;
            inValue.Body.vScanIn = vScanIn;
            inValue.Body.vScanOut = vScanOut;
            return ((SessionServiceSoap)(this)).BeginUpdateScan(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateScanResponse SessionServiceSoap.EndUpdateScan(System.IAsyncResult result) {
            return base.Channel.EndUpdateScan(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndUpdateScan(System.IAsyncResult result) {
            UpdateScanResponse retVal = ((SessionServiceSoap)(this)).EndUpdateScan(result);
            return retVal.Body.UpdateScanResult;
        }
        
        private System.IAsyncResult OnBeginUpdateScan(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vID = ((string)(inValues[0]));
            System.DateTime vScanIn = ((System.DateTime)(inValues[1]));
            System.DateTime vScanOut = ((System.DateTime)(inValues[2]));
            return this.BeginUpdateScan(vID, vScanIn, vScanOut, callback, asyncState);
        }
        
        private object[] OnEndUpdateScan(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndUpdateScan(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateScanCompleted(object state) {
            if ((this.UpdateScanCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateScanCompleted(this, new UpdateScanCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateScanAsync(string vID, System.DateTime vScanIn, System.DateTime vScanOut) {
            this.UpdateScanAsync(vID, vScanIn, vScanOut, null);
        }
        
        public void UpdateScanAsync(string vID, System.DateTime vScanIn, System.DateTime vScanOut, object userState) {
            if ((this.onBeginUpdateScanDelegate == null)) {
                this.onBeginUpdateScanDelegate = new BeginOperationDelegate(this.OnBeginUpdateScan);
            }
            if ((this.onEndUpdateScanDelegate == null)) {
                this.onEndUpdateScanDelegate = new EndOperationDelegate(this.OnEndUpdateScan);
            }
            if ((this.onUpdateScanCompletedDelegate == null)) {
                this.onUpdateScanCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateScanCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateScanDelegate, new object[] {
                        vID,
                        vScanIn,
                        vScanOut}, this.onEndUpdateScanDelegate, this.onUpdateScanCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginLoadICaptures(LoadICapturesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadICaptures(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLoadICaptures(System.Xml.Linq.XElement vXMLDoc, System.AsyncCallback callback, object asyncState) {
            LoadICapturesRequest inValue = new LoadICapturesRequest();
            inValue.Body = new LoadICapturesRequestBody();
            inValue.Body.vXMLDoc = vXMLDoc;
            return ((SessionServiceSoap)(this)).BeginLoadICaptures(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadICapturesResponse SessionServiceSoap.EndLoadICaptures(System.IAsyncResult result) {
            return base.Channel.EndLoadICaptures(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndLoadICaptures(System.IAsyncResult result) {
            LoadICapturesResponse retVal = ((SessionServiceSoap)(this)).EndLoadICaptures(result);
            return retVal.Body.LoadICapturesResult;
        }
        
        private System.IAsyncResult OnBeginLoadICaptures(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Xml.Linq.XElement vXMLDoc = ((System.Xml.Linq.XElement)(inValues[0]));
            return this.BeginLoadICaptures(vXMLDoc, callback, asyncState);
        }
        
        private object[] OnEndLoadICaptures(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndLoadICaptures(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadICapturesCompleted(object state) {
            if ((this.LoadICapturesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadICapturesCompleted(this, new LoadICapturesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadICapturesAsync(System.Xml.Linq.XElement vXMLDoc) {
            this.LoadICapturesAsync(vXMLDoc, null);
        }
        
        public void LoadICapturesAsync(System.Xml.Linq.XElement vXMLDoc, object userState) {
            if ((this.onBeginLoadICapturesDelegate == null)) {
                this.onBeginLoadICapturesDelegate = new BeginOperationDelegate(this.OnBeginLoadICaptures);
            }
            if ((this.onEndLoadICapturesDelegate == null)) {
                this.onEndLoadICapturesDelegate = new EndOperationDelegate(this.OnEndLoadICaptures);
            }
            if ((this.onLoadICapturesCompletedDelegate == null)) {
                this.onLoadICapturesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadICapturesCompleted);
            }
            base.InvokeAsync(this.onBeginLoadICapturesDelegate, new object[] {
                        vXMLDoc}, this.onEndLoadICapturesDelegate, this.onLoadICapturesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginLoadScans(LoadScansRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadScans(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLoadScans(System.Xml.Linq.XElement vXMLDoc, System.AsyncCallback callback, object asyncState) {
            LoadScansRequest inValue = new LoadScansRequest();
            inValue.Body = new LoadScansRequestBody();
            inValue.Body.vXMLDoc = vXMLDoc;
            return ((SessionServiceSoap)(this)).BeginLoadScans(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadScansResponse SessionServiceSoap.EndLoadScans(System.IAsyncResult result) {
            return base.Channel.EndLoadScans(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndLoadScans(System.IAsyncResult result) {
            LoadScansResponse retVal = ((SessionServiceSoap)(this)).EndLoadScans(result);
            return retVal.Body.LoadScansResult;
        }
        
        private System.IAsyncResult OnBeginLoadScans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Xml.Linq.XElement vXMLDoc = ((System.Xml.Linq.XElement)(inValues[0]));
            return this.BeginLoadScans(vXMLDoc, callback, asyncState);
        }
        
        private object[] OnEndLoadScans(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndLoadScans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadScansCompleted(object state) {
            if ((this.LoadScansCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadScansCompleted(this, new LoadScansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadScansAsync(System.Xml.Linq.XElement vXMLDoc) {
            this.LoadScansAsync(vXMLDoc, null);
        }
        
        public void LoadScansAsync(System.Xml.Linq.XElement vXMLDoc, object userState) {
            if ((this.onBeginLoadScansDelegate == null)) {
                this.onBeginLoadScansDelegate = new BeginOperationDelegate(this.OnBeginLoadScans);
            }
            if ((this.onEndLoadScansDelegate == null)) {
                this.onEndLoadScansDelegate = new EndOperationDelegate(this.OnEndLoadScans);
            }
            if ((this.onLoadScansCompletedDelegate == null)) {
                this.onLoadScansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadScansCompleted);
            }
            base.InvokeAsync(this.onBeginLoadScansDelegate, new object[] {
                        vXMLDoc}, this.onEndLoadScansDelegate, this.onLoadScansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginLoadSignedScans(LoadSignedScansRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLoadSignedScans(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginLoadSignedScans(System.Xml.Linq.XElement vXMLDoc, System.AsyncCallback callback, object asyncState) {
            LoadSignedScansRequest inValue = new LoadSignedScansRequest();
            inValue.Body = new LoadSignedScansRequestBody();
            inValue.Body.vXMLDoc = vXMLDoc;
            return ((SessionServiceSoap)(this)).BeginLoadSignedScans(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoadSignedScansResponse SessionServiceSoap.EndLoadSignedScans(System.IAsyncResult result) {
            return base.Channel.EndLoadSignedScans(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndLoadSignedScans(System.IAsyncResult result) {
            LoadSignedScansResponse retVal = ((SessionServiceSoap)(this)).EndLoadSignedScans(result);
            return retVal.Body.LoadSignedScansResult;
        }
        
        private System.IAsyncResult OnBeginLoadSignedScans(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Xml.Linq.XElement vXMLDoc = ((System.Xml.Linq.XElement)(inValues[0]));
            return this.BeginLoadSignedScans(vXMLDoc, callback, asyncState);
        }
        
        private object[] OnEndLoadSignedScans(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndLoadSignedScans(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLoadSignedScansCompleted(object state) {
            if ((this.LoadSignedScansCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.LoadSignedScansCompleted(this, new LoadSignedScansCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void LoadSignedScansAsync(System.Xml.Linq.XElement vXMLDoc) {
            this.LoadSignedScansAsync(vXMLDoc, null);
        }
        
        public void LoadSignedScansAsync(System.Xml.Linq.XElement vXMLDoc, object userState) {
            if ((this.onBeginLoadSignedScansDelegate == null)) {
                this.onBeginLoadSignedScansDelegate = new BeginOperationDelegate(this.OnBeginLoadSignedScans);
            }
            if ((this.onEndLoadSignedScansDelegate == null)) {
                this.onEndLoadSignedScansDelegate = new EndOperationDelegate(this.OnEndLoadSignedScans);
            }
            if ((this.onLoadSignedScansCompletedDelegate == null)) {
                this.onLoadSignedScansCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLoadSignedScansCompleted);
            }
            base.InvokeAsync(this.onBeginLoadSignedScansDelegate, new object[] {
                        vXMLDoc}, this.onEndLoadSignedScansDelegate, this.onLoadSignedScansCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshSession(RefreshSessionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshSession(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshSession(string vEventID, string vSessionID, System.AsyncCallback callback, object asyncState) {
            RefreshSessionRequest inValue = new RefreshSessionRequest();
            inValue.Body = new RefreshSessionRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginRefreshSession(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshSessionResponse SessionServiceSoap.EndRefreshSession(System.IAsyncResult result) {
            return base.Channel.EndRefreshSession(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshSession(System.IAsyncResult result) {
            RefreshSessionResponse retVal = ((SessionServiceSoap)(this)).EndRefreshSession(result);
            return retVal.Body.RefreshSessionResult;
        }
        
        private System.IAsyncResult OnBeginRefreshSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            string vSessionID = ((string)(inValues[1]));
            return this.BeginRefreshSession(vEventID, vSessionID, callback, asyncState);
        }
        
        private object[] OnEndRefreshSession(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshSessionCompleted(object state) {
            if ((this.RefreshSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshSessionCompleted(this, new RefreshSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshSessionAsync(string vEventID, string vSessionID) {
            this.RefreshSessionAsync(vEventID, vSessionID, null);
        }
        
        public void RefreshSessionAsync(string vEventID, string vSessionID, object userState) {
            if ((this.onBeginRefreshSessionDelegate == null)) {
                this.onBeginRefreshSessionDelegate = new BeginOperationDelegate(this.OnBeginRefreshSession);
            }
            if ((this.onEndRefreshSessionDelegate == null)) {
                this.onEndRefreshSessionDelegate = new EndOperationDelegate(this.OnEndRefreshSession);
            }
            if ((this.onRefreshSessionCompletedDelegate == null)) {
                this.onRefreshSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshSessionCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshSessionDelegate, new object[] {
                        vEventID,
                        vSessionID}, this.onEndRefreshSessionDelegate, this.onRefreshSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshSessions(RefreshSessionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshSessions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshSessions(string vEventID, System.AsyncCallback callback, object asyncState) {
            RefreshSessionsRequest inValue = new RefreshSessionsRequest();
            inValue.Body = new RefreshSessionsRequestBody();
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginRefreshSessions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshSessionsResponse SessionServiceSoap.EndRefreshSessions(System.IAsyncResult result) {
            return base.Channel.EndRefreshSessions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshSessions(System.IAsyncResult result) {
            RefreshSessionsResponse retVal = ((SessionServiceSoap)(this)).EndRefreshSessions(result);
            return retVal.Body.RefreshSessionsResult;
        }
        
        private System.IAsyncResult OnBeginRefreshSessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            return this.BeginRefreshSessions(vEventID, callback, asyncState);
        }
        
        private object[] OnEndRefreshSessions(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshSessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshSessionsCompleted(object state) {
            if ((this.RefreshSessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshSessionsCompleted(this, new RefreshSessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshSessionsAsync(string vEventID) {
            this.RefreshSessionsAsync(vEventID, null);
        }
        
        public void RefreshSessionsAsync(string vEventID, object userState) {
            if ((this.onBeginRefreshSessionsDelegate == null)) {
                this.onBeginRefreshSessionsDelegate = new BeginOperationDelegate(this.OnBeginRefreshSessions);
            }
            if ((this.onEndRefreshSessionsDelegate == null)) {
                this.onEndRefreshSessionsDelegate = new EndOperationDelegate(this.OnEndRefreshSessions);
            }
            if ((this.onRefreshSessionsCompletedDelegate == null)) {
                this.onRefreshSessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshSessionsCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshSessionsDelegate, new object[] {
                        vEventID}, this.onEndRefreshSessionsDelegate, this.onRefreshSessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetXRegisteredforSession(GetXRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetXRegisteredforSession(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetXRegisteredforSession(string vUserName, string vPassword, string vEventID, int vStart, System.AsyncCallback callback, object asyncState) {
            GetXRegisteredforSessionRequest inValue = new GetXRegisteredforSessionRequest();
            inValue.Body = new GetXRegisteredforSessionRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            inValue.Body.vEventID = vEventID;
            inValue.Body.vStart = vStart;
            return ((SessionServiceSoap)(this)).BeginGetXRegisteredforSession(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetXRegisteredforSessionResponse SessionServiceSoap.EndGetXRegisteredforSession(System.IAsyncResult result) {
            return base.Channel.EndGetXRegisteredforSession(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetXRegisteredforSession(System.IAsyncResult result) {
            GetXRegisteredforSessionResponse retVal = ((SessionServiceSoap)(this)).EndGetXRegisteredforSession(result);
            return retVal.Body.GetXRegisteredforSessionResult;
        }
        
        private System.IAsyncResult OnBeginGetXRegisteredforSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vEventID = ((string)(inValues[2]));
            int vStart = ((int)(inValues[3]));
            return this.BeginGetXRegisteredforSession(vUserName, vPassword, vEventID, vStart, callback, asyncState);
        }
        
        private object[] OnEndGetXRegisteredforSession(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetXRegisteredforSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetXRegisteredforSessionCompleted(object state) {
            if ((this.GetXRegisteredforSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetXRegisteredforSessionCompleted(this, new GetXRegisteredforSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetXRegisteredforSessionAsync(string vUserName, string vPassword, string vEventID, int vStart) {
            this.GetXRegisteredforSessionAsync(vUserName, vPassword, vEventID, vStart, null);
        }
        
        public void GetXRegisteredforSessionAsync(string vUserName, string vPassword, string vEventID, int vStart, object userState) {
            if ((this.onBeginGetXRegisteredforSessionDelegate == null)) {
                this.onBeginGetXRegisteredforSessionDelegate = new BeginOperationDelegate(this.OnBeginGetXRegisteredforSession);
            }
            if ((this.onEndGetXRegisteredforSessionDelegate == null)) {
                this.onEndGetXRegisteredforSessionDelegate = new EndOperationDelegate(this.OnEndGetXRegisteredforSession);
            }
            if ((this.onGetXRegisteredforSessionCompletedDelegate == null)) {
                this.onGetXRegisteredforSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetXRegisteredforSessionCompleted);
            }
            base.InvokeAsync(this.onBeginGetXRegisteredforSessionDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vEventID,
                        vStart}, this.onEndGetXRegisteredforSessionDelegate, this.onGetXRegisteredforSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetRegisteredforSession(GetRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetRegisteredforSession(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetRegisteredforSession(string vUserName, string vPassword, string vEventID, string vSessionID, System.AsyncCallback callback, object asyncState) {
            GetRegisteredforSessionRequest inValue = new GetRegisteredforSessionRequest();
            inValue.Body = new GetRegisteredforSessionRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            inValue.Body.vEventID = vEventID;
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginGetRegisteredforSession(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRegisteredforSessionResponse SessionServiceSoap.EndGetRegisteredforSession(System.IAsyncResult result) {
            return base.Channel.EndGetRegisteredforSession(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetRegisteredforSession(System.IAsyncResult result) {
            GetRegisteredforSessionResponse retVal = ((SessionServiceSoap)(this)).EndGetRegisteredforSession(result);
            return retVal.Body.GetRegisteredforSessionResult;
        }
        
        private System.IAsyncResult OnBeginGetRegisteredforSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vEventID = ((string)(inValues[2]));
            string vSessionID = ((string)(inValues[3]));
            return this.BeginGetRegisteredforSession(vUserName, vPassword, vEventID, vSessionID, callback, asyncState);
        }
        
        private object[] OnEndGetRegisteredforSession(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetRegisteredforSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetRegisteredforSessionCompleted(object state) {
            if ((this.GetRegisteredforSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetRegisteredforSessionCompleted(this, new GetRegisteredforSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetRegisteredforSessionAsync(string vUserName, string vPassword, string vEventID, string vSessionID) {
            this.GetRegisteredforSessionAsync(vUserName, vPassword, vEventID, vSessionID, null);
        }
        
        public void GetRegisteredforSessionAsync(string vUserName, string vPassword, string vEventID, string vSessionID, object userState) {
            if ((this.onBeginGetRegisteredforSessionDelegate == null)) {
                this.onBeginGetRegisteredforSessionDelegate = new BeginOperationDelegate(this.OnBeginGetRegisteredforSession);
            }
            if ((this.onEndGetRegisteredforSessionDelegate == null)) {
                this.onEndGetRegisteredforSessionDelegate = new EndOperationDelegate(this.OnEndGetRegisteredforSession);
            }
            if ((this.onGetRegisteredforSessionCompletedDelegate == null)) {
                this.onGetRegisteredforSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetRegisteredforSessionCompleted);
            }
            base.InvokeAsync(this.onBeginGetRegisteredforSessionDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vEventID,
                        vSessionID}, this.onEndGetRegisteredforSessionDelegate, this.onGetRegisteredforSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshXSessionRegistered(RefreshXSessionRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshXSessionRegistered(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshXSessionRegistered(string vEventID, string vSessionID, System.AsyncCallback callback, object asyncState) {
            RefreshXSessionRegisteredRequest inValue = new RefreshXSessionRegisteredRequest();
            inValue.Body = new RefreshXSessionRegisteredRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginRefreshXSessionRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshXSessionRegisteredResponse SessionServiceSoap.EndRefreshXSessionRegistered(System.IAsyncResult result) {
            return base.Channel.EndRefreshXSessionRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshXSessionRegistered(System.IAsyncResult result) {
            RefreshXSessionRegisteredResponse retVal = ((SessionServiceSoap)(this)).EndRefreshXSessionRegistered(result);
            return retVal.Body.RefreshXSessionRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginRefreshXSessionRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            string vSessionID = ((string)(inValues[1]));
            return this.BeginRefreshXSessionRegistered(vEventID, vSessionID, callback, asyncState);
        }
        
        private object[] OnEndRefreshXSessionRegistered(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshXSessionRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshXSessionRegisteredCompleted(object state) {
            if ((this.RefreshXSessionRegisteredCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshXSessionRegisteredCompleted(this, new RefreshXSessionRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshXSessionRegisteredAsync(string vEventID, string vSessionID) {
            this.RefreshXSessionRegisteredAsync(vEventID, vSessionID, null);
        }
        
        public void RefreshXSessionRegisteredAsync(string vEventID, string vSessionID, object userState) {
            if ((this.onBeginRefreshXSessionRegisteredDelegate == null)) {
                this.onBeginRefreshXSessionRegisteredDelegate = new BeginOperationDelegate(this.OnBeginRefreshXSessionRegistered);
            }
            if ((this.onEndRefreshXSessionRegisteredDelegate == null)) {
                this.onEndRefreshXSessionRegisteredDelegate = new EndOperationDelegate(this.OnEndRefreshXSessionRegistered);
            }
            if ((this.onRefreshXSessionRegisteredCompletedDelegate == null)) {
                this.onRefreshXSessionRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshXSessionRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshXSessionRegisteredDelegate, new object[] {
                        vEventID,
                        vSessionID}, this.onEndRefreshXSessionRegisteredDelegate, this.onRefreshXSessionRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshXRegistered(RefreshXRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshXRegistered(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshXRegistered(string vEventID, int vStart, System.AsyncCallback callback, object asyncState) {
            RefreshXRegisteredRequest inValue = new RefreshXRegisteredRequest();
            inValue.Body = new RefreshXRegisteredRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vStart = vStart;
            return ((SessionServiceSoap)(this)).BeginRefreshXRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshXRegisteredResponse SessionServiceSoap.EndRefreshXRegistered(System.IAsyncResult result) {
            return base.Channel.EndRefreshXRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshXRegistered(System.IAsyncResult result) {
            RefreshXRegisteredResponse retVal = ((SessionServiceSoap)(this)).EndRefreshXRegistered(result);
            return retVal.Body.RefreshXRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginRefreshXRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            int vStart = ((int)(inValues[1]));
            return this.BeginRefreshXRegistered(vEventID, vStart, callback, asyncState);
        }
        
        private object[] OnEndRefreshXRegistered(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshXRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshXRegisteredCompleted(object state) {
            if ((this.RefreshXRegisteredCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshXRegisteredCompleted(this, new RefreshXRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshXRegisteredAsync(string vEventID, int vStart) {
            this.RefreshXRegisteredAsync(vEventID, vStart, null);
        }
        
        public void RefreshXRegisteredAsync(string vEventID, int vStart, object userState) {
            if ((this.onBeginRefreshXRegisteredDelegate == null)) {
                this.onBeginRefreshXRegisteredDelegate = new BeginOperationDelegate(this.OnBeginRefreshXRegistered);
            }
            if ((this.onEndRefreshXRegisteredDelegate == null)) {
                this.onEndRefreshXRegisteredDelegate = new EndOperationDelegate(this.OnEndRefreshXRegistered);
            }
            if ((this.onRefreshXRegisteredCompletedDelegate == null)) {
                this.onRefreshXRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshXRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshXRegisteredDelegate, new object[] {
                        vEventID,
                        vStart}, this.onEndRefreshXRegisteredDelegate, this.onRefreshXRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshXEventRegistered(RefreshXEventRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshXEventRegistered(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshXEventRegistered(string vEventID, int vStart, System.AsyncCallback callback, object asyncState) {
            RefreshXEventRegisteredRequest inValue = new RefreshXEventRegisteredRequest();
            inValue.Body = new RefreshXEventRegisteredRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vStart = vStart;
            return ((SessionServiceSoap)(this)).BeginRefreshXEventRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshXEventRegisteredResponse SessionServiceSoap.EndRefreshXEventRegistered(System.IAsyncResult result) {
            return base.Channel.EndRefreshXEventRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshXEventRegistered(System.IAsyncResult result) {
            RefreshXEventRegisteredResponse retVal = ((SessionServiceSoap)(this)).EndRefreshXEventRegistered(result);
            return retVal.Body.RefreshXEventRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginRefreshXEventRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            int vStart = ((int)(inValues[1]));
            return this.BeginRefreshXEventRegistered(vEventID, vStart, callback, asyncState);
        }
        
        private object[] OnEndRefreshXEventRegistered(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshXEventRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshXEventRegisteredCompleted(object state) {
            if ((this.RefreshXEventRegisteredCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshXEventRegisteredCompleted(this, new RefreshXEventRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshXEventRegisteredAsync(string vEventID, int vStart) {
            this.RefreshXEventRegisteredAsync(vEventID, vStart, null);
        }
        
        public void RefreshXEventRegisteredAsync(string vEventID, int vStart, object userState) {
            if ((this.onBeginRefreshXEventRegisteredDelegate == null)) {
                this.onBeginRefreshXEventRegisteredDelegate = new BeginOperationDelegate(this.OnBeginRefreshXEventRegistered);
            }
            if ((this.onEndRefreshXEventRegisteredDelegate == null)) {
                this.onEndRefreshXEventRegisteredDelegate = new EndOperationDelegate(this.OnEndRefreshXEventRegistered);
            }
            if ((this.onRefreshXEventRegisteredCompletedDelegate == null)) {
                this.onRefreshXEventRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshXEventRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshXEventRegisteredDelegate, new object[] {
                        vEventID,
                        vStart}, this.onEndRefreshXEventRegisteredDelegate, this.onRefreshXEventRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshSyncEventRegistered(RefreshSyncEventRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshSyncEventRegistered(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshSyncEventRegistered(string vEventID, System.DateTime vLastSync, System.AsyncCallback callback, object asyncState) {
            RefreshSyncEventRegisteredRequest inValue = new RefreshSyncEventRegisteredRequest();
            inValue.Body = new RefreshSyncEventRegisteredRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vLastSync = vLastSync;
            return ((SessionServiceSoap)(this)).BeginRefreshSyncEventRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshSyncEventRegisteredResponse SessionServiceSoap.EndRefreshSyncEventRegistered(System.IAsyncResult result) {
            return base.Channel.EndRefreshSyncEventRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshSyncEventRegistered(System.IAsyncResult result) {
            RefreshSyncEventRegisteredResponse retVal = ((SessionServiceSoap)(this)).EndRefreshSyncEventRegistered(result);
            return retVal.Body.RefreshSyncEventRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginRefreshSyncEventRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            System.DateTime vLastSync = ((System.DateTime)(inValues[1]));
            return this.BeginRefreshSyncEventRegistered(vEventID, vLastSync, callback, asyncState);
        }
        
        private object[] OnEndRefreshSyncEventRegistered(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshSyncEventRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshSyncEventRegisteredCompleted(object state) {
            if ((this.RefreshSyncEventRegisteredCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshSyncEventRegisteredCompleted(this, new RefreshSyncEventRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshSyncEventRegisteredAsync(string vEventID, System.DateTime vLastSync) {
            this.RefreshSyncEventRegisteredAsync(vEventID, vLastSync, null);
        }
        
        public void RefreshSyncEventRegisteredAsync(string vEventID, System.DateTime vLastSync, object userState) {
            if ((this.onBeginRefreshSyncEventRegisteredDelegate == null)) {
                this.onBeginRefreshSyncEventRegisteredDelegate = new BeginOperationDelegate(this.OnBeginRefreshSyncEventRegistered);
            }
            if ((this.onEndRefreshSyncEventRegisteredDelegate == null)) {
                this.onEndRefreshSyncEventRegisteredDelegate = new EndOperationDelegate(this.OnEndRefreshSyncEventRegistered);
            }
            if ((this.onRefreshSyncEventRegisteredCompletedDelegate == null)) {
                this.onRefreshSyncEventRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshSyncEventRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshSyncEventRegisteredDelegate, new object[] {
                        vEventID,
                        vLastSync}, this.onEndRefreshSyncEventRegisteredDelegate, this.onRefreshSyncEventRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginRefreshRegisteredforSession(RefreshRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRefreshRegisteredforSession(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRefreshRegisteredforSession(string vEventID, string vSessionID, System.AsyncCallback callback, object asyncState) {
            RefreshRegisteredforSessionRequest inValue = new RefreshRegisteredforSessionRequest();
            inValue.Body = new RefreshRegisteredforSessionRequestBody();
            inValue.Body.vEventID = vEventID;
            inValue.Body.vSessionID = vSessionID;
            return ((SessionServiceSoap)(this)).BeginRefreshRegisteredforSession(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RefreshRegisteredforSessionResponse SessionServiceSoap.EndRefreshRegisteredforSession(System.IAsyncResult result) {
            return base.Channel.EndRefreshRegisteredforSession(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndRefreshRegisteredforSession(System.IAsyncResult result) {
            RefreshRegisteredforSessionResponse retVal = ((SessionServiceSoap)(this)).EndRefreshRegisteredforSession(result);
            return retVal.Body.RefreshRegisteredforSessionResult;
        }
        
        private System.IAsyncResult OnBeginRefreshRegisteredforSession(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            string vSessionID = ((string)(inValues[1]));
            return this.BeginRefreshRegisteredforSession(vEventID, vSessionID, callback, asyncState);
        }
        
        private object[] OnEndRefreshRegisteredforSession(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndRefreshRegisteredforSession(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRefreshRegisteredforSessionCompleted(object state) {
            if ((this.RefreshRegisteredforSessionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RefreshRegisteredforSessionCompleted(this, new RefreshRegisteredforSessionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RefreshRegisteredforSessionAsync(string vEventID, string vSessionID) {
            this.RefreshRegisteredforSessionAsync(vEventID, vSessionID, null);
        }
        
        public void RefreshRegisteredforSessionAsync(string vEventID, string vSessionID, object userState) {
            if ((this.onBeginRefreshRegisteredforSessionDelegate == null)) {
                this.onBeginRefreshRegisteredforSessionDelegate = new BeginOperationDelegate(this.OnBeginRefreshRegisteredforSession);
            }
            if ((this.onEndRefreshRegisteredforSessionDelegate == null)) {
                this.onEndRefreshRegisteredforSessionDelegate = new EndOperationDelegate(this.OnEndRefreshRegisteredforSession);
            }
            if ((this.onRefreshRegisteredforSessionCompletedDelegate == null)) {
                this.onRefreshRegisteredforSessionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRefreshRegisteredforSessionCompleted);
            }
            base.InvokeAsync(this.onBeginRefreshRegisteredforSessionDelegate, new object[] {
                        vEventID,
                        vSessionID}, this.onEndRefreshRegisteredforSessionDelegate, this.onRefreshRegisteredforSessionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetJustRegistered(GetJustRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJustRegistered(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetJustRegistered(string vUserName, string vPassword, string vEventID, System.AsyncCallback callback, object asyncState) {
            GetJustRegisteredRequest inValue = new GetJustRegisteredRequest();
            inValue.Body = new GetJustRegisteredRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetJustRegistered(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJustRegisteredResponse SessionServiceSoap.EndGetJustRegistered(System.IAsyncResult result) {
            return base.Channel.EndGetJustRegistered(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetJustRegistered(System.IAsyncResult result) {
            GetJustRegisteredResponse retVal = ((SessionServiceSoap)(this)).EndGetJustRegistered(result);
            return retVal.Body.GetJustRegisteredResult;
        }
        
        private System.IAsyncResult OnBeginGetJustRegistered(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vEventID = ((string)(inValues[2]));
            return this.BeginGetJustRegistered(vUserName, vPassword, vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetJustRegistered(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetJustRegistered(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJustRegisteredCompleted(object state) {
            if ((this.GetJustRegisteredCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJustRegisteredCompleted(this, new GetJustRegisteredCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJustRegisteredAsync(string vUserName, string vPassword, string vEventID) {
            this.GetJustRegisteredAsync(vUserName, vPassword, vEventID, null);
        }
        
        public void GetJustRegisteredAsync(string vUserName, string vPassword, string vEventID, object userState) {
            if ((this.onBeginGetJustRegisteredDelegate == null)) {
                this.onBeginGetJustRegisteredDelegate = new BeginOperationDelegate(this.OnBeginGetJustRegistered);
            }
            if ((this.onEndGetJustRegisteredDelegate == null)) {
                this.onEndGetJustRegisteredDelegate = new EndOperationDelegate(this.OnEndGetJustRegistered);
            }
            if ((this.onGetJustRegisteredCompletedDelegate == null)) {
                this.onGetJustRegisteredCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJustRegisteredCompleted);
            }
            base.InvokeAsync(this.onBeginGetJustRegisteredDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vEventID}, this.onEndGetJustRegisteredDelegate, this.onGetJustRegisteredCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetJustSessions(GetJustSessionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetJustSessions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetJustSessions(string vUserName, string vPassword, string vEventID, System.AsyncCallback callback, object asyncState) {
            GetJustSessionsRequest inValue = new GetJustSessionsRequest();
            inValue.Body = new GetJustSessionsRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetJustSessions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetJustSessionsResponse SessionServiceSoap.EndGetJustSessions(System.IAsyncResult result) {
            return base.Channel.EndGetJustSessions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetJustSessions(System.IAsyncResult result) {
            GetJustSessionsResponse retVal = ((SessionServiceSoap)(this)).EndGetJustSessions(result);
            return retVal.Body.GetJustSessionsResult;
        }
        
        private System.IAsyncResult OnBeginGetJustSessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vEventID = ((string)(inValues[2]));
            return this.BeginGetJustSessions(vUserName, vPassword, vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetJustSessions(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetJustSessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetJustSessionsCompleted(object state) {
            if ((this.GetJustSessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetJustSessionsCompleted(this, new GetJustSessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetJustSessionsAsync(string vUserName, string vPassword, string vEventID) {
            this.GetJustSessionsAsync(vUserName, vPassword, vEventID, null);
        }
        
        public void GetJustSessionsAsync(string vUserName, string vPassword, string vEventID, object userState) {
            if ((this.onBeginGetJustSessionsDelegate == null)) {
                this.onBeginGetJustSessionsDelegate = new BeginOperationDelegate(this.OnBeginGetJustSessions);
            }
            if ((this.onEndGetJustSessionsDelegate == null)) {
                this.onEndGetJustSessionsDelegate = new EndOperationDelegate(this.OnEndGetJustSessions);
            }
            if ((this.onGetJustSessionsCompletedDelegate == null)) {
                this.onGetJustSessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetJustSessionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetJustSessionsDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vEventID}, this.onEndGetJustSessionsDelegate, this.onGetJustSessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetSessions(GetSessionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSessions(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSessions(string vUserName, string vPassword, string vEventID, System.AsyncCallback callback, object asyncState) {
            GetSessionsRequest inValue = new GetSessionsRequest();
            inValue.Body = new GetSessionsRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetSessions(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSessionsResponse SessionServiceSoap.EndGetSessions(System.IAsyncResult result) {
            return base.Channel.EndGetSessions(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetSessions(System.IAsyncResult result) {
            GetSessionsResponse retVal = ((SessionServiceSoap)(this)).EndGetSessions(result);
            return retVal.Body.GetSessionsResult;
        }
        
        private System.IAsyncResult OnBeginGetSessions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            string vEventID = ((string)(inValues[2]));
            return this.BeginGetSessions(vUserName, vPassword, vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetSessions(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetSessions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetSessionsCompleted(object state) {
            if ((this.GetSessionsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetSessionsCompleted(this, new GetSessionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetSessionsAsync(string vUserName, string vPassword, string vEventID) {
            this.GetSessionsAsync(vUserName, vPassword, vEventID, null);
        }
        
        public void GetSessionsAsync(string vUserName, string vPassword, string vEventID, object userState) {
            if ((this.onBeginGetSessionsDelegate == null)) {
                this.onBeginGetSessionsDelegate = new BeginOperationDelegate(this.OnBeginGetSessions);
            }
            if ((this.onEndGetSessionsDelegate == null)) {
                this.onEndGetSessionsDelegate = new EndOperationDelegate(this.OnEndGetSessions);
            }
            if ((this.onGetSessionsCompletedDelegate == null)) {
                this.onGetSessionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSessionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetSessionsDelegate, new object[] {
                        vUserName,
                        vPassword,
                        vEventID}, this.onEndGetSessionsDelegate, this.onGetSessionsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetActivationInfo(GetActivationInfoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetActivationInfo(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetActivationInfo(string vEventID, System.AsyncCallback callback, object asyncState) {
            GetActivationInfoRequest inValue = new GetActivationInfoRequest();
            inValue.Body = new GetActivationInfoRequestBody();
            inValue.Body.vEventID = vEventID;
            return ((SessionServiceSoap)(this)).BeginGetActivationInfo(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivationInfoResponse SessionServiceSoap.EndGetActivationInfo(System.IAsyncResult result) {
            return base.Channel.EndGetActivationInfo(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetActivationInfo(System.IAsyncResult result) {
            GetActivationInfoResponse retVal = ((SessionServiceSoap)(this)).EndGetActivationInfo(result);
            return retVal.Body.GetActivationInfoResult;
        }
        
        private System.IAsyncResult OnBeginGetActivationInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vEventID = ((string)(inValues[0]));
            return this.BeginGetActivationInfo(vEventID, callback, asyncState);
        }
        
        private object[] OnEndGetActivationInfo(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetActivationInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetActivationInfoCompleted(object state) {
            if ((this.GetActivationInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetActivationInfoCompleted(this, new GetActivationInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetActivationInfoAsync(string vEventID) {
            this.GetActivationInfoAsync(vEventID, null);
        }
        
        public void GetActivationInfoAsync(string vEventID, object userState) {
            if ((this.onBeginGetActivationInfoDelegate == null)) {
                this.onBeginGetActivationInfoDelegate = new BeginOperationDelegate(this.OnBeginGetActivationInfo);
            }
            if ((this.onEndGetActivationInfoDelegate == null)) {
                this.onEndGetActivationInfoDelegate = new EndOperationDelegate(this.OnEndGetActivationInfo);
            }
            if ((this.onGetActivationInfoCompletedDelegate == null)) {
                this.onGetActivationInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetActivationInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetActivationInfoDelegate, new object[] {
                        vEventID}, this.onEndGetActivationInfoDelegate, this.onGetActivationInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginwsValidateUser(wsValidateUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwsValidateUser(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginwsValidateUser(string vUserName, string vPassword, System.AsyncCallback callback, object asyncState) {
            wsValidateUserRequest inValue = new wsValidateUserRequest();
            inValue.Body = new wsValidateUserRequestBody();
            inValue.Body.vUserName = vUserName;
            inValue.Body.vPassword = vPassword;
            return ((SessionServiceSoap)(this)).BeginwsValidateUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsValidateUserResponse SessionServiceSoap.EndwsValidateUser(System.IAsyncResult result) {
            return base.Channel.EndwsValidateUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndwsValidateUser(System.IAsyncResult result) {
            wsValidateUserResponse retVal = ((SessionServiceSoap)(this)).EndwsValidateUser(result);
            return retVal.Body.wsValidateUserResult;
        }
        
        private System.IAsyncResult OnBeginwsValidateUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUserName = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            return this.BeginwsValidateUser(vUserName, vPassword, callback, asyncState);
        }
        
        private object[] OnEndwsValidateUser(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndwsValidateUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwsValidateUserCompleted(object state) {
            if ((this.wsValidateUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.wsValidateUserCompleted(this, new wsValidateUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void wsValidateUserAsync(string vUserName, string vPassword) {
            this.wsValidateUserAsync(vUserName, vPassword, null);
        }
        
        public void wsValidateUserAsync(string vUserName, string vPassword, object userState) {
            if ((this.onBeginwsValidateUserDelegate == null)) {
                this.onBeginwsValidateUserDelegate = new BeginOperationDelegate(this.OnBeginwsValidateUser);
            }
            if ((this.onEndwsValidateUserDelegate == null)) {
                this.onEndwsValidateUserDelegate = new EndOperationDelegate(this.OnEndwsValidateUser);
            }
            if ((this.onwsValidateUserCompletedDelegate == null)) {
                this.onwsValidateUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwsValidateUserCompleted);
            }
            base.InvokeAsync(this.onBeginwsValidateUserDelegate, new object[] {
                        vUserName,
                        vPassword}, this.onEndwsValidateUserDelegate, this.onwsValidateUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginwsListEvents(wsListEventsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwsListEvents(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginwsListEvents(string vUsername, string vPassword, System.AsyncCallback callback, object asyncState) {
            wsListEventsRequest inValue = new wsListEventsRequest();
            inValue.Body = new wsListEventsRequestBody();
            inValue.Body.vUsername = vUsername;
            inValue.Body.vPassword = vPassword;
            return ((SessionServiceSoap)(this)).BeginwsListEvents(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsListEventsResponse SessionServiceSoap.EndwsListEvents(System.IAsyncResult result) {
            return base.Channel.EndwsListEvents(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndwsListEvents(System.IAsyncResult result) {
            wsListEventsResponse retVal = ((SessionServiceSoap)(this)).EndwsListEvents(result);
            return retVal.Body.wsListEventsResult;
        }
        
        private System.IAsyncResult OnBeginwsListEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string vUsername = ((string)(inValues[0]));
            string vPassword = ((string)(inValues[1]));
            return this.BeginwsListEvents(vUsername, vPassword, callback, asyncState);
        }
        
        private object[] OnEndwsListEvents(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndwsListEvents(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwsListEventsCompleted(object state) {
            if ((this.wsListEventsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.wsListEventsCompleted(this, new wsListEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void wsListEventsAsync(string vUsername, string vPassword) {
            this.wsListEventsAsync(vUsername, vPassword, null);
        }
        
        public void wsListEventsAsync(string vUsername, string vPassword, object userState) {
            if ((this.onBeginwsListEventsDelegate == null)) {
                this.onBeginwsListEventsDelegate = new BeginOperationDelegate(this.OnBeginwsListEvents);
            }
            if ((this.onEndwsListEventsDelegate == null)) {
                this.onEndwsListEventsDelegate = new EndOperationDelegate(this.OnEndwsListEvents);
            }
            if ((this.onwsListEventsCompletedDelegate == null)) {
                this.onwsListEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwsListEventsCompleted);
            }
            base.InvokeAsync(this.onBeginwsListEventsDelegate, new object[] {
                        vUsername,
                        vPassword}, this.onEndwsListEventsDelegate, this.onwsListEventsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginwsEventsByMasterEvent(wsEventsByMasterEventRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwsEventsByMasterEvent(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginwsEventsByMasterEvent(string MasterEventID, System.AsyncCallback callback, object asyncState) {
            wsEventsByMasterEventRequest inValue = new wsEventsByMasterEventRequest();
            inValue.Body = new wsEventsByMasterEventRequestBody();
            inValue.Body.MasterEventID = MasterEventID;
            return ((SessionServiceSoap)(this)).BeginwsEventsByMasterEvent(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsEventsByMasterEventResponse SessionServiceSoap.EndwsEventsByMasterEvent(System.IAsyncResult result) {
            return base.Channel.EndwsEventsByMasterEvent(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndwsEventsByMasterEvent(System.IAsyncResult result) {
            wsEventsByMasterEventResponse retVal = ((SessionServiceSoap)(this)).EndwsEventsByMasterEvent(result);
            return retVal.Body.wsEventsByMasterEventResult;
        }
        
        private System.IAsyncResult OnBeginwsEventsByMasterEvent(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasterEventID = ((string)(inValues[0]));
            return this.BeginwsEventsByMasterEvent(MasterEventID, callback, asyncState);
        }
        
        private object[] OnEndwsEventsByMasterEvent(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndwsEventsByMasterEvent(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwsEventsByMasterEventCompleted(object state) {
            if ((this.wsEventsByMasterEventCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.wsEventsByMasterEventCompleted(this, new wsEventsByMasterEventCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void wsEventsByMasterEventAsync(string MasterEventID) {
            this.wsEventsByMasterEventAsync(MasterEventID, null);
        }
        
        public void wsEventsByMasterEventAsync(string MasterEventID, object userState) {
            if ((this.onBeginwsEventsByMasterEventDelegate == null)) {
                this.onBeginwsEventsByMasterEventDelegate = new BeginOperationDelegate(this.OnBeginwsEventsByMasterEvent);
            }
            if ((this.onEndwsEventsByMasterEventDelegate == null)) {
                this.onEndwsEventsByMasterEventDelegate = new EndOperationDelegate(this.OnEndwsEventsByMasterEvent);
            }
            if ((this.onwsEventsByMasterEventCompletedDelegate == null)) {
                this.onwsEventsByMasterEventCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwsEventsByMasterEventCompleted);
            }
            base.InvokeAsync(this.onBeginwsEventsByMasterEventDelegate, new object[] {
                        MasterEventID}, this.onEndwsEventsByMasterEventDelegate, this.onwsEventsByMasterEventCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginGetAgenda(GetAgendaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgenda(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAgenda(string MasterEventID, string AttendeeID, bool IncludeGlobal, System.AsyncCallback callback, object asyncState) {
            GetAgendaRequest inValue = new GetAgendaRequest();
            inValue.Body = new GetAgendaRequestBody();
            inValue.Body.MasterEventID = MasterEventID;
            inValue.Body.AttendeeID = AttendeeID;
            inValue.Body.IncludeGlobal = IncludeGlobal;
            return ((SessionServiceSoap)(this)).BeginGetAgenda(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAgendaResponse SessionServiceSoap.EndGetAgenda(System.IAsyncResult result) {
            return base.Channel.EndGetAgenda(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndGetAgenda(System.IAsyncResult result) {
            GetAgendaResponse retVal = ((SessionServiceSoap)(this)).EndGetAgenda(result);
            return retVal.Body.GetAgendaResult;
        }
        
        private System.IAsyncResult OnBeginGetAgenda(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasterEventID = ((string)(inValues[0]));
            string AttendeeID = ((string)(inValues[1]));
            bool IncludeGlobal = ((bool)(inValues[2]));
            return this.BeginGetAgenda(MasterEventID, AttendeeID, IncludeGlobal, callback, asyncState);
        }
        
        private object[] OnEndGetAgenda(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndGetAgenda(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAgendaCompleted(object state) {
            if ((this.GetAgendaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAgendaCompleted(this, new GetAgendaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAgendaAsync(string MasterEventID, string AttendeeID, bool IncludeGlobal) {
            this.GetAgendaAsync(MasterEventID, AttendeeID, IncludeGlobal, null);
        }
        
        public void GetAgendaAsync(string MasterEventID, string AttendeeID, bool IncludeGlobal, object userState) {
            if ((this.onBeginGetAgendaDelegate == null)) {
                this.onBeginGetAgendaDelegate = new BeginOperationDelegate(this.OnBeginGetAgenda);
            }
            if ((this.onEndGetAgendaDelegate == null)) {
                this.onEndGetAgendaDelegate = new EndOperationDelegate(this.OnEndGetAgenda);
            }
            if ((this.onGetAgendaCompletedDelegate == null)) {
                this.onGetAgendaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAgendaCompleted);
            }
            base.InvokeAsync(this.onBeginGetAgendaDelegate, new object[] {
                        MasterEventID,
                        AttendeeID,
                        IncludeGlobal}, this.onEndGetAgendaDelegate, this.onGetAgendaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginwsUpdateLocation(wsUpdateLocationRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwsUpdateLocation(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginwsUpdateLocation(string SessionID, string Location, System.AsyncCallback callback, object asyncState) {
            wsUpdateLocationRequest inValue = new wsUpdateLocationRequest();
            inValue.Body = new wsUpdateLocationRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Location = Location;
            return ((SessionServiceSoap)(this)).BeginwsUpdateLocation(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsUpdateLocationResponse SessionServiceSoap.EndwsUpdateLocation(System.IAsyncResult result) {
            return base.Channel.EndwsUpdateLocation(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndwsUpdateLocation(System.IAsyncResult result) {
            wsUpdateLocationResponse retVal = ((SessionServiceSoap)(this)).EndwsUpdateLocation(result);
            return retVal.Body.wsUpdateLocationResult;
        }
        
        private System.IAsyncResult OnBeginwsUpdateLocation(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            string Location = ((string)(inValues[1]));
            return this.BeginwsUpdateLocation(SessionID, Location, callback, asyncState);
        }
        
        private object[] OnEndwsUpdateLocation(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndwsUpdateLocation(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwsUpdateLocationCompleted(object state) {
            if ((this.wsUpdateLocationCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.wsUpdateLocationCompleted(this, new wsUpdateLocationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void wsUpdateLocationAsync(string SessionID, string Location) {
            this.wsUpdateLocationAsync(SessionID, Location, null);
        }
        
        public void wsUpdateLocationAsync(string SessionID, string Location, object userState) {
            if ((this.onBeginwsUpdateLocationDelegate == null)) {
                this.onBeginwsUpdateLocationDelegate = new BeginOperationDelegate(this.OnBeginwsUpdateLocation);
            }
            if ((this.onEndwsUpdateLocationDelegate == null)) {
                this.onEndwsUpdateLocationDelegate = new EndOperationDelegate(this.OnEndwsUpdateLocation);
            }
            if ((this.onwsUpdateLocationCompletedDelegate == null)) {
                this.onwsUpdateLocationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwsUpdateLocationCompleted);
            }
            base.InvokeAsync(this.onBeginwsUpdateLocationDelegate, new object[] {
                        SessionID,
                        Location}, this.onEndwsUpdateLocationDelegate, this.onwsUpdateLocationCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult SessionServiceSoap.BeginwsUpdateStatus(wsUpdateStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginwsUpdateStatus(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginwsUpdateStatus(string SessionID, int Status, System.AsyncCallback callback, object asyncState) {
            wsUpdateStatusRequest inValue = new wsUpdateStatusRequest();
            inValue.Body = new wsUpdateStatusRequestBody();
            inValue.Body.SessionID = SessionID;
            inValue.Body.Status = Status;
            return ((SessionServiceSoap)(this)).BeginwsUpdateStatus(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        wsUpdateStatusResponse SessionServiceSoap.EndwsUpdateStatus(System.IAsyncResult result) {
            return base.Channel.EndwsUpdateStatus(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.Xml.Linq.XElement EndwsUpdateStatus(System.IAsyncResult result) {
            wsUpdateStatusResponse retVal = ((SessionServiceSoap)(this)).EndwsUpdateStatus(result);
            return retVal.Body.wsUpdateStatusResult;
        }
        
        private System.IAsyncResult OnBeginwsUpdateStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SessionID = ((string)(inValues[0]));
            int Status = ((int)(inValues[1]));
            return this.BeginwsUpdateStatus(SessionID, Status, callback, asyncState);
        }
        
        private object[] OnEndwsUpdateStatus(System.IAsyncResult result) {
            System.Xml.Linq.XElement retVal = this.EndwsUpdateStatus(result);
            return new object[] {
                    retVal};
        }
        
        private void OnwsUpdateStatusCompleted(object state) {
            if ((this.wsUpdateStatusCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.wsUpdateStatusCompleted(this, new wsUpdateStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void wsUpdateStatusAsync(string SessionID, int Status) {
            this.wsUpdateStatusAsync(SessionID, Status, null);
        }
        
        public void wsUpdateStatusAsync(string SessionID, int Status, object userState) {
            if ((this.onBeginwsUpdateStatusDelegate == null)) {
                this.onBeginwsUpdateStatusDelegate = new BeginOperationDelegate(this.OnBeginwsUpdateStatus);
            }
            if ((this.onEndwsUpdateStatusDelegate == null)) {
                this.onEndwsUpdateStatusDelegate = new EndOperationDelegate(this.OnEndwsUpdateStatus);
            }
            if ((this.onwsUpdateStatusCompletedDelegate == null)) {
                this.onwsUpdateStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnwsUpdateStatusCompleted);
            }
            base.InvokeAsync(this.onBeginwsUpdateStatusDelegate, new object[] {
                        SessionID,
                        Status}, this.onEndwsUpdateStatusDelegate, this.onwsUpdateStatusCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override SessionServiceSoap CreateChannel() {
            return new SessionServiceSoapClientChannel(this);
        }
        
        private class SessionServiceSoapClientChannel : ChannelBase<SessionServiceSoap>, SessionServiceSoap {
            
            public SessionServiceSoapClientChannel(System.ServiceModel.ClientBase<SessionServiceSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginPingSE(PingSERequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("PingSE", _args, callback, asyncState);
                return _result;
            }
            
            public PingSEResponse EndPingSE(System.IAsyncResult result) {
                object[] _args = new object[0];
                PingSEResponse _result = ((PingSEResponse)(base.EndInvoke("PingSE", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateAccess(ValidateAccessRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ValidateAccess", _args, callback, asyncState);
                return _result;
            }
            
            public ValidateAccessResponse EndValidateAccess(System.IAsyncResult result) {
                object[] _args = new object[0];
                ValidateAccessResponse _result = ((ValidateAccessResponse)(base.EndInvoke("ValidateAccess", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateAccess2(ValidateAccess2Request request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ValidateAccess2", _args, callback, asyncState);
                return _result;
            }
            
            public ValidateAccess2Response EndValidateAccess2(System.IAsyncResult result) {
                object[] _args = new object[0];
                ValidateAccess2Response _result = ((ValidateAccess2Response)(base.EndInvoke("ValidateAccess2", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCheckedIn(GetCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetCheckedIn", _args, callback, asyncState);
                return _result;
            }
            
            public GetCheckedInResponse EndGetCheckedIn(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetCheckedInResponse _result = ((GetCheckedInResponse)(base.EndInvoke("GetCheckedIn", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAttended(GetAttendedRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAttended", _args, callback, asyncState);
                return _result;
            }
            
            public GetAttendedResponse EndGetAttended(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAttendedResponse _result = ((GetAttendedResponse)(base.EndInvoke("GetAttended", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateBadge(UpdateBadgeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateBadge", _args, callback, asyncState);
                return _result;
            }
            
            public UpdateBadgeResponse EndUpdateBadge(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateBadgeResponse _result = ((UpdateBadgeResponse)(base.EndInvoke("UpdateBadge", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("GetTime", _args, callback, asyncState);
                return _result;
            }
            
            public System.DateTime EndGetTime(System.IAsyncResult result) {
                object[] _args = new object[0];
                System.DateTime _result = ((System.DateTime)(base.EndInvoke("GetTime", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSessionScans(GetSessionScansRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSessionScans", _args, callback, asyncState);
                return _result;
            }
            
            public GetSessionScansResponse EndGetSessionScans(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSessionScansResponse _result = ((GetSessionScansResponse)(base.EndInvoke("GetSessionScans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadDenyScan(LoadDenyScanRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LoadDenyScan", _args, callback, asyncState);
                return _result;
            }
            
            public LoadDenyScanResponse EndLoadDenyScan(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoadDenyScanResponse _result = ((LoadDenyScanResponse)(base.EndInvoke("LoadDenyScan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadAppScans(LoadAppScansRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LoadAppScans", _args, callback, asyncState);
                return _result;
            }
            
            public LoadAppScansResponse EndLoadAppScans(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoadAppScansResponse _result = ((LoadAppScansResponse)(base.EndInvoke("LoadAppScans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateScan(UpdateScanRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateScan", _args, callback, asyncState);
                return _result;
            }
            
            public UpdateScanResponse EndUpdateScan(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateScanResponse _result = ((UpdateScanResponse)(base.EndInvoke("UpdateScan", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadICaptures(LoadICapturesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LoadICaptures", _args, callback, asyncState);
                return _result;
            }
            
            public LoadICapturesResponse EndLoadICaptures(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoadICapturesResponse _result = ((LoadICapturesResponse)(base.EndInvoke("LoadICaptures", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadScans(LoadScansRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LoadScans", _args, callback, asyncState);
                return _result;
            }
            
            public LoadScansResponse EndLoadScans(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoadScansResponse _result = ((LoadScansResponse)(base.EndInvoke("LoadScans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginLoadSignedScans(LoadSignedScansRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("LoadSignedScans", _args, callback, asyncState);
                return _result;
            }
            
            public LoadSignedScansResponse EndLoadSignedScans(System.IAsyncResult result) {
                object[] _args = new object[0];
                LoadSignedScansResponse _result = ((LoadSignedScansResponse)(base.EndInvoke("LoadSignedScans", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshSession(RefreshSessionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshSession", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshSessionResponse EndRefreshSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshSessionResponse _result = ((RefreshSessionResponse)(base.EndInvoke("RefreshSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshSessions(RefreshSessionsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshSessions", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshSessionsResponse EndRefreshSessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshSessionsResponse _result = ((RefreshSessionsResponse)(base.EndInvoke("RefreshSessions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetXRegisteredforSession(GetXRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetXRegisteredforSession", _args, callback, asyncState);
                return _result;
            }
            
            public GetXRegisteredforSessionResponse EndGetXRegisteredforSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetXRegisteredforSessionResponse _result = ((GetXRegisteredforSessionResponse)(base.EndInvoke("GetXRegisteredforSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetRegisteredforSession(GetRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetRegisteredforSession", _args, callback, asyncState);
                return _result;
            }
            
            public GetRegisteredforSessionResponse EndGetRegisteredforSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetRegisteredforSessionResponse _result = ((GetRegisteredforSessionResponse)(base.EndInvoke("GetRegisteredforSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshXSessionRegistered(RefreshXSessionRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshXSessionRegistered", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshXSessionRegisteredResponse EndRefreshXSessionRegistered(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshXSessionRegisteredResponse _result = ((RefreshXSessionRegisteredResponse)(base.EndInvoke("RefreshXSessionRegistered", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshXRegistered(RefreshXRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshXRegistered", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshXRegisteredResponse EndRefreshXRegistered(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshXRegisteredResponse _result = ((RefreshXRegisteredResponse)(base.EndInvoke("RefreshXRegistered", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshXEventRegistered(RefreshXEventRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshXEventRegistered", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshXEventRegisteredResponse EndRefreshXEventRegistered(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshXEventRegisteredResponse _result = ((RefreshXEventRegisteredResponse)(base.EndInvoke("RefreshXEventRegistered", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshSyncEventRegistered(RefreshSyncEventRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshSyncEventRegistered", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshSyncEventRegisteredResponse EndRefreshSyncEventRegistered(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshSyncEventRegisteredResponse _result = ((RefreshSyncEventRegisteredResponse)(base.EndInvoke("RefreshSyncEventRegistered", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRefreshRegisteredforSession(RefreshRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RefreshRegisteredforSession", _args, callback, asyncState);
                return _result;
            }
            
            public RefreshRegisteredforSessionResponse EndRefreshRegisteredforSession(System.IAsyncResult result) {
                object[] _args = new object[0];
                RefreshRegisteredforSessionResponse _result = ((RefreshRegisteredforSessionResponse)(base.EndInvoke("RefreshRegisteredforSession", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetJustRegistered(GetJustRegisteredRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetJustRegistered", _args, callback, asyncState);
                return _result;
            }
            
            public GetJustRegisteredResponse EndGetJustRegistered(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetJustRegisteredResponse _result = ((GetJustRegisteredResponse)(base.EndInvoke("GetJustRegistered", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetJustSessions(GetJustSessionsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetJustSessions", _args, callback, asyncState);
                return _result;
            }
            
            public GetJustSessionsResponse EndGetJustSessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetJustSessionsResponse _result = ((GetJustSessionsResponse)(base.EndInvoke("GetJustSessions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetSessions(GetSessionsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSessions", _args, callback, asyncState);
                return _result;
            }
            
            public GetSessionsResponse EndGetSessions(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSessionsResponse _result = ((GetSessionsResponse)(base.EndInvoke("GetSessions", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetActivationInfo(GetActivationInfoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetActivationInfo", _args, callback, asyncState);
                return _result;
            }
            
            public GetActivationInfoResponse EndGetActivationInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetActivationInfoResponse _result = ((GetActivationInfoResponse)(base.EndInvoke("GetActivationInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginwsValidateUser(wsValidateUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("wsValidateUser", _args, callback, asyncState);
                return _result;
            }
            
            public wsValidateUserResponse EndwsValidateUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                wsValidateUserResponse _result = ((wsValidateUserResponse)(base.EndInvoke("wsValidateUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginwsListEvents(wsListEventsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("wsListEvents", _args, callback, asyncState);
                return _result;
            }
            
            public wsListEventsResponse EndwsListEvents(System.IAsyncResult result) {
                object[] _args = new object[0];
                wsListEventsResponse _result = ((wsListEventsResponse)(base.EndInvoke("wsListEvents", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginwsEventsByMasterEvent(wsEventsByMasterEventRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("wsEventsByMasterEvent", _args, callback, asyncState);
                return _result;
            }
            
            public wsEventsByMasterEventResponse EndwsEventsByMasterEvent(System.IAsyncResult result) {
                object[] _args = new object[0];
                wsEventsByMasterEventResponse _result = ((wsEventsByMasterEventResponse)(base.EndInvoke("wsEventsByMasterEvent", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAgenda(GetAgendaRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAgenda", _args, callback, asyncState);
                return _result;
            }
            
            public GetAgendaResponse EndGetAgenda(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAgendaResponse _result = ((GetAgendaResponse)(base.EndInvoke("GetAgenda", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginwsUpdateLocation(wsUpdateLocationRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("wsUpdateLocation", _args, callback, asyncState);
                return _result;
            }
            
            public wsUpdateLocationResponse EndwsUpdateLocation(System.IAsyncResult result) {
                object[] _args = new object[0];
                wsUpdateLocationResponse _result = ((wsUpdateLocationResponse)(base.EndInvoke("wsUpdateLocation", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginwsUpdateStatus(wsUpdateStatusRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("wsUpdateStatus", _args, callback, asyncState);
                return _result;
            }
            
            public wsUpdateStatusResponse EndwsUpdateStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                wsUpdateStatusResponse _result = ((wsUpdateStatusResponse)(base.EndInvoke("wsUpdateStatus", _args, result)));
                return _result;
            }
        }
    }
