namespace Check_In.CTServices {
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadICapturesRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadICapturesRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement vXMLDoc;
        public LoadICapturesRequestBody() {
        }
        public LoadICapturesRequestBody(System.Xml.Linq.XElement vXMLDoc) {
            this.vXMLDoc = vXMLDoc;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadICapturesResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadICapturesResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement LoadICapturesResult;
        public LoadICapturesResponseBody() {
        }
        public LoadICapturesResponseBody(System.Xml.Linq.XElement LoadICapturesResult) {
            this.LoadICapturesResult = LoadICapturesResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadScansRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadScansRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement vXMLDoc;
        public LoadScansRequestBody() {
        }
        public LoadScansRequestBody(System.Xml.Linq.XElement vXMLDoc) {
            this.vXMLDoc = vXMLDoc;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadScansResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadScansResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement LoadScansResult;
        public LoadScansResponseBody() {
        }
        public LoadScansResponseBody(System.Xml.Linq.XElement LoadScansResult) {
            this.LoadScansResult = LoadScansResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadSignedScansRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadSignedScansRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement vXMLDoc;
        public LoadSignedScansRequestBody() {
        }
        public LoadSignedScansRequestBody(System.Xml.Linq.XElement vXMLDoc) {
            this.vXMLDoc = vXMLDoc;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="LoadSignedScansResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoadSignedScansResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement LoadSignedScansResult;
        public LoadSignedScansResponseBody() {
        }
        public LoadSignedScansResponseBody(System.Xml.Linq.XElement LoadSignedScansResult) {
            this.LoadSignedScansResult = LoadSignedScansResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshSessionRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshSessionRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string vSessionID;
        public RefreshSessionRequestBody() {
        }
        public RefreshSessionRequestBody(string vEventID, string vSessionID) {
            this.vEventID = vEventID;
            this.vSessionID = vSessionID;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshSessionResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshSessionResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement RefreshSessionResult;
        public RefreshSessionResponseBody() {
        }
        public RefreshSessionResponseBody(System.Xml.Linq.XElement RefreshSessionResult) {
            this.RefreshSessionResult = RefreshSessionResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshSessionsRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshSessionsRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vEventID;
        public RefreshSessionsRequestBody() {
        }
        public RefreshSessionsRequestBody(string vEventID) {
            this.vEventID = vEventID;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshSessionsResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshSessionsResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement RefreshSessionsResult;
        public RefreshSessionsResponseBody() {
        }
        public RefreshSessionsResponseBody(System.Xml.Linq.XElement RefreshSessionsResult) {
            this.RefreshSessionsResult = RefreshSessionsResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="GetXRegisteredforSessionRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetXRegisteredforSessionRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vUserName;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string vPassword;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int vStart;
        public GetXRegisteredforSessionRequestBody() {
        }
        public GetXRegisteredforSessionRequestBody(string vUserName, string vPassword, string vEventID, int vStart) {
            this.vUserName = vUserName;
            this.vPassword = vPassword;
            this.vEventID = vEventID;
            this.vStart = vStart;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="GetXRegisteredforSessionResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetXRegisteredforSessionResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement GetXRegisteredforSessionResult;
        public GetXRegisteredforSessionResponseBody() {
        }
        public GetXRegisteredforSessionResponseBody(System.Xml.Linq.XElement GetXRegisteredforSessionResult) {
            this.GetXRegisteredforSessionResult = GetXRegisteredforSessionResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRegisteredforSessionRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetRegisteredforSessionRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vUserName;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string vPassword;
        [System.Runtime.Serialization.DataMemberAttribute(Order=2, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=3, EmitDefaultValue=false)]
        public string vSessionID;
        public GetRegisteredforSessionRequestBody() {
        }
        public GetRegisteredforSessionRequestBody(string vUserName, string vPassword, string vEventID, string vSessionID) {
            this.vUserName = vUserName;
            this.vPassword = vPassword;
            this.vEventID = vEventID;
            this.vSessionID = vSessionID;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="GetRegisteredforSessionResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetRegisteredforSessionResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement GetRegisteredforSessionResult;
        public GetRegisteredforSessionResponseBody() {
        }
        public GetRegisteredforSessionResponseBody(System.Xml.Linq.XElement GetRegisteredforSessionResult) {
            this.GetRegisteredforSessionResult = GetRegisteredforSessionResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshXSessionRegisteredRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshXSessionRegisteredRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1, EmitDefaultValue=false)]
        public string vSessionID;
        public RefreshXSessionRegisteredRequestBody() {
        }
        public RefreshXSessionRegisteredRequestBody(string vEventID, string vSessionID) {
            this.vEventID = vEventID;
            this.vSessionID = vSessionID;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshXSessionRegisteredResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshXSessionRegisteredResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement RefreshXSessionRegisteredResult;
        public RefreshXSessionRegisteredResponseBody() {
        }
        public RefreshXSessionRegisteredResponseBody(System.Xml.Linq.XElement RefreshXSessionRegisteredResult) {
            this.RefreshXSessionRegisteredResult = RefreshXSessionRegisteredResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshXRegisteredRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshXRegisteredRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int vStart;
        public RefreshXRegisteredRequestBody() {
        }
        public RefreshXRegisteredRequestBody(string vEventID, int vStart) {
            this.vEventID = vEventID;
            this.vStart = vStart;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshXRegisteredResponseBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshXRegisteredResponseBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public System.Xml.Linq.XElement RefreshXRegisteredResult;
        public RefreshXRegisteredResponseBody() {
        }
        public RefreshXRegisteredResponseBody(System.Xml.Linq.XElement RefreshXRegisteredResult) {
            this.RefreshXRegisteredResult = RefreshXRegisteredResult;
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="RefreshXEventRegisteredRequestBody", Namespace="https://service.checkin.example/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RefreshXEventRegisteredRequestBody {
        [System.Runtime.Serialization.DataMemberAttribute(Order=0, EmitDefaultValue=false)]
        public string vEventID;
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int vStart;
        public RefreshXEventRegisteredRequestBody() {
        }
        public RefreshXEventRegisteredRequestBody(string vEventID, int vStart) {
            this.vEventID = vEventID;
            this.vStart = vStart;
        }
    }
}
