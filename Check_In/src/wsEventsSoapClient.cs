[System.Diagnostics.DebuggerStepThroughAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class wsEventsSoapClient : System.ServiceModel.ClientBase<wsEventsSoap>, wsEventsSoap {
    
    private BeginOperationDelegate onBeginPingDelegate;
    
    private EndOperationDelegate onEndPingDelegate;
    
    private System.Threading.SendOrPostCallback onPingCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetEventsDelegate;
    
    private EndOperationDelegate onEndGetEventsDelegate;
    
    private System.Threading.SendOrPostCallback onGetEventsCompletedDelegate;
    
    private BeginOperationDelegate onBeginCheckInDelegate;
    
    private EndOperationDelegate onEndCheckInDelegate;
    
    private System.Threading.SendOrPostCallback onCheckInCompletedDelegate;
    
    private BeginOperationDelegate onBeginRetrieveAttendeeDelegate;
    
    private EndOperationDelegate onEndRetrieveAttendeeDelegate;
    
    private System.Threading.SendOrPostCallback onRetrieveAttendeeCompletedDelegate;
    
    private BeginOperationDelegate onBeginPrintAttendeeDelegate;
    
    private EndOperationDelegate onEndPrintAttendeeDelegate;
    
    private System.Threading.SendOrPostCallback onPrintAttendeeCompletedDelegate;
    
    private BeginOperationDelegate onBeginRemoveAttendeeDelegate;
    
    private EndOperationDelegate onEndRemoveAttendeeDelegate;
    
    private System.Threading.SendOrPostCallback onRemoveAttendeeCompletedDelegate;
    
    private BeginOperationDelegate onBeginSyncLocationsDelegate;
    
    private EndOperationDelegate onEndSyncLocationsDelegate;
    
    private System.Threading.SendOrPostCallback onSyncLocationsCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetEventBySNDelegate;
    
    private EndOperationDelegate onEndGetEventBySNDelegate;
    
    private System.Threading.SendOrPostCallback onGetEventBySNCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetBadgeMapsDelegate;
    
    private EndOperationDelegate onEndGetBadgeMapsDelegate;
    
    private System.Threading.SendOrPostCallback onGetBadgeMapsCompletedDelegate;
    
    private BeginOperationDelegate onBeginIsCheckedInDelegate;
    
    private EndOperationDelegate onEndIsCheckedInDelegate;
    
    private System.Threading.SendOrPostCallback onIsCheckedInCompletedDelegate;
    
    public wsEventsSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    public event System.EventHandler<PingCompletedEventArgs> PingCompleted;
    
    public event System.EventHandler<GetEventsCompletedEventArgs> GetEventsCompleted;
    
    public event System.EventHandler<CheckInCompletedEventArgs> CheckInCompleted;
    
    public event System.EventHandler<RetrieveAttendeeCompletedEventArgs> RetrieveAttendeeCompleted;
    
    public event System.EventHandler<PrintAttendeeCompletedEventArgs> PrintAttendeeCompleted;
    
    public event System.EventHandler<RemoveAttendeeCompletedEventArgs> RemoveAttendeeCompleted;
    
    public event System.EventHandler<SyncLocationsCompletedEventArgs> SyncLocationsCompleted;
    
    public event System.EventHandler<GetEventBySNCompletedEventArgs> GetEventBySNCompleted;
    
    public event System.EventHandler<GetBadgeMapsCompletedEventArgs> GetBadgeMapsCompleted;
    
    public event System.EventHandler<IsCheckedInCompletedEventArgs> IsCheckedInCompleted;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginPing(PingRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPing(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState) {
        PingRequest inValue = new PingRequest();
        inValue.Body = new PingRequestBody();
        return ((wsEventsSoap)(this)).BeginPing(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PingResponse wsEventsSoap.EndPing(System.IAsyncResult result) {
        return base.Channel.EndPing(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndPing(System.IAsyncResult result) {
        PingResponse retVal = ((wsEventsSoap)(this)).EndPing(result);
        return retVal.Body.PingResult;
    }
    
    private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginPing(callback, asyncState);
    }
    
    private object[] OnEndPing(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndPing(result);
        return new object[] {
                retVal};
    }
    
    private void OnPingCompleted(object state) {
        if ((this.PingCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void PingAsync() {
        this.PingAsync(null);
    }
    
    public void PingAsync(object userState) {
        if ((this.onBeginPingDelegate == null)) {
            this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
        }
        if ((this.onEndPingDelegate == null)) {
            this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
        }
        if ((this.onPingCompletedDelegate == null)) {
            this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
        }
        base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRecordChange(RecordChangeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRecordChange(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RecordChangeResponse wsEventsSoap.EndRecordChange(System.IAsyncResult result) {
        return base.Channel.EndRecordChange(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginSendAgenda(SendAgendaRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSendAgenda(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SendAgendaResponse wsEventsSoap.EndSendAgenda(System.IAsyncResult result) {
        return base.Channel.EndSendAgenda(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginSendAttendeeEmail(SendAttendeeEmailRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSendAttendeeEmail(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SendAttendeeEmailResponse wsEventsSoap.EndSendAttendeeEmail(System.IAsyncResult result) {
        return base.Channel.EndSendAttendeeEmail(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRetrieveAlerts(RetrieveAlertsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRetrieveAlerts(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RetrieveAlertsResponse wsEventsSoap.EndRetrieveAlerts(System.IAsyncResult result) {
        return base.Channel.EndRetrieveAlerts(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetEvents(GetEventsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEvents(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetEvents(string vUserName, string vPassword, System.AsyncCallback callback, object asyncState) {
        GetEventsRequest inValue = new GetEventsRequest();
        inValue.Body = new GetEventsRequestBody();
        inValue.Body.vUserName = vUserName;
        inValue.Body.vPassword = vPassword;
        return ((wsEventsSoap)(this)).BeginGetEvents(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetEventsResponse wsEventsSoap.EndGetEvents(System.IAsyncResult result) {
        return base.Channel.EndGetEvents(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetEvents(System.IAsyncResult result) {
        GetEventsResponse retVal = ((wsEventsSoap)(this)).EndGetEvents(result);
        return retVal.Body.GetEventsResult;
    }
    
    private System.IAsyncResult OnBeginGetEvents(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vUserName = ((string)(inValues[0]));
        string vPassword = ((string)(inValues[1]));
        return this.BeginGetEvents(vUserName, vPassword, callback, asyncState);
    }
    
    private object[] OnEndGetEvents(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetEvents(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetEventsCompleted(object state) {
        if ((this.GetEventsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetEventsCompleted(this, new GetEventsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetEventsAsync(string vUserName, string vPassword) {
        this.GetEventsAsync(vUserName, vPassword, null);
    }
    
    public void GetEventsAsync(string vUserName, string vPassword, object userState) {
        if ((this.onBeginGetEventsDelegate == null)) {
            this.onBeginGetEventsDelegate = new BeginOperationDelegate(this.OnBeginGetEvents);
        }
        if ((this.onEndGetEventsDelegate == null)) {
            this.onEndGetEventsDelegate = new EndOperationDelegate(this.OnEndGetEvents);
        }
        if ((this.onGetEventsCompletedDelegate == null)) {
            this.onGetEventsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEventsCompleted);
        }
        base.InvokeAsync(this.onBeginGetEventsDelegate, new object[] {
                    vUserName,
                    vPassword}, this.onEndGetEventsDelegate, this.onGetEventsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetAllEvents(GetAllEventsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAllEvents(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAllEventsResponse wsEventsSoap.EndGetAllEvents(System.IAsyncResult result) {
        return base.Channel.EndGetAllEvents(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRetrieveCheckedIn(RetrieveCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRetrieveCheckedIn(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RetrieveCheckedInResponse wsEventsSoap.EndRetrieveCheckedIn(System.IAsyncResult result) {
        return base.Channel.EndRetrieveCheckedIn(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginSearchAttendees(SearchAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSearchAttendees(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SearchAttendeesResponse wsEventsSoap.EndSearchAttendees(System.IAsyncResult result) {
        return base.Channel.EndSearchAttendees(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginCheckIn(CheckInRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCheckIn(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginCheckIn(string vEventID, string vAttendeeID, string vCheckInTime, System.AsyncCallback callback, object asyncState) {
        CheckInRequest inValue = new CheckInRequest();
        inValue.Body = new CheckInRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vAttendeeID = vAttendeeID;
        inValue.Body.vCheckInTime = vCheckInTime;
        return ((wsEventsSoap)(this)).BeginCheckIn(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CheckInResponse wsEventsSoap.EndCheckIn(System.IAsyncResult result) {
        return base.Channel.EndCheckIn(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndCheckIn(System.IAsyncResult result) {
        CheckInResponse retVal = ((wsEventsSoap)(this)).EndCheckIn(result);
        return retVal.Body.CheckInResult;
    }
    
    private System.IAsyncResult OnBeginCheckIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        string vCheckInTime = ((string)(inValues[2]));
        return this.BeginCheckIn(vEventID, vAttendeeID, vCheckInTime, callback, asyncState);
    }
    
    private object[] OnEndCheckIn(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndCheckIn(result);
        return new object[] {
                retVal};
    }
    
    private void OnCheckInCompleted(object state) {
        if ((this.CheckInCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CheckInCompleted(this, new CheckInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CheckInAsync(string vEventID, string vAttendeeID, string vCheckInTime) {
        this.CheckInAsync(vEventID, vAttendeeID, vCheckInTime, null);
    }
    
    public void CheckInAsync(string vEventID, string vAttendeeID, string vCheckInTime, object userState) {
        if ((this.onBeginCheckInDelegate == null)) {
            this.onBeginCheckInDelegate = new BeginOperationDelegate(this.OnBeginCheckIn);
        }
        if ((this.onEndCheckInDelegate == null)) {
            this.onEndCheckInDelegate = new EndOperationDelegate(this.OnEndCheckIn);
        }
        if ((this.onCheckInCompletedDelegate == null)) {
            this.onCheckInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckInCompleted);
        }
        base.InvokeAsync(this.onBeginCheckInDelegate, new object[] {
                    vEventID,
                    vAttendeeID,
                    vCheckInTime}, this.onEndCheckInDelegate, this.onCheckInCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginAppCheckIn(AppCheckInRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAppCheckIn(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    AppCheckInResponse wsEventsSoap.EndAppCheckIn(System.IAsyncResult result) {
        return base.Channel.EndAppCheckIn(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRetrieveAttendee(RetrieveAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRetrieveAttendee(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginRetrieveAttendee(string vEventID, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        RetrieveAttendeeRequest inValue = new RetrieveAttendeeRequest();
        inValue.Body = new RetrieveAttendeeRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsEventsSoap)(this)).BeginRetrieveAttendee(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RetrieveAttendeeResponse wsEventsSoap.EndRetrieveAttendee(System.IAsyncResult result) {
        return base.Channel.EndRetrieveAttendee(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndRetrieveAttendee(System.IAsyncResult result) {
        RetrieveAttendeeResponse retVal = ((wsEventsSoap)(this)).EndRetrieveAttendee(result);
        return retVal.Body.RetrieveAttendeeResult;
    }
    
    private System.IAsyncResult OnBeginRetrieveAttendee(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        return this.BeginRetrieveAttendee(vEventID, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndRetrieveAttendee(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndRetrieveAttendee(result);
        return new object[] {
                retVal};
    }
    
    private void OnRetrieveAttendeeCompleted(object state) {
        if ((this.RetrieveAttendeeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.RetrieveAttendeeCompleted(this, new RetrieveAttendeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RetrieveAttendeeAsync(string vEventID, string vAttendeeID) {
        this.RetrieveAttendeeAsync(vEventID, vAttendeeID, null);
    }
    
    public void RetrieveAttendeeAsync(string vEventID, string vAttendeeID, object userState) {
        if ((this.onBeginRetrieveAttendeeDelegate == null)) {
            this.onBeginRetrieveAttendeeDelegate = new BeginOperationDelegate(this.OnBeginRetrieveAttendee);
        }
        if ((this.onEndRetrieveAttendeeDelegate == null)) {
            this.onEndRetrieveAttendeeDelegate = new EndOperationDelegate(this.OnEndRetrieveAttendee);
        }
        if ((this.onRetrieveAttendeeCompletedDelegate == null)) {
            this.onRetrieveAttendeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveAttendeeCompleted);
        }
        base.InvokeAsync(this.onBeginRetrieveAttendeeDelegate, new object[] {
                    vEventID,
                    vAttendeeID}, this.onEndRetrieveAttendeeDelegate, this.onRetrieveAttendeeCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginPrintAttendee(PrintAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPrintAttendee(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginPrintAttendee(string vEventID, string vLocationID, string vAttendeeID, System.DateTime vCheckedIn, System.AsyncCallback callback, object asyncState) {
        PrintAttendeeRequest inValue = new PrintAttendeeRequest();
        inValue.Body = new PrintAttendeeRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vLocationID = vLocationID;
        inValue.Body.vAttendeeID = vAttendeeID;
        inValue.Body.vCheckedIn = vCheckedIn;
        return ((wsEventsSoap)(this)).BeginPrintAttendee(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PrintAttendeeResponse wsEventsSoap.EndPrintAttendee(System.IAsyncResult result) {
        return base.Channel.EndPrintAttendee(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndPrintAttendee(System.IAsyncResult result) {
        PrintAttendeeResponse retVal = ((wsEventsSoap)(this)).EndPrintAttendee(result);
        return retVal.Body.PrintAttendeeResult;
    }
    
    private System.IAsyncResult OnBeginPrintAttendee(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        string vLocationID = ((string)(inValues[1]));
        string vAttendeeID = ((string)(inValues[2]));
        System.DateTime vCheckedIn = ((System.DateTime)(inValues[3]));
        return this.BeginPrintAttendee(vEventID, vLocationID, vAttendeeID, vCheckedIn, callback, asyncState);
    }
    
    private object[] OnEndPrintAttendee(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndPrintAttendee(result);
        return new object[] {
                retVal};
    }
    
    private void OnPrintAttendeeCompleted(object state) {
        if ((this.PrintAttendeeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PrintAttendeeCompleted(this, new PrintAttendeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void PrintAttendeeAsync(string vEventID, string vLocationID, string vAttendeeID, System.DateTime vCheckedIn) {
        this.PrintAttendeeAsync(vEventID, vLocationID, vAttendeeID, vCheckedIn, null);
    }
    
    public void PrintAttendeeAsync(string vEventID, string vLocationID, string vAttendeeID, System.DateTime vCheckedIn, object userState) {
        if ((this.onBeginPrintAttendeeDelegate == null)) {
            this.onBeginPrintAttendeeDelegate = new BeginOperationDelegate(this.OnBeginPrintAttendee);
        }
        if ((this.onEndPrintAttendeeDelegate == null)) {
            this.onEndPrintAttendeeDelegate = new EndOperationDelegate(this.OnEndPrintAttendee);
        }
        if ((this.onPrintAttendeeCompletedDelegate == null)) {
            this.onPrintAttendeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPrintAttendeeCompleted);
        }
        base.InvokeAsync(this.onBeginPrintAttendeeDelegate, new object[] {
                    vEventID,
                    vLocationID,
                    vAttendeeID,
                    vCheckedIn}, this.onEndPrintAttendeeDelegate, this.onPrintAttendeeCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRemoveAttendee(RemoveAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRemoveAttendee(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginRemoveAttendee(string vEventID, string vLocationID, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        RemoveAttendeeRequest inValue = new RemoveAttendeeRequest();
        inValue.Body = new RemoveAttendeeRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vLocationID = vLocationID;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsEventsSoap)(this)).BeginRemoveAttendee(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RemoveAttendeeResponse wsEventsSoap.EndRemoveAttendee(System.IAsyncResult result) {
        return base.Channel.EndRemoveAttendee(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndRemoveAttendee(System.IAsyncResult result) {
        RemoveAttendeeResponse retVal = ((wsEventsSoap)(this)).EndRemoveAttendee(result);
        return retVal.Body.RemoveAttendeeResult;
    }
    
    private System.IAsyncResult OnBeginRemoveAttendee(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        string vLocationID = ((string)(inValues[1]));
        string vAttendeeID = ((string)(inValues[2]));
        return this.BeginRemoveAttendee(vEventID, vLocationID, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndRemoveAttendee(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndRemoveAttendee(result);
        return new object[] {
                retVal};
    }
    
    private void OnRemoveAttendeeCompleted(object state) {
        if ((this.RemoveAttendeeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.RemoveAttendeeCompleted(this, new RemoveAttendeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RemoveAttendeeAsync(string vEventID, string vLocationID, string vAttendeeID) {
        this.RemoveAttendeeAsync(vEventID, vLocationID, vAttendeeID, null);
    }
    
    public void RemoveAttendeeAsync(string vEventID, string vLocationID, string vAttendeeID, object userState) {
        if ((this.onBeginRemoveAttendeeDelegate == null)) {
            this.onBeginRemoveAttendeeDelegate = new BeginOperationDelegate(this.OnBeginRemoveAttendee);
        }
        if ((this.onEndRemoveAttendeeDelegate == null)) {
            this.onEndRemoveAttendeeDelegate = new EndOperationDelegate(this.OnEndRemoveAttendee);
        }
        if ((this.onRemoveAttendeeCompletedDelegate == null)) {
            this.onRemoveAttendeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRemoveAttendeeCompleted);
        }
        base.InvokeAsync(this.onBeginRemoveAttendeeDelegate, new object[] {
                    vEventID,
                    vLocationID,
                    vAttendeeID}, this.onEndRemoveAttendeeDelegate, this.onRemoveAttendeeCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginMarkPrinted(MarkPrintedRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginMarkPrinted(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    MarkPrintedResponse wsEventsSoap.EndMarkPrinted(System.IAsyncResult result) {
        return base.Channel.EndMarkPrinted(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetLocations(GetLocationsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetLocations(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetLocationsResponse wsEventsSoap.EndGetLocations(System.IAsyncResult result) {
        return base.Channel.EndGetLocations(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginSyncLocations(SyncLocationsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSyncLocations(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSyncLocations(string vEventID, System.AsyncCallback callback, object asyncState) {
        SyncLocationsRequest inValue = new SyncLocationsRequest();
        inValue.Body = new SyncLocationsRequestBody();
        inValue.Body.vEventID = vEventID;
        return ((wsEventsSoap)(this)).BeginSyncLocations(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SyncLocationsResponse wsEventsSoap.EndSyncLocations(System.IAsyncResult result) {
        return base.Channel.EndSyncLocations(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndSyncLocations(System.IAsyncResult result) {
        SyncLocationsResponse retVal = ((wsEventsSoap)(this)).EndSyncLocations(result);
        return retVal.Body.SyncLocationsResult;
    }
    
    private System.IAsyncResult OnBeginSyncLocations(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        return this.BeginSyncLocations(vEventID, callback, asyncState);
    }
    
    private object[] OnEndSyncLocations(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndSyncLocations(result);
        return new object[] {
                retVal};
    }
    
    private void OnSyncLocationsCompleted(object state) {
        if ((this.SyncLocationsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SyncLocationsCompleted(this, new SyncLocationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SyncLocationsAsync(string vEventID) {
        this.SyncLocationsAsync(vEventID, null);
    }
    
    public void SyncLocationsAsync(string vEventID, object userState) {
        if ((this.onBeginSyncLocationsDelegate == null)) {
            this.onBeginSyncLocationsDelegate = new BeginOperationDelegate(this.OnBeginSyncLocations);
        }
        if ((this.onEndSyncLocationsDelegate == null)) {
            this.onEndSyncLocationsDelegate = new EndOperationDelegate(this.OnEndSyncLocations);
        }
        if ((this.onSyncLocationsCompletedDelegate == null)) {
            this.onSyncLocationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSyncLocationsCompleted);
        }
        base.InvokeAsync(this.onBeginSyncLocationsDelegate, new object[] {
                    vEventID}, this.onEndSyncLocationsDelegate, this.onSyncLocationsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginUpdateAvailable(UpdateAvailableRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUpdateAvailable(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UpdateAvailableResponse wsEventsSoap.EndUpdateAvailable(System.IAsyncResult result) {
        return base.Channel.EndUpdateAvailable(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginLastUpdated(LastUpdatedRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginLastUpdated(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    LastUpdatedResponse wsEventsSoap.EndLastUpdated(System.IAsyncResult result) {
        return base.Channel.EndLastUpdated(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginPostBadgeNumbers(PostBadgeNumbersRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPostBadgeNumbers(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PostBadgeNumbersResponse wsEventsSoap.EndPostBadgeNumbers(System.IAsyncResult result) {
        return base.Channel.EndPostBadgeNumbers(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginPostAttendee(PostAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPostAttendee(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PostAttendeeResponse wsEventsSoap.EndPostAttendee(System.IAsyncResult result) {
        return base.Channel.EndPostAttendee(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetEventBySN(GetEventBySNRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEventBySN(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetEventBySN(string vSN, string vDID, System.AsyncCallback callback, object asyncState) {
        GetEventBySNRequest inValue = new GetEventBySNRequest();
        inValue.Body = new GetEventBySNRequestBody();
        inValue.Body.vSN = vSN;
        inValue.Body.vDID = vDID;
        return ((wsEventsSoap)(this)).BeginGetEventBySN(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetEventBySNResponse wsEventsSoap.EndGetEventBySN(System.IAsyncResult result) {
        return base.Channel.EndGetEventBySN(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetEventBySN(System.IAsyncResult result) {
        GetEventBySNResponse retVal = ((wsEventsSoap)(this)).EndGetEventBySN(result);
        return retVal.Body.GetEventBySNResult;
    }
    
    private System.IAsyncResult OnBeginGetEventBySN(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vSN = ((string)(inValues[0]));
        string vDID = ((string)(inValues[1]));
        return this.BeginGetEventBySN(vSN, vDID, callback, asyncState);
    }
    
    private object[] OnEndGetEventBySN(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetEventBySN(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetEventBySNCompleted(object state) {
        if ((this.GetEventBySNCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetEventBySNCompleted(this, new GetEventBySNCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetEventBySNAsync(string vSN, string vDID) {
        this.GetEventBySNAsync(vSN, vDID, null);
    }
    
    public void GetEventBySNAsync(string vSN, string vDID, object userState) {
        if ((this.onBeginGetEventBySNDelegate == null)) {
            this.onBeginGetEventBySNDelegate = new BeginOperationDelegate(this.OnBeginGetEventBySN);
        }
        if ((this.onEndGetEventBySNDelegate == null)) {
            this.onEndGetEventBySNDelegate = new EndOperationDelegate(this.OnEndGetEventBySN);
        }
        if ((this.onGetEventBySNCompletedDelegate == null)) {
            this.onGetEventBySNCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEventBySNCompleted);
        }
        base.InvokeAsync(this.onBeginGetEventBySNDelegate, new object[] {
                    vSN,
                    vDID}, this.onEndGetEventBySNDelegate, this.onGetEventBySNCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetBadgeMaps(GetBadgeMapsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetBadgeMaps(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetBadgeMaps(string vEventID, System.DateTime vLastSync, System.AsyncCallback callback, object asyncState) {
        GetBadgeMapsRequest inValue = new GetBadgeMapsRequest();
        inValue.Body = new GetBadgeMapsRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vLastSync = vLastSync;
        return ((wsEventsSoap)(this)).BeginGetBadgeMaps(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetBadgeMapsResponse wsEventsSoap.EndGetBadgeMaps(System.IAsyncResult result) {
        return base.Channel.EndGetBadgeMaps(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetBadgeMaps(System.IAsyncResult result) {
        GetBadgeMapsResponse retVal = ((wsEventsSoap)(this)).EndGetBadgeMaps(result);
        return retVal.Body.GetBadgeMapsResult;
    }
    
    private System.IAsyncResult OnBeginGetBadgeMaps(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        System.DateTime vLastSync = ((System.DateTime)(inValues[1]));
        return this.BeginGetBadgeMaps(vEventID, vLastSync, callback, asyncState);
    }
    
    private object[] OnEndGetBadgeMaps(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetBadgeMaps(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetBadgeMapsCompleted(object state) {
        if ((this.GetBadgeMapsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetBadgeMapsCompleted(this, new GetBadgeMapsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetBadgeMapsAsync(string vEventID, System.DateTime vLastSync) {
        this.GetBadgeMapsAsync(vEventID, vLastSync, null);
    }
    
    public void GetBadgeMapsAsync(string vEventID, System.DateTime vLastSync, object userState) {
        if ((this.onBeginGetBadgeMapsDelegate == null)) {
            this.onBeginGetBadgeMapsDelegate = new BeginOperationDelegate(this.OnBeginGetBadgeMaps);
        }
        if ((this.onEndGetBadgeMapsDelegate == null)) {
            this.onEndGetBadgeMapsDelegate = new EndOperationDelegate(this.OnEndGetBadgeMaps);
        }
        if ((this.onGetBadgeMapsCompletedDelegate == null)) {
            this.onGetBadgeMapsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBadgeMapsCompleted);
        }
        base.InvokeAsync(this.onBeginGetBadgeMapsDelegate, new object[] {
                    vEventID,
                    vLastSync}, this.onEndGetBadgeMapsDelegate, this.onGetBadgeMapsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetEvent(GetEventRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEvent(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetEventResponse wsEventsSoap.EndGetEvent(System.IAsyncResult result) {
        return base.Channel.EndGetEvent(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetNewStationID(GetNewStationIDRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetNewStationID(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetNewStationIDResponse wsEventsSoap.EndGetNewStationID(System.IAsyncResult result) {
        return base.Channel.EndGetNewStationID(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetEventStation(GetEventStationRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetEventStation(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetEventStationResponse wsEventsSoap.EndGetEventStation(System.IAsyncResult result) {
        return base.Channel.EndGetEventStation(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRefreshEvent(RefreshEventRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRefreshEvent(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RefreshEventResponse wsEventsSoap.EndRefreshEvent(System.IAsyncResult result) {
        return base.Channel.EndRefreshEvent(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginUploadEvent(UploadEventRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUploadEvent(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UploadEventResponse wsEventsSoap.EndUploadEvent(System.IAsyncResult result) {
        return base.Channel.EndUploadEvent(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginUploadEventForce(UploadEventForceRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUploadEventForce(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UploadEventForceResponse wsEventsSoap.EndUploadEventForce(System.IAsyncResult result) {
        return base.Channel.EndUploadEventForce(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginRetrieveQueue(RetrieveQueueRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRetrieveQueue(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RetrieveQueueResponse wsEventsSoap.EndRetrieveQueue(System.IAsyncResult result) {
        return base.Channel.EndRetrieveQueue(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginIsCheckedIn(IsCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginIsCheckedIn(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginIsCheckedIn(string vEventID, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        IsCheckedInRequest inValue = new IsCheckedInRequest();
        inValue.Body = new IsCheckedInRequestBody();
        inValue.Body.vEventID = vEventID;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsEventsSoap)(this)).BeginIsCheckedIn(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    IsCheckedInResponse wsEventsSoap.EndIsCheckedIn(System.IAsyncResult result) {
        return base.Channel.EndIsCheckedIn(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndIsCheckedIn(System.IAsyncResult result) {
        IsCheckedInResponse retVal = ((wsEventsSoap)(this)).EndIsCheckedIn(result);
        return retVal.Body.IsCheckedInResult;
    }
    
    private System.IAsyncResult OnBeginIsCheckedIn(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string vEventID = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        return this.BeginIsCheckedIn(vEventID, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndIsCheckedIn(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndIsCheckedIn(result);
        return new object[] {
                retVal};
    }
    
    private void OnIsCheckedInCompleted(object state) {
        if ((this.IsCheckedInCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.IsCheckedInCompleted(this, new IsCheckedInCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void IsCheckedInAsync(string vEventID, string vAttendeeID) {
        this.IsCheckedInAsync(vEventID, vAttendeeID, null);
    }
    
    public void IsCheckedInAsync(string vEventID, string vAttendeeID, object userState) {
        if ((this.onBeginIsCheckedInDelegate == null)) {
            this.onBeginIsCheckedInDelegate = new BeginOperationDelegate(this.OnBeginIsCheckedIn);
        }
        if ((this.onEndIsCheckedInDelegate == null)) {
            this.onEndIsCheckedInDelegate = new EndOperationDelegate(this.OnEndIsCheckedIn);
        }
        if ((this.onIsCheckedInCompletedDelegate == null)) {
            this.onIsCheckedInCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnIsCheckedInCompleted);
        }
        base.InvokeAsync(this.onBeginIsCheckedInDelegate, new object[] {
                    vEventID,
                    vAttendeeID}, this.onEndIsCheckedInDelegate, this.onIsCheckedInCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginUploadImage(UploadImageRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUploadImage(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UploadImageResponse wsEventsSoap.EndUploadImage(System.IAsyncResult result) {
        return base.Channel.EndUploadImage(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsEventsSoap.BeginGetImageURL(GetImageURLRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetImageURL(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetImageURLResponse wsEventsSoap.EndGetImageURL(System.IAsyncResult result) {
        return base.Channel.EndGetImageURL(result);
    }
    
    protected override wsEventsSoap CreateChannel() {
        return new wsEventsSoapClientChannel(this);
    }
    
    private class wsEventsSoapClientChannel : ChannelBase<wsEventsSoap>, wsEventsSoap {
        
        public wsEventsSoapClientChannel(System.ServiceModel.ClientBase<wsEventsSoap> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginPing(PingRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("Ping", _args, callback, asyncState);
            return _result;
        }
        
        public PingResponse EndPing(System.IAsyncResult result) {
            object[] _args = new object[0];
            PingResponse _result = ((PingResponse)(base.EndInvoke("Ping", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRecordChange(RecordChangeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RecordChange", _args, callback, asyncState);
            return _result;
        }
        
        public RecordChangeResponse EndRecordChange(System.IAsyncResult result) {
            object[] _args = new object[0];
            RecordChangeResponse _result = ((RecordChangeResponse)(base.EndInvoke("RecordChange", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSendAgenda(SendAgendaRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("SendAgenda", _args, callback, asyncState);
            return _result;
        }
        
        public SendAgendaResponse EndSendAgenda(System.IAsyncResult result) {
            object[] _args = new object[0];
            SendAgendaResponse _result = ((SendAgendaResponse)(base.EndInvoke("SendAgenda", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSendAttendeeEmail(SendAttendeeEmailRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("SendAttendeeEmail", _args, callback, asyncState);
            return _result;
        }
        
        public SendAttendeeEmailResponse EndSendAttendeeEmail(System.IAsyncResult result) {
            object[] _args = new object[0];
            SendAttendeeEmailResponse _result = ((SendAttendeeEmailResponse)(base.EndInvoke("SendAttendeeEmail", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRetrieveAlerts(RetrieveAlertsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RetrieveAlerts", _args, callback, asyncState);
            return _result;
        }
        
        public RetrieveAlertsResponse EndRetrieveAlerts(System.IAsyncResult result) {
            object[] _args = new object[0];
            RetrieveAlertsResponse _result = ((RetrieveAlertsResponse)(base.EndInvoke("RetrieveAlerts", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetEvents(GetEventsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetEvents", _args, callback, asyncState);
            return _result;
        }
        
        public GetEventsResponse EndGetEvents(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetEventsResponse _result = ((GetEventsResponse)(base.EndInvoke("GetEvents", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetAllEvents(GetAllEventsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetAllEvents", _args, callback, asyncState);
            return _result;
        }
        
        public GetAllEventsResponse EndGetAllEvents(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetAllEventsResponse _result = ((GetAllEventsResponse)(base.EndInvoke("GetAllEvents", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRetrieveCheckedIn(RetrieveCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RetrieveCheckedIn", _args, callback, asyncState);
            return _result;
        }
        
        public RetrieveCheckedInResponse EndRetrieveCheckedIn(System.IAsyncResult result) {
            object[] _args = new object[0];
            RetrieveCheckedInResponse _result = ((RetrieveCheckedInResponse)(base.EndInvoke("RetrieveCheckedIn", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSearchAttendees(SearchAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("SearchAttendees", _args, callback, asyncState);
            return _result;
        }
        
        public SearchAttendeesResponse EndSearchAttendees(System.IAsyncResult result) {
            object[] _args = new object[0];
            SearchAttendeesResponse _result = ((SearchAttendeesResponse)(base.EndInvoke("SearchAttendees", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginCheckIn(CheckInRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("CheckIn", _args, callback, asyncState);
            return _result;
        }
        
        public CheckInResponse EndCheckIn(System.IAsyncResult result) {
            object[] _args = new object[0];
            CheckInResponse _result = ((CheckInResponse)(base.EndInvoke("CheckIn", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginAppCheckIn(AppCheckInRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("AppCheckIn", _args, callback, asyncState);
            return _result;
        }
        
        public AppCheckInResponse EndAppCheckIn(System.IAsyncResult result) {
            object[] _args = new object[0];
            AppCheckInResponse _result = ((AppCheckInResponse)(base.EndInvoke("AppCheckIn", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRetrieveAttendee(RetrieveAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RetrieveAttendee", _args, callback, asyncState);
            return _result;
        }
        
        public RetrieveAttendeeResponse EndRetrieveAttendee(System.IAsyncResult result) {
            object[] _args = new object[0];
            RetrieveAttendeeResponse _result = ((RetrieveAttendeeResponse)(base.EndInvoke("RetrieveAttendee", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginPrintAttendee(PrintAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("PrintAttendee", _args, callback, asyncState);
            return _result;
        }
        
        public PrintAttendeeResponse EndPrintAttendee(System.IAsyncResult result) {
            object[] _args = new object[0];
            PrintAttendeeResponse _result = ((PrintAttendeeResponse)(base.EndInvoke("PrintAttendee", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRemoveAttendee(RemoveAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RemoveAttendee", _args, callback, asyncState);
            return _result;
        }
        
        public RemoveAttendeeResponse EndRemoveAttendee(System.IAsyncResult result) {
            object[] _args = new object[0];
            RemoveAttendeeResponse _result = ((RemoveAttendeeResponse)(base.EndInvoke("RemoveAttendee", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginMarkPrinted(MarkPrintedRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("MarkPrinted", _args, callback, asyncState);
            return _result;
        }
        
        public MarkPrintedResponse EndMarkPrinted(System.IAsyncResult result) {
            object[] _args = new object[0];
            MarkPrintedResponse _result = ((MarkPrintedResponse)(base.EndInvoke("MarkPrinted", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetLocations(GetLocationsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetLocations", _args, callback, asyncState);
            return _result;
        }
        
        public GetLocationsResponse EndGetLocations(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetLocationsResponse _result = ((GetLocationsResponse)(base.EndInvoke("GetLocations", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginSyncLocations(SyncLocationsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("SyncLocations", _args, callback, asyncState);
            return _result;
        }
        
        public SyncLocationsResponse EndSyncLocations(System.IAsyncResult result) {
            object[] _args = new object[0];
            SyncLocationsResponse _result = ((SyncLocationsResponse)(base.EndInvoke("SyncLocations", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginUpdateAvailable(UpdateAvailableRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("UpdateAvailable", _args, callback, asyncState);
            return _result;
        }
        
        public UpdateAvailableResponse EndUpdateAvailable(System.IAsyncResult result) {
            object[] _args = new object[0];
            UpdateAvailableResponse _result = ((UpdateAvailableResponse)(base.EndInvoke("UpdateAvailable", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginLastUpdated(LastUpdatedRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("LastUpdated", _args, callback, asyncState);
            return _result;
        }
        
        public LastUpdatedResponse EndLastUpdated(System.IAsyncResult result) {
            object[] _args = new object[0];
            LastUpdatedResponse _result = ((LastUpdatedResponse)(base.EndInvoke("LastUpdated", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginPostBadgeNumbers(PostBadgeNumbersRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("PostBadgeNumbers", _args, callback, asyncState);
            return _result;
        }
        
        public PostBadgeNumbersResponse EndPostBadgeNumbers(System.IAsyncResult result) {
            object[] _args = new object[0];
            PostBadgeNumbersResponse _result = ((PostBadgeNumbersResponse)(base.EndInvoke("PostBadgeNumbers", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginPostAttendee(PostAttendeeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("PostAttendee", _args, callback, asyncState);
            return _result;
        }
        
        public PostAttendeeResponse EndPostAttendee(System.IAsyncResult result) {
            object[] _args = new object[0];
            PostAttendeeResponse _result = ((PostAttendeeResponse)(base.EndInvoke("PostAttendee", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetEventBySN(GetEventBySNRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetEventBySN", _args, callback, asyncState);
            return _result;
        }
        
        public GetEventBySNResponse EndGetEventBySN(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetEventBySNResponse _result = ((GetEventBySNResponse)(base.EndInvoke("GetEventBySN", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetBadgeMaps(GetBadgeMapsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetBadgeMaps", _args, callback, asyncState);
            return _result;
        }
        
        public GetBadgeMapsResponse EndGetBadgeMaps(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetBadgeMapsResponse _result = ((GetBadgeMapsResponse)(base.EndInvoke("GetBadgeMaps", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetEvent(GetEventRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetEvent", _args, callback, asyncState);
            return _result;
        }
        
        public GetEventResponse EndGetEvent(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetEventResponse _result = ((GetEventResponse)(base.EndInvoke("GetEvent", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetNewStationID(GetNewStationIDRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetNewStationID", _args, callback, asyncState);
            return _result;
        }
        
        public GetNewStationIDResponse EndGetNewStationID(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetNewStationIDResponse _result = ((GetNewStationIDResponse)(base.EndInvoke("GetNewStationID", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetEventStation(GetEventStationRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetEventStation", _args, callback, asyncState);
            return _result;
        }
        
        public GetEventStationResponse EndGetEventStation(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetEventStationResponse _result = ((GetEventStationResponse)(base.EndInvoke("GetEventStation", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRefreshEvent(RefreshEventRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RefreshEvent", _args, callback, asyncState);
            return _result;
        }
        
        public RefreshEventResponse EndRefreshEvent(System.IAsyncResult result) {
            object[] _args = new object[0];
            RefreshEventResponse _result = ((RefreshEventResponse)(base.EndInvoke("RefreshEvent", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginUploadEvent(UploadEventRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("UploadEvent", _args, callback, asyncState);
            return _result;
        }
        
        public UploadEventResponse EndUploadEvent(System.IAsyncResult result) {
            object[] _args = new object[0];
            UploadEventResponse _result = ((UploadEventResponse)(base.EndInvoke("UploadEvent", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginUploadEventForce(UploadEventForceRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("UploadEventForce", _args, callback, asyncState);
            return _result;
        }
        
        public UploadEventForceResponse EndUploadEventForce(System.IAsyncResult result) {
            object[] _args = new object[0];
            UploadEventForceResponse _result = ((UploadEventForceResponse)(base.EndInvoke("UploadEventForce", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRetrieveQueue(RetrieveQueueRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RetrieveQueue", _args, callback, asyncState);
            return _result;
        }
        
        public RetrieveQueueResponse EndRetrieveQueue(System.IAsyncResult result) {
            object[] _args = new object[0];
            RetrieveQueueResponse _result = ((RetrieveQueueResponse)(base.EndInvoke("RetrieveQueue", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginIsCheckedIn(IsCheckedInRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("IsCheckedIn", _args, callback, asyncState);
            return _result;
        }
        
        public IsCheckedInResponse EndIsCheckedIn(System.IAsyncResult result) {
            object[] _args = new object[0];
            IsCheckedInResponse _result = ((IsCheckedInResponse)(base.EndInvoke("IsCheckedIn", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginUploadImage(UploadImageRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("UploadImage", _args, callback, asyncState);
            return _result;
        }
        
        public UploadImageResponse EndUploadImage(System.IAsyncResult result) {
            object[] _args = new object[0];
            UploadImageResponse _result = ((UploadImageResponse)(base.EndInvoke("UploadImage", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetImageURL(GetImageURLRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetImageURL", _args, callback, asyncState);
            return _result;
        }
        
        public GetImageURLResponse EndGetImageURL(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetImageURLResponse _result = ((GetImageURLResponse)(base.EndInvoke("GetImageURL", _args, result)));
            return _result;
        }
    }
}
