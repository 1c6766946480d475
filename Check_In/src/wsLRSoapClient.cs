[System.Diagnostics.DebuggerStepThroughAttribute]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public class wsLRSoapClient : System.ServiceModel.ClientBase<wsLRSoap>, wsLRSoap {
    
    private BeginOperationDelegate onBeginGetHotelDelegate;
    
    private EndOperationDelegate onEndGetHotelDelegate;
    
    private System.Threading.SendOrPostCallback onGetHotelCompletedDelegate;
    
    private BeginOperationDelegate onBeginPingLRDelegate;
    
    private EndOperationDelegate onEndPingLRDelegate;
    
    private System.Threading.SendOrPostCallback onPingLRCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetBadgeDelegate;
    
    private EndOperationDelegate onEndGetBadgeDelegate;
    
    private System.Threading.SendOrPostCallback onGetBadgeCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetConfigDelegate;
    
    private EndOperationDelegate onEndGetConfigDelegate;
    
    private System.Threading.SendOrPostCallback onGetConfigCompletedDelegate;
    
    private BeginOperationDelegate onBeginPostLeadsDelegate;
    
    private EndOperationDelegate onEndPostLeadsDelegate;
    
    private System.Threading.SendOrPostCallback onPostLeadsCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetPrintedDelegate;
    
    private EndOperationDelegate onEndGetPrintedDelegate;
    
    private System.Threading.SendOrPostCallback onGetPrintedCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetTravelInfoDelegate;
    
    private EndOperationDelegate onEndGetTravelInfoDelegate;
    
    private System.Threading.SendOrPostCallback onGetTravelInfoCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetSharedTravelInfoDelegate;
    
    private EndOperationDelegate onEndGetSharedTravelInfoDelegate;
    
    private System.Threading.SendOrPostCallback onGetSharedTravelInfoCompletedDelegate;
    
    private BeginOperationDelegate onBeginRetrieveAttendeesDelegate;
    
    private EndOperationDelegate onEndRetrieveAttendeesDelegate;
    
    private System.Threading.SendOrPostCallback onRetrieveAttendeesCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetAllAttendeesDelegate;
    
    private EndOperationDelegate onEndGetAllAttendeesDelegate;
    
    private System.Threading.SendOrPostCallback onGetAllAttendeesCompletedDelegate;
    
    private BeginOperationDelegate onBeginGetBadgeMappingDelegate;
    
    private EndOperationDelegate onEndGetBadgeMappingDelegate;
    
    private System.Threading.SendOrPostCallback onGetBadgeMappingCompletedDelegate;
    
    private BeginOperationDelegate onBeginOpenDelegate;
    
    private EndOperationDelegate onEndOpenDelegate;
    
    private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
    
    private BeginOperationDelegate onBeginCloseDelegate;
    
    private EndOperationDelegate onEndCloseDelegate;
    
    private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    
    public wsLRSoapClient() {
    }
    
    public wsLRSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                        "ookieContainerBindingElement.");
            }
        }
    }
    
    public event System.EventHandler<GetHotelCompletedEventArgs> GetHotelCompleted;
    
    public event System.EventHandler<PingLRCompletedEventArgs> PingLRCompleted;
    
    public event System.EventHandler<GetBadgeCompletedEventArgs> GetBadgeCompleted;
    
    public event System.EventHandler<GetConfigCompletedEventArgs> GetConfigCompleted;
    
    public event System.EventHandler<PostLeadsCompletedEventArgs> PostLeadsCompleted;
    
    public event System.EventHandler<GetPrintedCompletedEventArgs> GetPrintedCompleted;
    
    public event System.EventHandler<GetTravelInfoCompletedEventArgs> GetTravelInfoCompleted;
    
    public event System.EventHandler<GetSharedTravelInfoCompletedEventArgs> GetSharedTravelInfoCompleted;
    
    public event System.EventHandler<RetrieveAttendeesCompletedEventArgs> RetrieveAttendeesCompleted;
    
    public event System.EventHandler<GetAllAttendeesCompletedEventArgs> GetAllAttendeesCompleted;
    
    public event System.EventHandler<GetBadgeMappingCompletedEventArgs> GetBadgeMappingCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
    
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetHotel(GetHotelRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHotel(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetHotel(string pK, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        GetHotelRequest inValue = new GetHotelRequest();
        inValue.Body = new GetHotelRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsLRSoap)(this)).BeginGetHotel(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetHotelResponse wsLRSoap.EndGetHotel(System.IAsyncResult result) {
        return base.Channel.EndGetHotel(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetHotel(System.IAsyncResult result) {
        GetHotelResponse retVal = ((wsLRSoap)(this)).EndGetHotel(result);
        return retVal.Body.GetHotelResult;
    }
    
    private System.IAsyncResult OnBeginGetHotel(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        return this.BeginGetHotel(pK, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndGetHotel(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetHotel(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHotelCompleted(object state) {
        if ((this.GetHotelCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetHotelCompleted(this, new GetHotelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHotelAsync(string pK, string vAttendeeID) {
        this.GetHotelAsync(pK, vAttendeeID, null);
    }
    
    public void GetHotelAsync(string pK, string vAttendeeID, object userState) {
        if ((this.onBeginGetHotelDelegate == null)) {
            this.onBeginGetHotelDelegate = new BeginOperationDelegate(this.OnBeginGetHotel);
        }
        if ((this.onEndGetHotelDelegate == null)) {
            this.onEndGetHotelDelegate = new EndOperationDelegate(this.OnEndGetHotel);
        }
        if ((this.onGetHotelCompletedDelegate == null)) {
            this.onGetHotelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHotelCompleted);
        }
        base.InvokeAsync(this.onBeginGetHotelDelegate, new object[] {
                    pK,
                    vAttendeeID}, this.onEndGetHotelDelegate, this.onGetHotelCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginPingLR(PingLRRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPingLR(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginPingLR(System.AsyncCallback callback, object asyncState) {
        PingLRRequest inValue = new PingLRRequest();
        inValue.Body = new PingLRRequestBody();
        return ((wsLRSoap)(this)).BeginPingLR(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PingLRResponse wsLRSoap.EndPingLR(System.IAsyncResult result) {
        return base.Channel.EndPingLR(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndPingLR(System.IAsyncResult result) {
        PingLRResponse retVal = ((wsLRSoap)(this)).EndPingLR(result);
        return retVal.Body.PingLRResult;
    }
    
    private System.IAsyncResult OnBeginPingLR(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return this.BeginPingLR(callback, asyncState);
    }
    
    private object[] OnEndPingLR(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndPingLR(result);
        return new object[] {
                retVal};
    }
    
    private void OnPingLRCompleted(object state) {
        if ((this.PingLRCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PingLRCompleted(this, new PingLRCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void PingLRAsync() {
        this.PingLRAsync(null);
    }
    
    public void PingLRAsync(object userState) {
        if ((this.onBeginPingLRDelegate == null)) {
            this.onBeginPingLRDelegate = new BeginOperationDelegate(this.OnBeginPingLR);
        }
        if ((this.onEndPingLRDelegate == null)) {
            this.onEndPingLRDelegate = new EndOperationDelegate(this.OnEndPingLR);
        }
        if ((this.onPingLRCompletedDelegate == null)) {
            this.onPingLRCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingLRCompleted);
        }
        base.InvokeAsync(this.onBeginPingLRDelegate, null, this.onEndPingLRDelegate, this.onPingLRCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetBadge(GetBadgeRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetBadge(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetBadge(string pK, string BadgeID, System.AsyncCallback callback, object asyncState) {
        GetBadgeRequest inValue = new GetBadgeRequest();
        inValue.Body = new GetBadgeRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.BadgeID = BadgeID;
        return ((wsLRSoap)(this)).BeginGetBadge(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetBadgeResponse wsLRSoap.EndGetBadge(System.IAsyncResult result) {
        return base.Channel.EndGetBadge(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetBadge(System.IAsyncResult result) {
        GetBadgeResponse retVal = ((wsLRSoap)(this)).EndGetBadge(result);
        return retVal.Body.GetBadgeResult;
    }
    
    private System.IAsyncResult OnBeginGetBadge(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string BadgeID = ((string)(inValues[1]));
        return this.BeginGetBadge(pK, BadgeID, callback, asyncState);
    }
    
    private object[] OnEndGetBadge(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetBadge(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetBadgeCompleted(object state) {
        if ((this.GetBadgeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetBadgeCompleted(this, new GetBadgeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetBadgeAsync(string pK, string BadgeID) {
        this.GetBadgeAsync(pK, BadgeID, null);
    }
    
    public void GetBadgeAsync(string pK, string BadgeID, object userState) {
        if ((this.onBeginGetBadgeDelegate == null)) {
            this.onBeginGetBadgeDelegate = new BeginOperationDelegate(this.OnBeginGetBadge);
        }
        if ((this.onEndGetBadgeDelegate == null)) {
            this.onEndGetBadgeDelegate = new EndOperationDelegate(this.OnEndGetBadge);
        }
        if ((this.onGetBadgeCompletedDelegate == null)) {
            this.onGetBadgeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBadgeCompleted);
        }
        base.InvokeAsync(this.onBeginGetBadgeDelegate, new object[] {
                    pK,
                    BadgeID}, this.onEndGetBadgeDelegate, this.onGetBadgeCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetConfig(GetConfigRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetConfig(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetConfig(string pK, string DeviceID, System.AsyncCallback callback, object asyncState) {
        GetConfigRequest inValue = new GetConfigRequest();
        inValue.Body = new GetConfigRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.DeviceID = DeviceID;
        return ((wsLRSoap)(this)).BeginGetConfig(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetConfigResponse wsLRSoap.EndGetConfig(System.IAsyncResult result) {
        return base.Channel.EndGetConfig(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetConfig(System.IAsyncResult result) {
        GetConfigResponse retVal = ((wsLRSoap)(this)).EndGetConfig(result);
        return retVal.Body.GetConfigResult;
    }
    
    private System.IAsyncResult OnBeginGetConfig(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string DeviceID = ((string)(inValues[1]));
        return this.BeginGetConfig(pK, DeviceID, callback, asyncState);
    }
    
    private object[] OnEndGetConfig(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetConfig(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetConfigCompleted(object state) {
        if ((this.GetConfigCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetConfigCompleted(this, new GetConfigCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetConfigAsync(string pK, string DeviceID) {
        this.GetConfigAsync(pK, DeviceID, null);
    }
    
    public void GetConfigAsync(string pK, string DeviceID, object userState) {
        if ((this.onBeginGetConfigDelegate == null)) {
            this.onBeginGetConfigDelegate = new BeginOperationDelegate(this.OnBeginGetConfig);
        }
        if ((this.onEndGetConfigDelegate == null)) {
            this.onEndGetConfigDelegate = new EndOperationDelegate(this.OnEndGetConfig);
        }
        if ((this.onGetConfigCompletedDelegate == null)) {
            this.onGetConfigCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetConfigCompleted);
        }
        base.InvokeAsync(this.onBeginGetConfigDelegate, new object[] {
                    pK,
                    DeviceID}, this.onEndGetConfigDelegate, this.onGetConfigCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginPostLeads(PostLeadsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginPostLeads(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginPostLeads(string pK, string LeadData, System.AsyncCallback callback, object asyncState) {
        PostLeadsRequest inValue = new PostLeadsRequest();
        inValue.Body = new PostLeadsRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.LeadData = LeadData;
        return ((wsLRSoap)(this)).BeginPostLeads(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PostLeadsResponse wsLRSoap.EndPostLeads(System.IAsyncResult result) {
        return base.Channel.EndPostLeads(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndPostLeads(System.IAsyncResult result) {
        PostLeadsResponse retVal = ((wsLRSoap)(this)).EndPostLeads(result);
        return retVal.Body.PostLeadsResult;
    }
    
    private System.IAsyncResult OnBeginPostLeads(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string LeadData = ((string)(inValues[1]));
        return this.BeginPostLeads(pK, LeadData, callback, asyncState);
    }
    
    private object[] OnEndPostLeads(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndPostLeads(result);
        return new object[] {
                retVal};
    }
    
    private void OnPostLeadsCompleted(object state) {
        if ((this.PostLeadsCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.PostLeadsCompleted(this, new PostLeadsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void PostLeadsAsync(string pK, string LeadData) {
        this.PostLeadsAsync(pK, LeadData, null);
    }
    
    public void PostLeadsAsync(string pK, string LeadData, object userState) {
        if ((this.onBeginPostLeadsDelegate == null)) {
            this.onBeginPostLeadsDelegate = new BeginOperationDelegate(this.OnBeginPostLeads);
        }
        if ((this.onEndPostLeadsDelegate == null)) {
            this.onEndPostLeadsDelegate = new EndOperationDelegate(this.OnEndPostLeads);
        }
        if ((this.onPostLeadsCompletedDelegate == null)) {
            this.onPostLeadsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPostLeadsCompleted);
        }
        base.InvokeAsync(this.onBeginPostLeadsDelegate, new object[] {
                    pK,
                    LeadData}, this.onEndPostLeadsDelegate, this.onPostLeadsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetPrinted(GetPrintedRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetPrinted(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetPrinted(string pK, System.DateTime LastPull, System.AsyncCallback callback, object asyncState) {
        GetPrintedRequest inValue = new GetPrintedRequest();
        inValue.Body = new GetPrintedRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.LastPull = LastPull;
        return ((wsLRSoap)(this)).BeginGetPrinted(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetPrintedResponse wsLRSoap.EndGetPrinted(System.IAsyncResult result) {
        return base.Channel.EndGetPrinted(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetPrinted(System.IAsyncResult result) {
        GetPrintedResponse retVal = ((wsLRSoap)(this)).EndGetPrinted(result);
        return retVal.Body.GetPrintedResult;
    }
    
    private System.IAsyncResult OnBeginGetPrinted(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        System.DateTime LastPull = ((System.DateTime)(inValues[1]));
        return this.BeginGetPrinted(pK, LastPull, callback, asyncState);
    }
    
    private object[] OnEndGetPrinted(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetPrinted(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetPrintedCompleted(object state) {
        if ((this.GetPrintedCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetPrintedCompleted(this, new GetPrintedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetPrintedAsync(string pK, System.DateTime LastPull) {
        this.GetPrintedAsync(pK, LastPull, null);
    }
    
    public void GetPrintedAsync(string pK, System.DateTime LastPull, object userState) {
        if ((this.onBeginGetPrintedDelegate == null)) {
            this.onBeginGetPrintedDelegate = new BeginOperationDelegate(this.OnBeginGetPrinted);
        }
        if ((this.onEndGetPrintedDelegate == null)) {
            this.onEndGetPrintedDelegate = new EndOperationDelegate(this.OnEndGetPrinted);
        }
        if ((this.onGetPrintedCompletedDelegate == null)) {
            this.onGetPrintedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPrintedCompleted);
        }
        base.InvokeAsync(this.onBeginGetPrintedDelegate, new object[] {
                    pK,
                    LastPull}, this.onEndGetPrintedDelegate, this.onGetPrintedCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetTravelInfo(GetTravelInfoRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetTravelInfo(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetTravelInfo(string pK, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        GetTravelInfoRequest inValue = new GetTravelInfoRequest();
        inValue.Body = new GetTravelInfoRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsLRSoap)(this)).BeginGetTravelInfo(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetTravelInfoResponse wsLRSoap.EndGetTravelInfo(System.IAsyncResult result) {
        return base.Channel.EndGetTravelInfo(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetTravelInfo(System.IAsyncResult result) {
        GetTravelInfoResponse retVal = ((wsLRSoap)(this)).EndGetTravelInfo(result);
        return retVal.Body.GetTravelInfoResult;
    }
    
    private System.IAsyncResult OnBeginGetTravelInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        return this.BeginGetTravelInfo(pK, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndGetTravelInfo(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetTravelInfo(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetTravelInfoCompleted(object state) {
        if ((this.GetTravelInfoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetTravelInfoCompleted(this, new GetTravelInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetTravelInfoAsync(string pK, string vAttendeeID) {
        this.GetTravelInfoAsync(pK, vAttendeeID, null);
    }
    
    public void GetTravelInfoAsync(string pK, string vAttendeeID, object userState) {
        if ((this.onBeginGetTravelInfoDelegate == null)) {
            this.onBeginGetTravelInfoDelegate = new BeginOperationDelegate(this.OnBeginGetTravelInfo);
        }
        if ((this.onEndGetTravelInfoDelegate == null)) {
            this.onEndGetTravelInfoDelegate = new EndOperationDelegate(this.OnEndGetTravelInfo);
        }
        if ((this.onGetTravelInfoCompletedDelegate == null)) {
            this.onGetTravelInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTravelInfoCompleted);
        }
        base.InvokeAsync(this.onBeginGetTravelInfoDelegate, new object[] {
                    pK,
                    vAttendeeID}, this.onEndGetTravelInfoDelegate, this.onGetTravelInfoCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetSharedTravelInfo(GetSharedTravelInfoRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetSharedTravelInfo(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetSharedTravelInfo(string pK, string vAttendeeID, System.AsyncCallback callback, object asyncState) {
        GetSharedTravelInfoRequest inValue = new GetSharedTravelInfoRequest();
        inValue.Body = new GetSharedTravelInfoRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.vAttendeeID = vAttendeeID;
        return ((wsLRSoap)(this)).BeginGetSharedTravelInfo(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetSharedTravelInfoResponse wsLRSoap.EndGetSharedTravelInfo(System.IAsyncResult result) {
        return base.Channel.EndGetSharedTravelInfo(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetSharedTravelInfo(System.IAsyncResult result) {
        GetSharedTravelInfoResponse retVal = ((wsLRSoap)(this)).EndGetSharedTravelInfo(result);
        return retVal.Body.GetSharedTravelInfoResult;
    }
    
    private System.IAsyncResult OnBeginGetSharedTravelInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string vAttendeeID = ((string)(inValues[1]));
        return this.BeginGetSharedTravelInfo(pK, vAttendeeID, callback, asyncState);
    }
    
    private object[] OnEndGetSharedTravelInfo(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetSharedTravelInfo(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetSharedTravelInfoCompleted(object state) {
        if ((this.GetSharedTravelInfoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetSharedTravelInfoCompleted(this, new GetSharedTravelInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetSharedTravelInfoAsync(string pK, string vAttendeeID) {
        this.GetSharedTravelInfoAsync(pK, vAttendeeID, null);
    }
    
    public void GetSharedTravelInfoAsync(string pK, string vAttendeeID, object userState) {
        if ((this.onBeginGetSharedTravelInfoDelegate == null)) {
            this.onBeginGetSharedTravelInfoDelegate = new BeginOperationDelegate(this.OnBeginGetSharedTravelInfo);
        }
        if ((this.onEndGetSharedTravelInfoDelegate == null)) {
            this.onEndGetSharedTravelInfoDelegate = new EndOperationDelegate(this.OnEndGetSharedTravelInfo);
        }
        if ((this.onGetSharedTravelInfoCompletedDelegate == null)) {
            this.onGetSharedTravelInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSharedTravelInfoCompleted);
        }
        base.InvokeAsync(this.onBeginGetSharedTravelInfoDelegate, new object[] {
                    pK,
                    vAttendeeID}, this.onEndGetSharedTravelInfoDelegate, this.onGetSharedTravelInfoCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginRetrieveAttendees(RetrieveAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginRetrieveAttendees(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginRetrieveAttendees(string pK, string BadgeIDs, System.AsyncCallback callback, object asyncState) {
        RetrieveAttendeesRequest inValue = new RetrieveAttendeesRequest();
        inValue.Body = new RetrieveAttendeesRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.BadgeIDs = BadgeIDs;
        return ((wsLRSoap)(this)).BeginRetrieveAttendees(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RetrieveAttendeesResponse wsLRSoap.EndRetrieveAttendees(System.IAsyncResult result) {
        return base.Channel.EndRetrieveAttendees(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndRetrieveAttendees(System.IAsyncResult result) {
        RetrieveAttendeesResponse retVal = ((wsLRSoap)(this)).EndRetrieveAttendees(result);
        return retVal.Body.RetrieveAttendeesResult;
    }
    
    private System.IAsyncResult OnBeginRetrieveAttendees(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        string BadgeIDs = ((string)(inValues[1]));
        return this.BeginRetrieveAttendees(pK, BadgeIDs, callback, asyncState);
    }
    
    private object[] OnEndRetrieveAttendees(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndRetrieveAttendees(result);
        return new object[] {
                retVal};
    }
    
    private void OnRetrieveAttendeesCompleted(object state) {
        if ((this.RetrieveAttendeesCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.RetrieveAttendeesCompleted(this, new RetrieveAttendeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RetrieveAttendeesAsync(string pK, string BadgeIDs) {
        this.RetrieveAttendeesAsync(pK, BadgeIDs, null);
    }
    
    public void RetrieveAttendeesAsync(string pK, string BadgeIDs, object userState) {
        if ((this.onBeginRetrieveAttendeesDelegate == null)) {
            this.onBeginRetrieveAttendeesDelegate = new BeginOperationDelegate(this.OnBeginRetrieveAttendees);
        }
        if ((this.onEndRetrieveAttendeesDelegate == null)) {
            this.onEndRetrieveAttendeesDelegate = new EndOperationDelegate(this.OnEndRetrieveAttendees);
        }
        if ((this.onRetrieveAttendeesCompletedDelegate == null)) {
            this.onRetrieveAttendeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetrieveAttendeesCompleted);
        }
        base.InvokeAsync(this.onBeginRetrieveAttendeesDelegate, new object[] {
                    pK,
                    BadgeIDs}, this.onEndRetrieveAttendeesDelegate, this.onRetrieveAttendeesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetAllAttendees(GetAllAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAllAttendees(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetAllAttendees(string pK, System.DateTime LastPull, System.AsyncCallback callback, object asyncState) {
        GetAllAttendeesRequest inValue = new GetAllAttendeesRequest();
        inValue.Body = new GetAllAttendeesRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.LastPull = LastPull;
        return ((wsLRSoap)(this)).BeginGetAllAttendees(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAllAttendeesResponse wsLRSoap.EndGetAllAttendees(System.IAsyncResult result) {
        return base.Channel.EndGetAllAttendees(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetAllAttendees(System.IAsyncResult result) {
        GetAllAttendeesResponse retVal = ((wsLRSoap)(this)).EndGetAllAttendees(result);
        return retVal.Body.GetAllAttendeesResult;
    }
    
    private System.IAsyncResult OnBeginGetAllAttendees(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        System.DateTime LastPull = ((System.DateTime)(inValues[1]));
        return this.BeginGetAllAttendees(pK, LastPull, callback, asyncState);
    }
    
    private object[] OnEndGetAllAttendees(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetAllAttendees(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetAllAttendeesCompleted(object state) {
        if ((this.GetAllAttendeesCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetAllAttendeesCompleted(this, new GetAllAttendeesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetAllAttendeesAsync(string pK, System.DateTime LastPull) {
        this.GetAllAttendeesAsync(pK, LastPull, null);
    }
    
    public void GetAllAttendeesAsync(string pK, System.DateTime LastPull, object userState) {
        if ((this.onBeginGetAllAttendeesDelegate == null)) {
            this.onBeginGetAllAttendeesDelegate = new BeginOperationDelegate(this.OnBeginGetAllAttendees);
        }
        if ((this.onEndGetAllAttendeesDelegate == null)) {
            this.onEndGetAllAttendeesDelegate = new EndOperationDelegate(this.OnEndGetAllAttendees);
        }
        if ((this.onGetAllAttendeesCompletedDelegate == null)) {
            this.onGetAllAttendeesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllAttendeesCompleted);
        }
        base.InvokeAsync(this.onBeginGetAllAttendeesDelegate, new object[] {
                    pK,
                    LastPull}, this.onEndGetAllAttendeesDelegate, this.onGetAllAttendeesCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult wsLRSoap.BeginGetBadgeMapping(GetBadgeMappingRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetBadgeMapping(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetBadgeMapping(string pK, System.DateTime LastPull, System.AsyncCallback callback, object asyncState) {
        GetBadgeMappingRequest inValue = new GetBadgeMappingRequest();
        inValue.Body = new GetBadgeMappingRequestBody();
        inValue.Body.pK = pK;
        inValue.Body.LastPull = LastPull;
        return ((wsLRSoap)(this)).BeginGetBadgeMapping(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetBadgeMappingResponse wsLRSoap.EndGetBadgeMapping(System.IAsyncResult result) {
        return base.Channel.EndGetBadgeMapping(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.Xml.Linq.XElement EndGetBadgeMapping(System.IAsyncResult result) {
        GetBadgeMappingResponse retVal = ((wsLRSoap)(this)).EndGetBadgeMapping(result);
        return retVal.Body.GetBadgeMappingResult;
    }
    
    private System.IAsyncResult OnBeginGetBadgeMapping(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string pK = ((string)(inValues[0]));
        System.DateTime LastPull = ((System.DateTime)(inValues[1]));
        return this.BeginGetBadgeMapping(pK, LastPull, callback, asyncState);
    }
    
    private object[] OnEndGetBadgeMapping(System.IAsyncResult result) {
        System.Xml.Linq.XElement retVal = this.EndGetBadgeMapping(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetBadgeMappingCompleted(object state) {
        if ((this.GetBadgeMappingCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetBadgeMappingCompleted(this, new GetBadgeMappingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetBadgeMappingAsync(string pK, System.DateTime LastPull) {
        this.GetBadgeMappingAsync(pK, LastPull, null);
    }
    
    public void GetBadgeMappingAsync(string pK, System.DateTime LastPull, object userState) {
        if ((this.onBeginGetBadgeMappingDelegate == null)) {
            this.onBeginGetBadgeMappingDelegate = new BeginOperationDelegate(this.OnBeginGetBadgeMapping);
        }
        if ((this.onEndGetBadgeMappingDelegate == null)) {
            this.onEndGetBadgeMappingDelegate = new EndOperationDelegate(this.OnEndGetBadgeMapping);
        }
        if ((this.onGetBadgeMappingCompletedDelegate == null)) {
            this.onGetBadgeMappingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBadgeMappingCompleted);
        }
        base.InvokeAsync(this.onBeginGetBadgeMappingDelegate, new object[] {
                    pK,
                    LastPull}, this.onEndGetBadgeMappingDelegate, this.onGetBadgeMappingCompletedDelegate, userState);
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
    
    protected override wsLRSoap CreateChannel() {
        return new wsLRSoapClientChannel(this);
    }
    
    private class wsLRSoapClientChannel : ChannelBase<wsLRSoap>, wsLRSoap {
        
        public wsLRSoapClientChannel(System.ServiceModel.ClientBase<wsLRSoap> client) : 
                base(client) {
        }
        
        public System.IAsyncResult BeginGetHotel(GetHotelRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetHotel", _args, callback, asyncState);
            return _result;
        }
        
        public GetHotelResponse EndGetHotel(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetHotelResponse _result = ((GetHotelResponse)(base.EndInvoke("GetHotel", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginPingLR(PingLRRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("PingLR", _args, callback, asyncState);
            return _result;
        }
        
        public PingLRResponse EndPingLR(System.IAsyncResult result) {
            object[] _args = new object[0];
            PingLRResponse _result = ((PingLRResponse)(base.EndInvoke("PingLR", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetBadge(GetBadgeRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetBadge", _args, callback, asyncState);
            return _result;
        }
        
        public GetBadgeResponse EndGetBadge(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetBadgeResponse _result = ((GetBadgeResponse)(base.EndInvoke("GetBadge", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetConfig(GetConfigRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetConfig", _args, callback, asyncState);
            return _result;
        }
        
        public GetConfigResponse EndGetConfig(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetConfigResponse _result = ((GetConfigResponse)(base.EndInvoke("GetConfig", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginPostLeads(PostLeadsRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("PostLeads", _args, callback, asyncState);
            return _result;
        }
        
        public PostLeadsResponse EndPostLeads(System.IAsyncResult result) {
            object[] _args = new object[0];
            PostLeadsResponse _result = ((PostLeadsResponse)(base.EndInvoke("PostLeads", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetPrinted(GetPrintedRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetPrinted", _args, callback, asyncState);
            return _result;
        }
        
        public GetPrintedResponse EndGetPrinted(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetPrintedResponse _result = ((GetPrintedResponse)(base.EndInvoke("GetPrinted", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetTravelInfo(GetTravelInfoRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetTravelInfo", _args, callback, asyncState);
            return _result;
        }
        
        public GetTravelInfoResponse EndGetTravelInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetTravelInfoResponse _result = ((GetTravelInfoResponse)(base.EndInvoke("GetTravelInfo", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetSharedTravelInfo(GetSharedTravelInfoRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetSharedTravelInfo", _args, callback, asyncState);
            return _result;
        }
        
        public GetSharedTravelInfoResponse EndGetSharedTravelInfo(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetSharedTravelInfoResponse _result = ((GetSharedTravelInfoResponse)(base.EndInvoke("GetSharedTravelInfo", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginRetrieveAttendees(RetrieveAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("RetrieveAttendees", _args, callback, asyncState);
            return _result;
        }
        
        public RetrieveAttendeesResponse EndRetrieveAttendees(System.IAsyncResult result) {
            object[] _args = new object[0];
            RetrieveAttendeesResponse _result = ((RetrieveAttendeesResponse)(base.EndInvoke("RetrieveAttendees", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetAllAttendees(GetAllAttendeesRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetAllAttendees", _args, callback, asyncState);
            return _result;
        }
        
        public GetAllAttendeesResponse EndGetAllAttendees(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetAllAttendeesResponse _result = ((GetAllAttendeesResponse)(base.EndInvoke("GetAllAttendees", _args, result)));
            return _result;
        }
        
        public System.IAsyncResult BeginGetBadgeMapping(GetBadgeMappingRequest request, System.AsyncCallback callback, object asyncState) {
            object[] _args = new object[1];
            _args[0] = request;
            System.IAsyncResult _result = base.BeginInvoke("GetBadgeMapping", _args, callback, asyncState);
            return _result;
        }
        
        public GetBadgeMappingResponse EndGetBadgeMapping(System.IAsyncResult result) {
            object[] _args = new object[0];
            GetBadgeMappingResponse _result = ((GetBadgeMappingResponse)(base.EndInvoke("GetBadgeMapping", _args, result)));
            return _result;
        }
    }
}
