[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="Ping", Namespace="http://tempuri.org/", Order=0)]
    public PingRequestBody Body;
    
    public PingRequest() {
    }
    
    public PingRequest(PingRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PingRequestBody {
    
    public PingRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingResponse", Namespace="http://tempuri.org/", Order=0)]
    public PingResponseBody Body;
    
    public PingResponse() {
    }
    
    public PingResponse(PingResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class PingResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement PingResult;
    
    public PingResponseBody() {
    }
    
    public PingResponseBody(System.Xml.Linq.XElement PingResult) {
        this.PingResult = PingResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecordChangeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RecordChange", Namespace="http://tempuri.org/", Order=0)]
    public RecordChangeRequestBody Body;
    
    public RecordChangeRequest() {
    }
    
    public RecordChangeRequest(RecordChangeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RecordChangeRequestBody {
    
    public RecordChangeRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RecordChangeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RecordChangeResponse", Namespace="http://tempuri.org/", Order=0)]
    public RecordChangeResponseBody Body;
    
    public RecordChangeResponse() {
    }
    
    public RecordChangeResponse(RecordChangeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RecordChangeResponseBody {
    
    public RecordChangeResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SendAgendaRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAgenda", Namespace="http://tempuri.org/", Order=0)]
    public SendAgendaRequestBody Body;
    
    public SendAgendaRequest() {
    }
    
    public SendAgendaRequest(SendAgendaRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SendAgendaRequestBody {
    
    public SendAgendaRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SendAgendaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAgendaResponse", Namespace="http://tempuri.org/", Order=0)]
    public SendAgendaResponseBody Body;
    
    public SendAgendaResponse() {
    }
    
    public SendAgendaResponse(SendAgendaResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SendAgendaResponseBody {
    
    public SendAgendaResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SendAttendeeEmailRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAttendeeEmail", Namespace="http://tempuri.org/", Order=0)]
    public SendAttendeeEmailRequestBody Body;
    
    public SendAttendeeEmailRequest() {
    }
    
    public SendAttendeeEmailRequest(SendAttendeeEmailRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SendAttendeeEmailRequestBody {
    
    public SendAttendeeEmailRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SendAttendeeEmailResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SendAttendeeEmailResponse", Namespace="http://tempuri.org/", Order=0)]
    public SendAttendeeEmailResponseBody Body;
    
    public SendAttendeeEmailResponse() {
    }
    
    public SendAttendeeEmailResponse(SendAttendeeEmailResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SendAttendeeEmailResponseBody {
    
    public SendAttendeeEmailResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAlertsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAlerts", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveAlertsRequestBody Body;
    
    public RetrieveAlertsRequest() {
    }
    
    public RetrieveAlertsRequest(RetrieveAlertsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveAlertsRequestBody {
    
    public RetrieveAlertsRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAlertsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAlertsResponse", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveAlertsResponseBody Body;
    
    public RetrieveAlertsResponse() {
    }
    
    public RetrieveAlertsResponse(RetrieveAlertsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveAlertsResponseBody {
    
    public RetrieveAlertsResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEvents", Namespace="http://tempuri.org/", Order=0)]
    public GetEventsRequestBody Body;
    
    public GetEventsRequest() {
    }
    
    public GetEventsRequest(GetEventsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetEventsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUserName;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    public GetEventsRequestBody() {
    }
    
    public GetEventsRequestBody(string vUserName, string vPassword) {
        this.vUserName = vUserName;
        this.vPassword = vPassword;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventsResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetEventsResponseBody Body;
    
    public GetEventsResponse() {
    }
    
    public GetEventsResponse(GetEventsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetEventsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetEventsResult;
    
    public GetEventsResponseBody() {
    }
    
    public GetEventsResponseBody(System.Xml.Linq.XElement GetEventsResult) {
        this.GetEventsResult = GetEventsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAllEventsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllEvents", Namespace="http://tempuri.org/", Order=0)]
    public GetAllEventsRequestBody Body;
    
    public GetAllEventsRequest() {
    }
    
    public GetAllEventsRequest(GetAllEventsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetAllEventsRequestBody {
    
    public GetAllEventsRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAllEventsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllEventsResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetAllEventsResponseBody Body;
    
    public GetAllEventsResponse() {
    }
    
    public GetAllEventsResponse(GetAllEventsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetAllEventsResponseBody {
    
    public GetAllEventsResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveCheckedInRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveCheckedIn", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveCheckedInRequestBody Body;
    
    public RetrieveCheckedInRequest() {
    }
    
    public RetrieveCheckedInRequest(RetrieveCheckedInRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveCheckedInRequestBody {
    
    public RetrieveCheckedInRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveCheckedInResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveCheckedInResponse", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveCheckedInResponseBody Body;
    
    public RetrieveCheckedInResponse() {
    }
    
    public RetrieveCheckedInResponse(RetrieveCheckedInResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveCheckedInResponseBody {
    
    public RetrieveCheckedInResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SearchAttendeesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchAttendees", Namespace="http://tempuri.org/", Order=0)]
    public SearchAttendeesRequestBody Body;
    
    public SearchAttendeesRequest() {
    }
    
    public SearchAttendeesRequest(SearchAttendeesRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SearchAttendeesRequestBody {
    
    public SearchAttendeesRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SearchAttendeesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SearchAttendeesResponse", Namespace="http://tempuri.org/", Order=0)]
    public SearchAttendeesResponseBody Body;
    
    public SearchAttendeesResponse() {
    }
    
    public SearchAttendeesResponse(SearchAttendeesResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class SearchAttendeesResponseBody {
    
    public SearchAttendeesResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CheckInRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckIn", Namespace="http://tempuri.org/", Order=0)]
    public CheckInRequestBody Body;
    
    public CheckInRequest() {
    }
    
    public CheckInRequest(CheckInRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class CheckInRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vCheckInTime;
    
    public CheckInRequestBody() {
    }
    
    public CheckInRequestBody(string vEventID, string vAttendeeID, string vCheckInTime) {
        this.vEventID = vEventID;
        this.vAttendeeID = vAttendeeID;
        this.vCheckInTime = vCheckInTime;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class CheckInResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckInResponse", Namespace="http://tempuri.org/", Order=0)]
    public CheckInResponseBody Body;
    
    public CheckInResponse() {
    }
    
    public CheckInResponse(CheckInResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class CheckInResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement CheckInResult;
    
    public CheckInResponseBody() {
    }
    
    public CheckInResponseBody(System.Xml.Linq.XElement CheckInResult) {
        this.CheckInResult = CheckInResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AppCheckInRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="AppCheckIn", Namespace="http://tempuri.org/", Order=0)]
    public AppCheckInRequestBody Body;
    
    public AppCheckInRequest() {
    }
    
    public AppCheckInRequest(AppCheckInRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class AppCheckInRequestBody {
    
    public AppCheckInRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class AppCheckInResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="AppCheckInResponse", Namespace="http://tempuri.org/", Order=0)]
    public AppCheckInResponseBody Body;
    
    public AppCheckInResponse() {
    }
    
    public AppCheckInResponse(AppCheckInResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class AppCheckInResponseBody {
    
    public AppCheckInResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAttendeeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAttendee", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveAttendeeRequestBody Body;
    
    public RetrieveAttendeeRequest() {
    }
    
    public RetrieveAttendeeRequest(RetrieveAttendeeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class RetrieveAttendeeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    public RetrieveAttendeeRequestBody() {
    }
    
    public RetrieveAttendeeRequestBody(string vEventID, string vAttendeeID) {
        this.vEventID = vEventID;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAttendeeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAttendeeResponse", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveAttendeeResponseBody Body;
    
    public RetrieveAttendeeResponse() {
    }
    
    public RetrieveAttendeeResponse(RetrieveAttendeeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class RetrieveAttendeeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RetrieveAttendeeResult;
    
    public RetrieveAttendeeResponseBody() {
    }
    
    public RetrieveAttendeeResponseBody(System.Xml.Linq.XElement RetrieveAttendeeResult) {
        this.RetrieveAttendeeResult = RetrieveAttendeeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PrintAttendeeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PrintAttendee", Namespace="http://tempuri.org/", Order=0)]
    public PrintAttendeeRequestBody Body;
    
    public PrintAttendeeRequest() {
    }
    
    public PrintAttendeeRequest(PrintAttendeeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class PrintAttendeeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vLocationID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vAttendeeID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
    public System.DateTime vCheckedIn;
    
    public PrintAttendeeRequestBody() {
    }
    
    public PrintAttendeeRequestBody(string vEventID, string vLocationID, string vAttendeeID, System.DateTime vCheckedIn) {
        this.vEventID = vEventID;
        this.vLocationID = vLocationID;
        this.vAttendeeID = vAttendeeID;
        this.vCheckedIn = vCheckedIn;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PrintAttendeeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PrintAttendeeResponse", Namespace="http://tempuri.org/", Order=0)]
    public PrintAttendeeResponseBody Body;
    
    public PrintAttendeeResponse() {
    }
    
    public PrintAttendeeResponse(PrintAttendeeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class PrintAttendeeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement PrintAttendeeResult;
    
    public PrintAttendeeResponseBody() {
    }
    
    public PrintAttendeeResponseBody(System.Xml.Linq.XElement PrintAttendeeResult) {
        this.PrintAttendeeResult = PrintAttendeeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RemoveAttendeeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveAttendee", Namespace="http://tempuri.org/", Order=0)]
    public RemoveAttendeeRequestBody Body;
    
    public RemoveAttendeeRequest() {
    }
    
    public RemoveAttendeeRequest(RemoveAttendeeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class RemoveAttendeeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vLocationID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vAttendeeID;
    
    public RemoveAttendeeRequestBody() {
    }
    
    public RemoveAttendeeRequestBody(string vEventID, string vLocationID, string vAttendeeID) {
        this.vEventID = vEventID;
        this.vLocationID = vLocationID;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RemoveAttendeeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveAttendeeResponse", Namespace="http://tempuri.org/", Order=0)]
    public RemoveAttendeeResponseBody Body;
    
    public RemoveAttendeeResponse() {
    }
    
    public RemoveAttendeeResponse(RemoveAttendeeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class RemoveAttendeeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RemoveAttendeeResult;
    
    public RemoveAttendeeResponseBody() {
    }
    
    public RemoveAttendeeResponseBody(System.Xml.Linq.XElement RemoveAttendeeResult) {
        this.RemoveAttendeeResult = RemoveAttendeeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MarkPrintedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkPrinted", Namespace="http://tempuri.org/", Order=0)]
    public MarkPrintedRequestBody Body;
    
    public MarkPrintedRequest() {
    }
    
    public MarkPrintedRequest(MarkPrintedRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class MarkPrintedRequestBody {
    
    public MarkPrintedRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class MarkPrintedResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkPrintedResponse", Namespace="http://tempuri.org/", Order=0)]
    public MarkPrintedResponseBody Body;
    
    public MarkPrintedResponse() {
    }
    
    public MarkPrintedResponse(MarkPrintedResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class MarkPrintedResponseBody {
    
    public MarkPrintedResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetLocationsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocations", Namespace="http://tempuri.org/", Order=0)]
    public GetLocationsRequestBody Body;
    
    public GetLocationsRequest() {
    }
    
    public GetLocationsRequest(GetLocationsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetLocationsRequestBody {
    
    public GetLocationsRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetLocationsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocationsResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetLocationsResponseBody Body;
    
    public GetLocationsResponse() {
    }
    
    public GetLocationsResponse(GetLocationsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetLocationsResponseBody {
    
    public GetLocationsResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SyncLocationsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncLocations", Namespace="http://tempuri.org/", Order=0)]
    public SyncLocationsRequestBody Body;
    
    public SyncLocationsRequest() {
    }
    
    public SyncLocationsRequest(SyncLocationsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class SyncLocationsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    public SyncLocationsRequestBody() {
    }
    
    public SyncLocationsRequestBody(string vEventID) {
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class SyncLocationsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="SyncLocationsResponse", Namespace="http://tempuri.org/", Order=0)]
    public SyncLocationsResponseBody Body;
    
    public SyncLocationsResponse() {
    }
    
    public SyncLocationsResponse(SyncLocationsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class SyncLocationsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement SyncLocationsResult;
    
    public SyncLocationsResponseBody() {
    }
    
    public SyncLocationsResponseBody(System.Xml.Linq.XElement SyncLocationsResult) {
        this.SyncLocationsResult = SyncLocationsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateAvailableRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAvailable", Namespace="http://tempuri.org/", Order=0)]
    public UpdateAvailableRequestBody Body;
    
    public UpdateAvailableRequest() {
    }
    
    public UpdateAvailableRequest(UpdateAvailableRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UpdateAvailableRequestBody {
    
    public UpdateAvailableRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateAvailableResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAvailableResponse", Namespace="http://tempuri.org/", Order=0)]
    public UpdateAvailableResponseBody Body;
    
    public UpdateAvailableResponse() {
    }
    
    public UpdateAvailableResponse(UpdateAvailableResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UpdateAvailableResponseBody {
    
    public UpdateAvailableResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LastUpdatedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LastUpdated", Namespace="http://tempuri.org/", Order=0)]
    public LastUpdatedRequestBody Body;
    
    public LastUpdatedRequest() {
    }
    
    public LastUpdatedRequest(LastUpdatedRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class LastUpdatedRequestBody {
    
    public LastUpdatedRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LastUpdatedResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LastUpdatedResponse", Namespace="http://tempuri.org/", Order=0)]
    public LastUpdatedResponseBody Body;
    
    public LastUpdatedResponse() {
    }
    
    public LastUpdatedResponse(LastUpdatedResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class LastUpdatedResponseBody {
    
    public LastUpdatedResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostBadgeNumbersRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostBadgeNumbers", Namespace="http://tempuri.org/", Order=0)]
    public PostBadgeNumbersRequestBody Body;
    
    public PostBadgeNumbersRequest() {
    }
    
    public PostBadgeNumbersRequest(PostBadgeNumbersRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PostBadgeNumbersRequestBody {
    
    public PostBadgeNumbersRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostBadgeNumbersResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostBadgeNumbersResponse", Namespace="http://tempuri.org/", Order=0)]
    public PostBadgeNumbersResponseBody Body;
    
    public PostBadgeNumbersResponse() {
    }
    
    public PostBadgeNumbersResponse(PostBadgeNumbersResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PostBadgeNumbersResponseBody {
    
    public PostBadgeNumbersResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostAttendeeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostAttendee", Namespace="http://tempuri.org/", Order=0)]
    public PostAttendeeRequestBody Body;
    
    public PostAttendeeRequest() {
    }
    
    public PostAttendeeRequest(PostAttendeeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PostAttendeeRequestBody {
    
    public PostAttendeeRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostAttendeeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostAttendeeResponse", Namespace="http://tempuri.org/", Order=0)]
    public PostAttendeeResponseBody Body;
    
    public PostAttendeeResponse() {
    }
    
    public PostAttendeeResponse(PostAttendeeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PostAttendeeResponseBody {
    
    public PostAttendeeResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventBySNRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventBySN", Namespace="http://tempuri.org/", Order=0)]
    public GetEventBySNRequestBody Body;
    
    public GetEventBySNRequest() {
    }
    
    public GetEventBySNRequest(GetEventBySNRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetEventBySNRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vSN;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vDID;
    
    public GetEventBySNRequestBody() {
    }
    
    public GetEventBySNRequestBody(string vSN, string vDID) {
        this.vSN = vSN;
        this.vDID = vDID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventBySNResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventBySNResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetEventBySNResponseBody Body;
    
    public GetEventBySNResponse() {
    }
    
    public GetEventBySNResponse(GetEventBySNResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetEventBySNResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetEventBySNResult;
    
    public GetEventBySNResponseBody() {
    }
    
    public GetEventBySNResponseBody(System.Xml.Linq.XElement GetEventBySNResult) {
        this.GetEventBySNResult = GetEventBySNResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeMapsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadgeMaps", Namespace="http://tempuri.org/", Order=0)]
    public GetBadgeMapsRequestBody Body;
    
    public GetBadgeMapsRequest() {
    }
    
    public GetBadgeMapsRequest(GetBadgeMapsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetBadgeMapsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime vLastSync;
    
    public GetBadgeMapsRequestBody() {
    }
    
    public GetBadgeMapsRequestBody(string vEventID, System.DateTime vLastSync) {
        this.vEventID = vEventID;
        this.vLastSync = vLastSync;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeMapsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadgeMapsResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetBadgeMapsResponseBody Body;
    
    public GetBadgeMapsResponse() {
    }
    
    public GetBadgeMapsResponse(GetBadgeMapsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class GetBadgeMapsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetBadgeMapsResult;
    
    public GetBadgeMapsResponseBody() {
    }
    
    public GetBadgeMapsResponseBody(System.Xml.Linq.XElement GetBadgeMapsResult) {
        this.GetBadgeMapsResult = GetBadgeMapsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEvent", Namespace="http://tempuri.org/", Order=0)]
    public GetEventRequestBody Body;
    
    public GetEventRequest() {
    }
    
    public GetEventRequest(GetEventRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetEventRequestBody {
    
    public GetEventRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetEventResponseBody Body;
    
    public GetEventResponse() {
    }
    
    public GetEventResponse(GetEventResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetEventResponseBody {
    
    public GetEventResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetNewStationIDRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewStationID", Namespace="http://tempuri.org/", Order=0)]
    public GetNewStationIDRequestBody Body;
    
    public GetNewStationIDRequest() {
    }
    
    public GetNewStationIDRequest(GetNewStationIDRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetNewStationIDRequestBody {
    
    public GetNewStationIDRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetNewStationIDResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNewStationIDResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetNewStationIDResponseBody Body;
    
    public GetNewStationIDResponse() {
    }
    
    public GetNewStationIDResponse(GetNewStationIDResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetNewStationIDResponseBody {
    
    public GetNewStationIDResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventStationRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventStation", Namespace="http://tempuri.org/", Order=0)]
    public GetEventStationRequestBody Body;
    
    public GetEventStationRequest() {
    }
    
    public GetEventStationRequest(GetEventStationRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetEventStationRequestBody {
    
    public GetEventStationRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetEventStationResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEventStationResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetEventStationResponseBody Body;
    
    public GetEventStationResponse() {
    }
    
    public GetEventStationResponse(GetEventStationResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetEventStationResponseBody {
    
    public GetEventStationResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshEventRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshEvent", Namespace="http://tempuri.org/", Order=0)]
    public RefreshEventRequestBody Body;
    
    public RefreshEventRequest() {
    }
    
    public RefreshEventRequest(RefreshEventRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RefreshEventRequestBody {
    
    public RefreshEventRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshEventResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshEventResponse", Namespace="http://tempuri.org/", Order=0)]
    public RefreshEventResponseBody Body;
    
    public RefreshEventResponse() {
    }
    
    public RefreshEventResponse(RefreshEventResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RefreshEventResponseBody {
    
    public RefreshEventResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadEventRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadEvent", Namespace="http://tempuri.org/", Order=0)]
    public UploadEventRequestBody Body;
    
    public UploadEventRequest() {
    }
    
    public UploadEventRequest(UploadEventRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadEventRequestBody {
    
    public UploadEventRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadEventResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadEventResponse", Namespace="http://tempuri.org/", Order=0)]
    public UploadEventResponseBody Body;
    
    public UploadEventResponse() {
    }
    
    public UploadEventResponse(UploadEventResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadEventResponseBody {
    
    public UploadEventResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadEventForceRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadEventForce", Namespace="http://tempuri.org/", Order=0)]
    public UploadEventForceRequestBody Body;
    
    public UploadEventForceRequest() {
    }
    
    public UploadEventForceRequest(UploadEventForceRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadEventForceRequestBody {
    
    public UploadEventForceRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadEventForceResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadEventForceResponse", Namespace="http://tempuri.org/", Order=0)]
    public UploadEventForceResponseBody Body;
    
    public UploadEventForceResponse() {
    }
    
    public UploadEventForceResponse(UploadEventForceResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadEventForceResponseBody {
    
    public UploadEventForceResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveQueueRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveQueue", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveQueueRequestBody Body;
    
    public RetrieveQueueRequest() {
    }
    
    public RetrieveQueueRequest(RetrieveQueueRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveQueueRequestBody {
    
    public RetrieveQueueRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveQueueResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveQueueResponse", Namespace="http://tempuri.org/", Order=0)]
    public RetrieveQueueResponseBody Body;
    
    public RetrieveQueueResponse() {
    }
    
    public RetrieveQueueResponse(RetrieveQueueResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class RetrieveQueueResponseBody {
    
    public RetrieveQueueResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class IsCheckedInRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCheckedIn", Namespace="http://tempuri.org/", Order=0)]
    public IsCheckedInRequestBody Body;
    
    public IsCheckedInRequest() {
    }
    
    public IsCheckedInRequest(IsCheckedInRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class IsCheckedInRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    public IsCheckedInRequestBody() {
    }
    
    public IsCheckedInRequestBody(string vEventID, string vAttendeeID) {
        this.vEventID = vEventID;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class IsCheckedInResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="IsCheckedInResponse", Namespace="http://tempuri.org/", Order=0)]
    public IsCheckedInResponseBody Body;
    
    public IsCheckedInResponse() {
    }
    
    public IsCheckedInResponse(IsCheckedInResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
public partial class IsCheckedInResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement IsCheckedInResult;
    
    public IsCheckedInResponseBody() {
    }
    
    public IsCheckedInResponseBody(System.Xml.Linq.XElement IsCheckedInResult) {
        this.IsCheckedInResult = IsCheckedInResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadImageRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadImage", Namespace="http://tempuri.org/", Order=0)]
    public UploadImageRequestBody Body;
    
    public UploadImageRequest() {
    }
    
    public UploadImageRequest(UploadImageRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadImageRequestBody {
    
    public UploadImageRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UploadImageResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UploadImageResponse", Namespace="http://tempuri.org/", Order=0)]
    public UploadImageResponseBody Body;
    
    public UploadImageResponse() {
    }
    
    public UploadImageResponse(UploadImageResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class UploadImageResponseBody {
    
    public UploadImageResponseBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetImageURLRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageURL", Namespace="http://tempuri.org/", Order=0)]
    public GetImageURLRequestBody Body;
    
    public GetImageURLRequest() {
    }
    
    public GetImageURLRequest(GetImageURLRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetImageURLRequestBody {
    
    public GetImageURLRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetImageURLResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetImageURLResponse", Namespace="http://tempuri.org/", Order=0)]
    public GetImageURLResponseBody Body;
    
    public GetImageURLResponse() {
    }
    
    public GetImageURLResponse(GetImageURLResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class GetImageURLResponseBody {
    
    public GetImageURLResponseBody() {
    }
}
