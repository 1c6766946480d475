[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetHotelRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHotel", Namespace="http://leads.example/", Order=0)]
    public GetHotelRequestBody Body;
    
    public GetHotelRequest() {
    }
    
    public GetHotelRequest(GetHotelRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetHotelRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    public GetHotelRequestBody() {
    }
    
    public GetHotelRequestBody(string pK, string vAttendeeID) {
        this.pK = pK;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetHotelResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHotelResponse", Namespace="http://leads.example/", Order=0)]
    public GetHotelResponseBody Body;
    
    public GetHotelResponse() {
    }
    
    public GetHotelResponse(GetHotelResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetHotelResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetHotelResult;
    
    public GetHotelResponseBody() {
    }
    
    public GetHotelResponseBody(System.Xml.Linq.XElement GetHotelResult) {
        this.GetHotelResult = GetHotelResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingLRRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingLR", Namespace="http://leads.example/", Order=0)]
    public PingLRRequestBody Body;
    
    public PingLRRequest() {
    }
    
    public PingLRRequest(PingLRRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PingLRRequestBody {
    
    public PingLRRequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingLRResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingLRResponse", Namespace="http://leads.example/", Order=0)]
    public PingLRResponseBody Body;
    
    public PingLRResponse() {
    }
    
    public PingLRResponse(PingLRResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class PingLRResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement PingLRResult;
    
    public PingLRResponseBody() {
    }
    
    public PingLRResponseBody(System.Xml.Linq.XElement PingLRResult) {
        this.PingLRResult = PingLRResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadge", Namespace="http://leads.example/", Order=0)]
    public GetBadgeRequestBody Body;
    
    public GetBadgeRequest() {
    }
    
    public GetBadgeRequest(GetBadgeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetBadgeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string BadgeID;
    
    public GetBadgeRequestBody() {
    }
    
    public GetBadgeRequestBody(string pK, string BadgeID) {
        this.pK = pK;
        this.BadgeID = BadgeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadgeResponse", Namespace="http://leads.example/", Order=0)]
    public GetBadgeResponseBody Body;
    
    public GetBadgeResponse() {
    }
    
    public GetBadgeResponse(GetBadgeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetBadgeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetBadgeResult;
    
    public GetBadgeResponseBody() {
    }
    
    public GetBadgeResponseBody(System.Xml.Linq.XElement GetBadgeResult) {
        this.GetBadgeResult = GetBadgeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetConfigRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfig", Namespace="http://leads.example/", Order=0)]
    public GetConfigRequestBody Body;
    
    public GetConfigRequest() {
    }
    
    public GetConfigRequest(GetConfigRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetConfigRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string DeviceID;
    
    public GetConfigRequestBody() {
    }
    
    public GetConfigRequestBody(string pK, string DeviceID) {
        this.pK = pK;
        this.DeviceID = DeviceID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetConfigResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetConfigResponse", Namespace="http://leads.example/", Order=0)]
    public GetConfigResponseBody Body;
    
    public GetConfigResponse() {
    }
    
    public GetConfigResponse(GetConfigResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetConfigResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetConfigResult;
    
    public GetConfigResponseBody() {
    }
    
    public GetConfigResponseBody(System.Xml.Linq.XElement GetConfigResult) {
        this.GetConfigResult = GetConfigResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostLeadsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostLeads", Namespace="http://leads.example/", Order=0)]
    public PostLeadsRequestBody Body;
    
    public PostLeadsRequest() {
    }
    
    public PostLeadsRequest(PostLeadsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class PostLeadsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string LeadData;
    
    public PostLeadsRequestBody() {
    }
    
    public PostLeadsRequestBody(string pK, string LeadData) {
        this.pK = pK;
        this.LeadData = LeadData;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PostLeadsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PostLeadsResponse", Namespace="http://leads.example/", Order=0)]
    public PostLeadsResponseBody Body;
    
    public PostLeadsResponse() {
    }
    
    public PostLeadsResponse(PostLeadsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class PostLeadsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement PostLeadsResult;
    
    public PostLeadsResponseBody() {
    }
    
    public PostLeadsResponseBody(System.Xml.Linq.XElement PostLeadsResult) {
        this.PostLeadsResult = PostLeadsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetPrintedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPrinted", Namespace="http://leads.example/", Order=0)]
    public GetPrintedRequestBody Body;
    
    public GetPrintedRequest() {
    }
    
    public GetPrintedRequest(GetPrintedRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetPrintedRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime LastPull;
    
    public GetPrintedRequestBody() {
    }
    
    public GetPrintedRequestBody(string pK, System.DateTime LastPull) {
        this.pK = pK;
        this.LastPull = LastPull;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetPrintedResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPrintedResponse", Namespace="http://leads.example/", Order=0)]
    public GetPrintedResponseBody Body;
    
    public GetPrintedResponse() {
    }
    
    public GetPrintedResponse(GetPrintedResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetPrintedResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetPrintedResult;
    
    public GetPrintedResponseBody() {
    }
    
    public GetPrintedResponseBody(System.Xml.Linq.XElement GetPrintedResult) {
        this.GetPrintedResult = GetPrintedResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetTravelInfoRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTravelInfo", Namespace="http://leads.example/", Order=0)]
    public GetTravelInfoRequestBody Body;
    
    public GetTravelInfoRequest() {
    }
    
    public GetTravelInfoRequest(GetTravelInfoRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetTravelInfoRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    public GetTravelInfoRequestBody() {
    }
    
    public GetTravelInfoRequestBody(string pK, string vAttendeeID) {
        this.pK = pK;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetTravelInfoResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetTravelInfoResponse", Namespace="http://leads.example/", Order=0)]
    public GetTravelInfoResponseBody Body;
    
    public GetTravelInfoResponse() {
    }
    
    public GetTravelInfoResponse(GetTravelInfoResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetTravelInfoResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetTravelInfoResult;
    
    public GetTravelInfoResponseBody() {
    }
    
    public GetTravelInfoResponseBody(System.Xml.Linq.XElement GetTravelInfoResult) {
        this.GetTravelInfoResult = GetTravelInfoResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSharedTravelInfoRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSharedTravelInfo", Namespace="http://leads.example/", Order=0)]
    public GetSharedTravelInfoRequestBody Body;
    
    public GetSharedTravelInfoRequest() {
    }
    
    public GetSharedTravelInfoRequest(GetSharedTravelInfoRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetSharedTravelInfoRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vAttendeeID;
    
    public GetSharedTravelInfoRequestBody() {
    }
    
    public GetSharedTravelInfoRequestBody(string pK, string vAttendeeID) {
        this.pK = pK;
        this.vAttendeeID = vAttendeeID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSharedTravelInfoResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSharedTravelInfoResponse", Namespace="http://leads.example/", Order=0)]
    public GetSharedTravelInfoResponseBody Body;
    
    public GetSharedTravelInfoResponse() {
    }
    
    public GetSharedTravelInfoResponse(GetSharedTravelInfoResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetSharedTravelInfoResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetSharedTravelInfoResult;
    
    public GetSharedTravelInfoResponseBody() {
    }
    
    public GetSharedTravelInfoResponseBody(System.Xml.Linq.XElement GetSharedTravelInfoResult) {
        this.GetSharedTravelInfoResult = GetSharedTravelInfoResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAttendeesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAttendees", Namespace="http://leads.example/", Order=0)]
    public RetrieveAttendeesRequestBody Body;
    
    public RetrieveAttendeesRequest() {
    }
    
    public RetrieveAttendeesRequest(RetrieveAttendeesRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class RetrieveAttendeesRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string BadgeIDs;
    
    public RetrieveAttendeesRequestBody() {
    }
    
    public RetrieveAttendeesRequestBody(string pK, string BadgeIDs) {
        this.pK = pK;
        this.BadgeIDs = BadgeIDs;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RetrieveAttendeesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RetrieveAttendeesResponse", Namespace="http://leads.example/", Order=0)]
    public RetrieveAttendeesResponseBody Body;
    
    public RetrieveAttendeesResponse() {
    }
    
    public RetrieveAttendeesResponse(RetrieveAttendeesResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class RetrieveAttendeesResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RetrieveAttendeesResult;
    
    public RetrieveAttendeesResponseBody() {
    }
    
    public RetrieveAttendeesResponseBody(System.Xml.Linq.XElement RetrieveAttendeesResult) {
        this.RetrieveAttendeesResult = RetrieveAttendeesResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAllAttendeesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllAttendees", Namespace="http://leads.example/", Order=0)]
    public GetAllAttendeesRequestBody Body;
    
    public GetAllAttendeesRequest() {
    }
    
    public GetAllAttendeesRequest(GetAllAttendeesRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetAllAttendeesRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime LastPull;
    
    public GetAllAttendeesRequestBody() {
    }
    
    public GetAllAttendeesRequestBody(string pK, System.DateTime LastPull) {
        this.pK = pK;
        this.LastPull = LastPull;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAllAttendeesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllAttendeesResponse", Namespace="http://leads.example/", Order=0)]
    public GetAllAttendeesResponseBody Body;
    
    public GetAllAttendeesResponse() {
    }
    
    public GetAllAttendeesResponse(GetAllAttendeesResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetAllAttendeesResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetAllAttendeesResult;
    
    public GetAllAttendeesResponseBody() {
    }
    
    public GetAllAttendeesResponseBody(System.Xml.Linq.XElement GetAllAttendeesResult) {
        this.GetAllAttendeesResult = GetAllAttendeesResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeMappingRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadgeMapping", Namespace="http://leads.example/", Order=0)]
    public GetBadgeMappingRequestBody Body;
    
    public GetBadgeMappingRequest() {
    }
    
    public GetBadgeMappingRequest(GetBadgeMappingRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetBadgeMappingRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string pK;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime LastPull;
    
    public GetBadgeMappingRequestBody() {
    }
    
    public GetBadgeMappingRequestBody(string pK, System.DateTime LastPull) {
        this.pK = pK;
        this.LastPull = LastPull;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetBadgeMappingResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetBadgeMappingResponse", Namespace="http://leads.example/", Order=0)]
    public GetBadgeMappingResponseBody Body;
    
    public GetBadgeMappingResponse() {
    }
    
    public GetBadgeMappingResponse(GetBadgeMappingResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://leads.example/")]
public partial class GetBadgeMappingResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetBadgeMappingResult;
    
    public GetBadgeMappingResponseBody() {
    }
    
    public GetBadgeMappingResponseBody(System.Xml.Linq.XElement GetBadgeMappingResult) {
        this.GetBadgeMappingResult = GetBadgeMappingResult;
    }
}
