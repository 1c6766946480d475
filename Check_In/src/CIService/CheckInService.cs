namespace CIService.CheckInService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://service.checkin.example/", ConfigurationName="CIService.CheckInService.CheckInServiceSoap")]
    public interface CheckInServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetEvent", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetEventResponse> GetEventAsync(CIService.CheckInService.GetEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetMastBadgeMapsByEvent", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetMastBadgeMapsByEventResponse> GetMastBadgeMapsByEventAsync(CIService.CheckInService.GetMastBadgeMapsByEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetSessions", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetSessionsResponse> GetSessionsAsync(CIService.CheckInService.GetSessionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/CheckedInScansAdd", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.CheckedInScansAddResponse> CheckedInScansAddAsync(CIService.CheckInService.CheckedInScansAddRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetAllAttendees", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetAllAttendeesResponse> GetAllAttendeesAsync(CIService.CheckInService.GetAllAttendeesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetAttendee", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetAttendeeResponse> GetAttendeeAsync(CIService.CheckInService.GetAttendeeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/UpdateAttendee", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.UpdateAttendeeResponse> UpdateAttendeeAsync(CIService.CheckInService.UpdateAttendeeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/GetMasterEventById", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.GetMasterEventByIdResponse> GetMasterEventByIdAsync(CIService.CheckInService.GetMasterEventByIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/AddNewTempAttendee", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.AddNewTempAttendeeResponse> AddNewTempAttendeeAsync(CIService.CheckInService.AddNewTempAttendeeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://service.checkin.example/AddNewTempAttendees", ReplyAction="*")]
        System.Threading.Tasks.Task<CIService.CheckInService.AddNewTempAttendeesResponse> AddNewTempAttendeesAsync(CIService.CheckInService.AddNewTempAttendeesRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetEventRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetEvent", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetEventRequestBody GetEventRequestBody;
        
        public GetEventRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEventRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetEventRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DeviceID;
        
        public GetEventRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEventResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetEventResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public System.Collections.Generic.List<CIService.CheckInService.Event> GetEventResult;
        
        public GetEventResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMastBadgeMapsByEventRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMastBadgeMapsByEvent", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetMastBadgeMapsByEventRequestBody GetMastBadgeMapsByEventRequestBody;
        
        public GetMastBadgeMapsByEventRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMastBadgeMapsByEventRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetMastBadgeMapsByEventRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventId;
        
        public GetMastBadgeMapsByEventRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMastBadgeMapsByEventResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetMastBadgeMapsByEventResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public System.Collections.Generic.List<CIService.CheckInService.BadgeMapNew> GetMastBadgeMapsByEventResult;
        
        public GetMastBadgeMapsByEventResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetSessionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSessions", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetSessionsRequestBody GetSessionsRequestBody;
        
        public GetSessionsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetSessionsRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetSessionsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventId;
        
        public GetSessionsRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSessionsResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetSessionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public System.Collections.Generic.List<CIService.CheckInService.Session> GetSessionsResult;
        
        public GetSessionsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckedInScansAddRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckedInScansAdd", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.CheckedInScansAddRequestBody CheckedInScansAddRequestBody;
        
        public CheckedInScansAddRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckedInScansAddRequestBody", Namespace="https://service.checkin.example/")]
    public partial class CheckedInScansAddRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CIService.CheckInService.CheckedInScan[] Scans;
        
        public CheckedInScansAddRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CheckedInScansAddResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class CheckedInScansAddResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public int CheckedInScansAddResult;
        
        public CheckedInScansAddResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAllAttendeesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAllAttendees", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetAllAttendeesRequestBody GetAllAttendeesRequestBody;
        
        public GetAllAttendeesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAllAttendeesRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetAllAttendeesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventCode;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int Skip;
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int takerNum;
        
        public GetAllAttendeesRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllAttendeesResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetAllAttendeesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public System.Collections.Generic.List<CIService.CheckInService.Attendee> GetAllAttendeesResult;
        
        public GetAllAttendeesResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetAttendeeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttendee", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetAttendeeRequestBody GetAttendeeRequestBody;
        
        public GetAttendeeRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetAttendeeRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetAttendeeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string BadgeId;
        
        public GetAttendeeRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAttendeeResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetAttendeeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.Attendee GetAttendeeResult;
        
        public GetAttendeeResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateAttendeeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateAttendee", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.UpdateAttendeeRequestBody UpdateAttendeeRequestBody;
        
        public UpdateAttendeeRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="UpdateAttendeeRequestBody", Namespace="https://service.checkin.example/")]
    public partial class UpdateAttendeeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CIService.CheckInService.Attendee attendee;
        
        public UpdateAttendeeRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateAttendeeResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class UpdateAttendeeResponse {
        
        public UpdateAttendeeResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMasterEventByIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMasterEventById", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.GetMasterEventByIdRequestBody GetMasterEventByIdRequestBody;
        
        public GetMasterEventByIdRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetMasterEventByIdRequestBody", Namespace="https://service.checkin.example/")]
    public partial class GetMasterEventByIdRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventId;
        
        public GetMasterEventByIdRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMasterEventByIdResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class GetMasterEventByIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.Event GetMasterEventByIdResult;
        
        public GetMasterEventByIdResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddNewTempAttendeeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddNewTempAttendee", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.AddNewTempAttendeeRequestBody AddNewTempAttendeeRequestBody;
        
        public AddNewTempAttendeeRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddNewTempAttendeeRequestBody", Namespace="https://service.checkin.example/")]
    public partial class AddNewTempAttendeeRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CIService.CheckInService.Attendee attendee;
        
        public AddNewTempAttendeeRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddNewTempAttendeeResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class AddNewTempAttendeeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.Attendee AddNewTempAttendeeResult;
        
        public AddNewTempAttendeeResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class AddNewTempAttendeesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="AddNewTempAttendees", Namespace="https://service.checkin.example/", Order=0)]
        public CIService.CheckInService.AddNewTempAttendeesRequestBody AddNewTempAttendeesRequestBody;
        
        public AddNewTempAttendeesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddNewTempAttendeesRequestBody", Namespace="https://service.checkin.example/")]
    public partial class AddNewTempAttendeesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SerialNumber;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public CIService.CheckInService.Attendee[] attendees;
        
        public AddNewTempAttendeesRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddNewTempAttendeesResponse", WrapperNamespace="https://service.checkin.example/", IsWrapped=true)]
    public partial class AddNewTempAttendeesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.checkin.example/", Order=0)]
        public System.Collections.Generic.List<CIService.CheckInService.Attendee> AddNewTempAttendeesResult;
        
        public AddNewTempAttendeesResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class CheckInServiceSoapClient : System.ServiceModel.ClientBase<CIService.CheckInService.CheckInServiceSoap>, CIService.CheckInService.CheckInServiceSoap {
        
        public CheckInServiceSoapClient() : 
                base(CheckInServiceSoapClient.GetDefaultBinding(), new System.ServiceModel.EndpointAddress(Check_In.ServerAddress.Resolve("https://service.checkin.example/CheckInService.asmx"))) {
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetEventResponse> GetEventAsync(CIService.CheckInService.GetEventRequest request) {
            return base.Channel.GetEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetMastBadgeMapsByEventResponse> GetMastBadgeMapsByEventAsync(CIService.CheckInService.GetMastBadgeMapsByEventRequest request) {
            return base.Channel.GetMastBadgeMapsByEventAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetSessionsResponse> GetSessionsAsync(CIService.CheckInService.GetSessionsRequest request) {
            return base.Channel.GetSessionsAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.CheckedInScansAddResponse> CheckedInScansAddAsync(CIService.CheckInService.CheckedInScansAddRequest request) {
            return base.Channel.CheckedInScansAddAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetAllAttendeesResponse> GetAllAttendeesAsync(CIService.CheckInService.GetAllAttendeesRequest request) {
            return base.Channel.GetAllAttendeesAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetAttendeeResponse> GetAttendeeAsync(CIService.CheckInService.GetAttendeeRequest request) {
            return base.Channel.GetAttendeeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.UpdateAttendeeResponse> UpdateAttendeeAsync(CIService.CheckInService.UpdateAttendeeRequest request) {
            return base.Channel.UpdateAttendeeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.GetMasterEventByIdResponse> GetMasterEventByIdAsync(CIService.CheckInService.GetMasterEventByIdRequest request) {
            return base.Channel.GetMasterEventByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.AddNewTempAttendeeResponse> AddNewTempAttendeeAsync(CIService.CheckInService.AddNewTempAttendeeRequest request) {
            return base.Channel.AddNewTempAttendeeAsync(request);
        }
        
        public System.Threading.Tasks.Task<CIService.CheckInService.AddNewTempAttendeesResponse> AddNewTempAttendeesAsync(CIService.CheckInService.AddNewTempAttendeesRequest request) {
            return base.Channel.AddNewTempAttendeesAsync(request);
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            return result;
        }
    }
}
