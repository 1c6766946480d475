namespace CIService.CheckInService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Event", Namespace="https://service.checkin.example/")]
    public partial class Event {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Location { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string SerialNumber { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string EventCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime StartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime EndDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int EventType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<bool> CanQuickCreateBadges { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<bool> CheckInAtSession { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<bool> CaptureScanLocation { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public System.Nullable<bool> CanCreateBadgesAndSubtractFromCount { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<bool> CanSearchSyncedAttendeesOnly { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<bool> UserID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public System.Collections.Generic.List<CIService.CheckInService.Location> Locations { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Location", Namespace="https://service.checkin.example/")]
    public partial class Location {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EventID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Attendee", Namespace="https://service.checkin.example/")]
    public partial class Attendee {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid MasterEventID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Guid MEID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<System.Guid> CLID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string FirstName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LastName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Company { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string Phone { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string ImageURL { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string AttendeeType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string BadgeType { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public string CareLeaderUN { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=13)]
        public string CareLeaderID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=14)]
        public string CarLeaderID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=15)]
        public string BarCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public bool Posted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public bool IsDeleted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.DateTime CheckedIn { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=19)]
        public CIService.CheckInService.Event MasterEvent { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BadgeMapNew", Namespace="https://service.checkin.example/")]
    public partial class BadgeMapNew {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string AttendeeID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string BadgeID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int BStatus { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MasterEventID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Guid SessionID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Session", Namespace="https://service.checkin.example/")]
    public partial class Session {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid ID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string MasterEventID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Guid EventID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string TopicDescription { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Location { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.DateTime StartTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.DateTime EndTime { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime SDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool MustRegister { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool LiveVerify { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public int AccessControl { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public int Allowed { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public int MaxAttendance { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public int TrackScan { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public int Signature { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=16)]
        public string AttendeeTypeIdList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=17)]
        public string AttendeeTypeNameList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=18)]
        public string AttendeeAccessGroupNameList { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public bool Active { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=20)]
        public string Description { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=21)]
        public string SessionCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=22)]
        public string TopicCode { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=23)]
        public string TrackCode { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckedInScan", Namespace="https://service.checkin.example/")]
    public partial class CheckedInScan {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public System.Guid BadgeID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Guid SessionID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public bool IsDeleted { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime Scanned { get; set; }
    }
}
