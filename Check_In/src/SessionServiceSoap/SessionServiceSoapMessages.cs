[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingSERequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingSE", Namespace="https://sessions.example/", Order=0)]
    public PingSERequestBody Body;
    
    public PingSERequest() {
    }
    
    public PingSERequest(PingSERequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute()]
public partial class PingSERequestBody {
    
    public PingSERequestBody() {
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class PingSEResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="PingSEResponse", Namespace="https://sessions.example/", Order=0)]
    public PingSEResponseBody Body;
    
    public PingSEResponse() {
    }
    
    public PingSEResponse(PingSEResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class PingSEResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement PingSEResult;
    
    public PingSEResponseBody() {
    }
    
    public PingSEResponseBody(System.Xml.Linq.XElement PingSEResult) {
        this.PingSEResult = PingSEResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateAccessRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateAccess", Namespace="https://sessions.example/", Order=0)]
    public ValidateAccessRequestBody Body;
    
    public ValidateAccessRequest() {
    }
    
    public ValidateAccessRequest(ValidateAccessRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class ValidateAccessRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vCLID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vSessionID;
    
    public ValidateAccessRequestBody() {
    }
    
    public ValidateAccessRequestBody(string vCLID, string vSessionID) {
        this.vCLID = vCLID;
        this.vSessionID = vSessionID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateAccessResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateAccessResponse", Namespace="https://sessions.example/", Order=0)]
    public ValidateAccessResponseBody Body;
    
    public ValidateAccessResponse() {
    }
    
    public ValidateAccessResponse(ValidateAccessResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class ValidateAccessResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string ValidateAccessResult;
    
    public ValidateAccessResponseBody() {
    }
    
    public ValidateAccessResponseBody(string ValidateAccessResult) {
        this.ValidateAccessResult = ValidateAccessResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateAccess2Request {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateAccess2", Namespace="https://sessions.example/", Order=0)]
    public ValidateAccess2RequestBody Body;
    
    public ValidateAccess2Request() {
    }
    
    public ValidateAccess2Request(ValidateAccess2RequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class ValidateAccess2RequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vCLID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vSessionID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vScanTime;
    
    public ValidateAccess2RequestBody() {
    }
    
    public ValidateAccess2RequestBody(string vCLID, string vSessionID, string vScanTime) {
        this.vCLID = vCLID;
        this.vSessionID = vSessionID;
        this.vScanTime = vScanTime;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class ValidateAccess2Response {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidateAccess2Response", Namespace="https://sessions.example/", Order=0)]
    public ValidateAccess2ResponseBody Body;
    
    public ValidateAccess2Response() {
    }
    
    public ValidateAccess2Response(ValidateAccess2ResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class ValidateAccess2ResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string ValidateAccess2Result;
    
    public ValidateAccess2ResponseBody() {
    }
    
    public ValidateAccess2ResponseBody(string ValidateAccess2Result) {
        this.ValidateAccess2Result = ValidateAccess2Result;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetCheckedInRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCheckedIn", Namespace="https://sessions.example/", Order=0)]
    public GetCheckedInRequestBody Body;
    
    public GetCheckedInRequest() {
    }
    
    public GetCheckedInRequest(GetCheckedInRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetCheckedInRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public sessionedition.lannoria.com.ArrayOfString vSessionID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vEventID;
    
    public GetCheckedInRequestBody() {
    }
    
    public GetCheckedInRequestBody(sessionedition.lannoria.com.ArrayOfString vSessionID, string vEventID) {
        this.vSessionID = vSessionID;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetCheckedInResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCheckedInResponse", Namespace="https://sessions.example/", Order=0)]
    public GetCheckedInResponseBody Body;
    
    public GetCheckedInResponse() {
    }
    
    public GetCheckedInResponse(GetCheckedInResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetCheckedInResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetCheckedInResult;
    
    public GetCheckedInResponseBody() {
    }
    
    public GetCheckedInResponseBody(System.Xml.Linq.XElement GetCheckedInResult) {
        this.GetCheckedInResult = GetCheckedInResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAttendedRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttended", Namespace="https://sessions.example/", Order=0)]
    public GetAttendedRequestBody Body;
    
    public GetAttendedRequest() {
    }
    
    public GetAttendedRequest(GetAttendedRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetAttendedRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vCLID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vEventID;
    
    public GetAttendedRequestBody() {
    }
    
    public GetAttendedRequestBody(string vCLID, string vEventID) {
        this.vCLID = vCLID;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAttendedResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAttendedResponse", Namespace="https://sessions.example/", Order=0)]
    public GetAttendedResponseBody Body;
    
    public GetAttendedResponse() {
    }
    
    public GetAttendedResponse(GetAttendedResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetAttendedResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetAttendedResult;
    
    public GetAttendedResponseBody() {
    }
    
    public GetAttendedResponseBody(System.Xml.Linq.XElement GetAttendedResult) {
        this.GetAttendedResult = GetAttendedResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateBadgeRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateBadge", Namespace="https://sessions.example/", Order=0)]
    public UpdateBadgeRequestBody Body;
    
    public UpdateBadgeRequest() {
    }
    
    public UpdateBadgeRequest(UpdateBadgeRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class UpdateBadgeRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vXMLDoc;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vEventID;
    
    public UpdateBadgeRequestBody() {
    }
    
    public UpdateBadgeRequestBody(string vXMLDoc, string vEventID) {
        this.vXMLDoc = vXMLDoc;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateBadgeResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateBadgeResponse", Namespace="https://sessions.example/", Order=0)]
    public UpdateBadgeResponseBody Body;
    
    public UpdateBadgeResponse() {
    }
    
    public UpdateBadgeResponse(UpdateBadgeResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class UpdateBadgeResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement UpdateBadgeResult;
    
    public UpdateBadgeResponseBody() {
    }
    
    public UpdateBadgeResponseBody(System.Xml.Linq.XElement UpdateBadgeResult) {
        this.UpdateBadgeResult = UpdateBadgeResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSessionScansRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSessionScans", Namespace="https://sessions.example/", Order=0)]
    public GetSessionScansRequestBody Body;
    
    public GetSessionScansRequest() {
    }
    
    public GetSessionScansRequest(GetSessionScansRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetSessionScansRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vSessionID;
    
    public GetSessionScansRequestBody() {
    }
    
    public GetSessionScansRequestBody(string vSessionID) {
        this.vSessionID = vSessionID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSessionScansResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSessionScansResponse", Namespace="https://sessions.example/", Order=0)]
    public GetSessionScansResponseBody Body;
    
    public GetSessionScansResponse() {
    }
    
    public GetSessionScansResponse(GetSessionScansResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetSessionScansResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetSessionScansResult;
    
    public GetSessionScansResponseBody() {
    }
    
    public GetSessionScansResponseBody(System.Xml.Linq.XElement GetSessionScansResult) {
        this.GetSessionScansResult = GetSessionScansResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadDenyScanRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadDenyScan", Namespace="https://sessions.example/", Order=0)]
    public LoadDenyScanRequestBody Body;
    
    public LoadDenyScanRequest() {
    }
    
    public LoadDenyScanRequest(LoadDenyScanRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class LoadDenyScanRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string BadgeID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string SessionID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string Scanned;
    
    public LoadDenyScanRequestBody() {
    }
    
    public LoadDenyScanRequestBody(string BadgeID, string SessionID, string Scanned) {
        this.BadgeID = BadgeID;
        this.SessionID = SessionID;
        this.Scanned = Scanned;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadDenyScanResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadDenyScanResponse", Namespace="https://sessions.example/", Order=0)]
    public LoadDenyScanResponseBody Body;
    
    public LoadDenyScanResponse() {
    }
    
    public LoadDenyScanResponse(LoadDenyScanResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class LoadDenyScanResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
    public bool LoadDenyScanResult;
    
    public LoadDenyScanResponseBody() {
    }
    
    public LoadDenyScanResponseBody(bool LoadDenyScanResult) {
        this.LoadDenyScanResult = LoadDenyScanResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadAppScansRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAppScans", Namespace="https://sessions.example/", Order=0)]
    public LoadAppScansRequestBody Body;
    
    public LoadAppScansRequest() {
    }
    
    public LoadAppScansRequest(LoadAppScansRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class LoadAppScansRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement vXMLDoc;
    
    public LoadAppScansRequestBody() {
    }
    
    public LoadAppScansRequestBody(System.Xml.Linq.XElement vXMLDoc) {
        this.vXMLDoc = vXMLDoc;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadAppScansResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadAppScansResponse", Namespace="https://sessions.example/", Order=0)]
    public LoadAppScansResponseBody Body;
    
    public LoadAppScansResponse() {
    }
    
    public LoadAppScansResponse(LoadAppScansResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class LoadAppScansResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement LoadAppScansResult;
    
    public LoadAppScansResponseBody() {
    }
    
    public LoadAppScansResponseBody(System.Xml.Linq.XElement LoadAppScansResult) {
        this.LoadAppScansResult = LoadAppScansResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateScanRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateScan", Namespace="https://sessions.example/", Order=0)]
    public UpdateScanRequestBody Body;
    
    public UpdateScanRequest() {
    }
    
    public UpdateScanRequest(UpdateScanRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class UpdateScanRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime vScanIn;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public System.DateTime vScanOut;
    
    public UpdateScanRequestBody() {
    }
    
    public UpdateScanRequestBody(string vID, System.DateTime vScanIn, System.DateTime vScanOut) {
        this.vID = vID;
        this.vScanIn = vScanIn;
        this.vScanOut = vScanOut;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class UpdateScanResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateScanResponse", Namespace="https://sessions.example/", Order=0)]
    public UpdateScanResponseBody Body;
    
    public UpdateScanResponse() {
    }
    
    public UpdateScanResponse(UpdateScanResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class UpdateScanResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement UpdateScanResult;
    
    public UpdateScanResponseBody() {
    }
    
    public UpdateScanResponseBody(System.Xml.Linq.XElement UpdateScanResult) {
        this.UpdateScanResult = UpdateScanResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadICapturesRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadICaptures", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadICapturesRequestBody Body;
    
    public LoadICapturesRequest() {
    }
    
    public LoadICapturesRequest(Check_In.CTServices.LoadICapturesRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadICapturesResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadICapturesResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadICapturesResponseBody Body;
    
    public LoadICapturesResponse() {
    }
    
    public LoadICapturesResponse(Check_In.CTServices.LoadICapturesResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadScansRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadScans", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadScansRequestBody Body;
    
    public LoadScansRequest() {
    }
    
    public LoadScansRequest(Check_In.CTServices.LoadScansRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadScansResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadScansResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadScansResponseBody Body;
    
    public LoadScansResponse() {
    }
    
    public LoadScansResponse(Check_In.CTServices.LoadScansResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadSignedScansRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadSignedScans", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadSignedScansRequestBody Body;
    
    public LoadSignedScansRequest() {
    }
    
    public LoadSignedScansRequest(Check_In.CTServices.LoadSignedScansRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class LoadSignedScansResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="LoadSignedScansResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.LoadSignedScansResponseBody Body;
    
    public LoadSignedScansResponse() {
    }
    
    public LoadSignedScansResponse(Check_In.CTServices.LoadSignedScansResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSessionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSession", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshSessionRequestBody Body;
    
    public RefreshSessionRequest() {
    }
    
    public RefreshSessionRequest(Check_In.CTServices.RefreshSessionRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSessionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSessionResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshSessionResponseBody Body;
    
    public RefreshSessionResponse() {
    }
    
    public RefreshSessionResponse(Check_In.CTServices.RefreshSessionResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSessionsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSessions", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshSessionsRequestBody Body;
    
    public RefreshSessionsRequest() {
    }
    
    public RefreshSessionsRequest(Check_In.CTServices.RefreshSessionsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSessionsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSessionsResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshSessionsResponseBody Body;
    
    public RefreshSessionsResponse() {
    }
    
    public RefreshSessionsResponse(Check_In.CTServices.RefreshSessionsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetXRegisteredforSessionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetXRegisteredforSession", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.GetXRegisteredforSessionRequestBody Body;
    
    public GetXRegisteredforSessionRequest() {
    }
    
    public GetXRegisteredforSessionRequest(Check_In.CTServices.GetXRegisteredforSessionRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetXRegisteredforSessionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetXRegisteredforSessionResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.GetXRegisteredforSessionResponseBody Body;
    
    public GetXRegisteredforSessionResponse() {
    }
    
    public GetXRegisteredforSessionResponse(Check_In.CTServices.GetXRegisteredforSessionResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetRegisteredforSessionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRegisteredforSession", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.GetRegisteredforSessionRequestBody Body;
    
    public GetRegisteredforSessionRequest() {
    }
    
    public GetRegisteredforSessionRequest(Check_In.CTServices.GetRegisteredforSessionRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetRegisteredforSessionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetRegisteredforSessionResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.GetRegisteredforSessionResponseBody Body;
    
    public GetRegisteredforSessionResponse() {
    }
    
    public GetRegisteredforSessionResponse(Check_In.CTServices.GetRegisteredforSessionResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXSessionRegisteredRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXSessionRegistered", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshXSessionRegisteredRequestBody Body;
    
    public RefreshXSessionRegisteredRequest() {
    }
    
    public RefreshXSessionRegisteredRequest(Check_In.CTServices.RefreshXSessionRegisteredRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXSessionRegisteredResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXSessionRegisteredResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshXSessionRegisteredResponseBody Body;
    
    public RefreshXSessionRegisteredResponse() {
    }
    
    public RefreshXSessionRegisteredResponse(Check_In.CTServices.RefreshXSessionRegisteredResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXRegisteredRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXRegistered", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshXRegisteredRequestBody Body;
    
    public RefreshXRegisteredRequest() {
    }
    
    public RefreshXRegisteredRequest(Check_In.CTServices.RefreshXRegisteredRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXRegisteredResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXRegisteredResponse", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshXRegisteredResponseBody Body;
    
    public RefreshXRegisteredResponse() {
    }
    
    public RefreshXRegisteredResponse(Check_In.CTServices.RefreshXRegisteredResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXEventRegisteredRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXEventRegistered", Namespace="https://sessions.example/", Order=0)]
    public Check_In.CTServices.RefreshXEventRegisteredRequestBody Body;
    
    public RefreshXEventRegisteredRequest() {
    }
    
    public RefreshXEventRegisteredRequest(Check_In.CTServices.RefreshXEventRegisteredRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshXEventRegisteredResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshXEventRegisteredResponse", Namespace="https://sessions.example/", Order=0)]
    public RefreshXEventRegisteredResponseBody Body;
    
    public RefreshXEventRegisteredResponse() {
    }
    
    public RefreshXEventRegisteredResponse(RefreshXEventRegisteredResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class RefreshXEventRegisteredResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RefreshXEventRegisteredResult;
    
    public RefreshXEventRegisteredResponseBody() {
    }
    
    public RefreshXEventRegisteredResponseBody(System.Xml.Linq.XElement RefreshXEventRegisteredResult) {
        this.RefreshXEventRegisteredResult = RefreshXEventRegisteredResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSyncEventRegisteredRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSyncEventRegistered", Namespace="https://sessions.example/", Order=0)]
    public RefreshSyncEventRegisteredRequestBody Body;
    
    public RefreshSyncEventRegisteredRequest() {
    }
    
    public RefreshSyncEventRegisteredRequest(RefreshSyncEventRegisteredRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class RefreshSyncEventRegisteredRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public System.DateTime vLastSync;
    
    public RefreshSyncEventRegisteredRequestBody() {
    }
    
    public RefreshSyncEventRegisteredRequestBody(string vEventID, System.DateTime vLastSync) {
        this.vEventID = vEventID;
        this.vLastSync = vLastSync;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshSyncEventRegisteredResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshSyncEventRegisteredResponse", Namespace="https://sessions.example/", Order=0)]
    public RefreshSyncEventRegisteredResponseBody Body;
    
    public RefreshSyncEventRegisteredResponse() {
    }
    
    public RefreshSyncEventRegisteredResponse(RefreshSyncEventRegisteredResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class RefreshSyncEventRegisteredResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RefreshSyncEventRegisteredResult;
    
    public RefreshSyncEventRegisteredResponseBody() {
    }
    
    public RefreshSyncEventRegisteredResponseBody(System.Xml.Linq.XElement RefreshSyncEventRegisteredResult) {
        this.RefreshSyncEventRegisteredResult = RefreshSyncEventRegisteredResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshRegisteredforSessionRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshRegisteredforSession", Namespace="https://sessions.example/", Order=0)]
    public RefreshRegisteredforSessionRequestBody Body;
    
    public RefreshRegisteredforSessionRequest() {
    }
    
    public RefreshRegisteredforSessionRequest(RefreshRegisteredforSessionRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class RefreshRegisteredforSessionRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vSessionID;
    
    public RefreshRegisteredforSessionRequestBody() {
    }
    
    public RefreshRegisteredforSessionRequestBody(string vEventID, string vSessionID) {
        this.vEventID = vEventID;
        this.vSessionID = vSessionID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class RefreshRegisteredforSessionResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="RefreshRegisteredforSessionResponse", Namespace="https://sessions.example/", Order=0)]
    public RefreshRegisteredforSessionResponseBody Body;
    
    public RefreshRegisteredforSessionResponse() {
    }
    
    public RefreshRegisteredforSessionResponse(RefreshRegisteredforSessionResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class RefreshRegisteredforSessionResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement RefreshRegisteredforSessionResult;
    
    public RefreshRegisteredforSessionResponseBody() {
    }
    
    public RefreshRegisteredforSessionResponseBody(System.Xml.Linq.XElement RefreshRegisteredforSessionResult) {
        this.RefreshRegisteredforSessionResult = RefreshRegisteredforSessionResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetJustRegisteredRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetJustRegistered", Namespace="https://sessions.example/", Order=0)]
    public GetJustRegisteredRequestBody Body;
    
    public GetJustRegisteredRequest() {
    }
    
    public GetJustRegisteredRequest(GetJustRegisteredRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetJustRegisteredRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUserName;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vEventID;
    
    public GetJustRegisteredRequestBody() {
    }
    
    public GetJustRegisteredRequestBody(string vUserName, string vPassword, string vEventID) {
        this.vUserName = vUserName;
        this.vPassword = vPassword;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetJustRegisteredResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetJustRegisteredResponse", Namespace="https://sessions.example/", Order=0)]
    public GetJustRegisteredResponseBody Body;
    
    public GetJustRegisteredResponse() {
    }
    
    public GetJustRegisteredResponse(GetJustRegisteredResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetJustRegisteredResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetJustRegisteredResult;
    
    public GetJustRegisteredResponseBody() {
    }
    
    public GetJustRegisteredResponseBody(System.Xml.Linq.XElement GetJustRegisteredResult) {
        this.GetJustRegisteredResult = GetJustRegisteredResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetJustSessionsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetJustSessions", Namespace="https://sessions.example/", Order=0)]
    public GetJustSessionsRequestBody Body;
    
    public GetJustSessionsRequest() {
    }
    
    public GetJustSessionsRequest(GetJustSessionsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetJustSessionsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUserName;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vEventID;
    
    public GetJustSessionsRequestBody() {
    }
    
    public GetJustSessionsRequestBody(string vUserName, string vPassword, string vEventID) {
        this.vUserName = vUserName;
        this.vPassword = vPassword;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetJustSessionsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetJustSessionsResponse", Namespace="https://sessions.example/", Order=0)]
    public GetJustSessionsResponseBody Body;
    
    public GetJustSessionsResponse() {
    }
    
    public GetJustSessionsResponse(GetJustSessionsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetJustSessionsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetJustSessionsResult;
    
    public GetJustSessionsResponseBody() {
    }
    
    public GetJustSessionsResponseBody(System.Xml.Linq.XElement GetJustSessionsResult) {
        this.GetJustSessionsResult = GetJustSessionsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSessionsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSessions", Namespace="https://sessions.example/", Order=0)]
    public GetSessionsRequestBody Body;
    
    public GetSessionsRequest() {
    }
    
    public GetSessionsRequest(GetSessionsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetSessionsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUserName;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
    public string vEventID;
    
    public GetSessionsRequestBody() {
    }
    
    public GetSessionsRequestBody(string vUserName, string vPassword, string vEventID) {
        this.vUserName = vUserName;
        this.vPassword = vPassword;
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetSessionsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetSessionsResponse", Namespace="https://sessions.example/", Order=0)]
    public GetSessionsResponseBody Body;
    
    public GetSessionsResponse() {
    }
    
    public GetSessionsResponse(GetSessionsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetSessionsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetSessionsResult;
    
    public GetSessionsResponseBody() {
    }
    
    public GetSessionsResponseBody(System.Xml.Linq.XElement GetSessionsResult) {
        this.GetSessionsResult = GetSessionsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetActivationInfoRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActivationInfo", Namespace="https://sessions.example/", Order=0)]
    public GetActivationInfoRequestBody Body;
    
    public GetActivationInfoRequest() {
    }
    
    public GetActivationInfoRequest(GetActivationInfoRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetActivationInfoRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vEventID;
    
    public GetActivationInfoRequestBody() {
    }
    
    public GetActivationInfoRequestBody(string vEventID) {
        this.vEventID = vEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetActivationInfoResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActivationInfoResponse", Namespace="https://sessions.example/", Order=0)]
    public GetActivationInfoResponseBody Body;
    
    public GetActivationInfoResponse() {
    }
    
    public GetActivationInfoResponse(GetActivationInfoResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetActivationInfoResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetActivationInfoResult;
    
    public GetActivationInfoResponseBody() {
    }
    
    public GetActivationInfoResponseBody(System.Xml.Linq.XElement GetActivationInfoResult) {
        this.GetActivationInfoResult = GetActivationInfoResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsValidateUserRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsValidateUser", Namespace="https://sessions.example/", Order=0)]
    public wsValidateUserRequestBody Body;
    
    public wsValidateUserRequest() {
    }
    
    public wsValidateUserRequest(wsValidateUserRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsValidateUserRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUserName;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    public wsValidateUserRequestBody() {
    }
    
    public wsValidateUserRequestBody(string vUserName, string vPassword) {
        this.vUserName = vUserName;
        this.vPassword = vPassword;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsValidateUserResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsValidateUserResponse", Namespace="https://sessions.example/", Order=0)]
    public wsValidateUserResponseBody Body;
    
    public wsValidateUserResponse() {
    }
    
    public wsValidateUserResponse(wsValidateUserResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsValidateUserResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement wsValidateUserResult;
    
    public wsValidateUserResponseBody() {
    }
    
    public wsValidateUserResponseBody(System.Xml.Linq.XElement wsValidateUserResult) {
        this.wsValidateUserResult = wsValidateUserResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsListEventsRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsListEvents", Namespace="https://sessions.example/", Order=0)]
    public wsListEventsRequestBody Body;
    
    public wsListEventsRequest() {
    }
    
    public wsListEventsRequest(wsListEventsRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsListEventsRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string vUsername;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string vPassword;
    
    public wsListEventsRequestBody() {
    }
    
    public wsListEventsRequestBody(string vUsername, string vPassword) {
        this.vUsername = vUsername;
        this.vPassword = vPassword;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsListEventsResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsListEventsResponse", Namespace="https://sessions.example/", Order=0)]
    public wsListEventsResponseBody Body;
    
    public wsListEventsResponse() {
    }
    
    public wsListEventsResponse(wsListEventsResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsListEventsResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement wsListEventsResult;
    
    public wsListEventsResponseBody() {
    }
    
    public wsListEventsResponseBody(System.Xml.Linq.XElement wsListEventsResult) {
        this.wsListEventsResult = wsListEventsResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsEventsByMasterEventRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsEventsByMasterEvent", Namespace="https://sessions.example/", Order=0)]
    public wsEventsByMasterEventRequestBody Body;
    
    public wsEventsByMasterEventRequest() {
    }
    
    public wsEventsByMasterEventRequest(wsEventsByMasterEventRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsEventsByMasterEventRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string MasterEventID;
    
    public wsEventsByMasterEventRequestBody() {
    }
    
    public wsEventsByMasterEventRequestBody(string MasterEventID) {
        this.MasterEventID = MasterEventID;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsEventsByMasterEventResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsEventsByMasterEventResponse", Namespace="https://sessions.example/", Order=0)]
    public wsEventsByMasterEventResponseBody Body;
    
    public wsEventsByMasterEventResponse() {
    }
    
    public wsEventsByMasterEventResponse(wsEventsByMasterEventResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsEventsByMasterEventResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement wsEventsByMasterEventResult;
    
    public wsEventsByMasterEventResponseBody() {
    }
    
    public wsEventsByMasterEventResponseBody(System.Xml.Linq.XElement wsEventsByMasterEventResult) {
        this.wsEventsByMasterEventResult = wsEventsByMasterEventResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAgendaRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAgenda", Namespace="https://sessions.example/", Order=0)]
    public GetAgendaRequestBody Body;
    
    public GetAgendaRequest() {
    }
    
    public GetAgendaRequest(GetAgendaRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetAgendaRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string MasterEventID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string AttendeeID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
    public bool IncludeGlobal;
    
    public GetAgendaRequestBody() {
    }
    
    public GetAgendaRequestBody(string MasterEventID, string AttendeeID, bool IncludeGlobal) {
        this.MasterEventID = MasterEventID;
        this.AttendeeID = AttendeeID;
        this.IncludeGlobal = IncludeGlobal;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class GetAgendaResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="GetAgendaResponse", Namespace="https://sessions.example/", Order=0)]
    public GetAgendaResponseBody Body;
    
    public GetAgendaResponse() {
    }
    
    public GetAgendaResponse(GetAgendaResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class GetAgendaResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement GetAgendaResult;
    
    public GetAgendaResponseBody() {
    }
    
    public GetAgendaResponseBody(System.Xml.Linq.XElement GetAgendaResult) {
        this.GetAgendaResult = GetAgendaResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsUpdateLocationRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsUpdateLocation", Namespace="https://sessions.example/", Order=0)]
    public wsUpdateLocationRequestBody Body;
    
    public wsUpdateLocationRequest() {
    }
    
    public wsUpdateLocationRequest(wsUpdateLocationRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsUpdateLocationRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string SessionID;
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
    public string Location;
    
    public wsUpdateLocationRequestBody() {
    }
    
    public wsUpdateLocationRequestBody(string SessionID, string Location) {
        this.SessionID = SessionID;
        this.Location = Location;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsUpdateLocationResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsUpdateLocationResponse", Namespace="https://sessions.example/", Order=0)]
    public wsUpdateLocationResponseBody Body;
    
    public wsUpdateLocationResponse() {
    }
    
    public wsUpdateLocationResponse(wsUpdateLocationResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsUpdateLocationResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement wsUpdateLocationResult;
    
    public wsUpdateLocationResponseBody() {
    }
    
    public wsUpdateLocationResponseBody(System.Xml.Linq.XElement wsUpdateLocationResult) {
        this.wsUpdateLocationResult = wsUpdateLocationResult;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsUpdateStatusRequest {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsUpdateStatus", Namespace="https://sessions.example/", Order=0)]
    public wsUpdateStatusRequestBody Body;
    
    public wsUpdateStatusRequest() {
    }
    
    public wsUpdateStatusRequest(wsUpdateStatusRequestBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsUpdateStatusRequestBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public string SessionID;
    
    [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
    public int Status;
    
    public wsUpdateStatusRequestBody() {
    }
    
    public wsUpdateStatusRequestBody(string SessionID, int Status) {
        this.SessionID = SessionID;
        this.Status = Status;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class wsUpdateStatusResponse {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Name="wsUpdateStatusResponse", Namespace="https://sessions.example/", Order=0)]
    public wsUpdateStatusResponseBody Body;
    
    public wsUpdateStatusResponse() {
    }
    
    public wsUpdateStatusResponse(wsUpdateStatusResponseBody Body) {
        this.Body = Body;
    }
}

[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Runtime.Serialization.DataContractAttribute(Namespace="https://sessions.example/")]
public partial class wsUpdateStatusResponseBody {
    
    [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
    public System.Xml.Linq.XElement wsUpdateStatusResult;
    
    public wsUpdateStatusResponseBody() {
    }
    
    public wsUpdateStatusResponseBody(System.Xml.Linq.XElement wsUpdateStatusResult) {
        this.wsUpdateStatusResult = wsUpdateStatusResult;
    }
}
