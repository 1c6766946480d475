[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="https://sessions.example/", ConfigurationName="SessionServiceSoap")]
public interface SessionServiceSoap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/PingSE", ReplyAction="*")]
    System.IAsyncResult BeginPingSE(PingSERequest request, System.AsyncCallback callback, object asyncState);
    
    PingSEResponse EndPingSE(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/ValidateAccess", ReplyAction="*")]
    System.IAsyncResult BeginValidateAccess(ValidateAccessRequest request, System.AsyncCallback callback, object asyncState);
    
    ValidateAccessResponse EndValidateAccess(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/ValidateAccess2", ReplyAction="*")]
    System.IAsyncResult BeginValidateAccess2(ValidateAccess2Request request, System.AsyncCallback callback, object asyncState);
    
    ValidateAccess2Response EndValidateAccess2(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetCheckedIn", ReplyAction="*")]
    System.IAsyncResult BeginGetCheckedIn(GetCheckedInRequest request, System.AsyncCallback callback, object asyncState);
    
    GetCheckedInResponse EndGetCheckedIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetAttended", ReplyAction="*")]
    System.IAsyncResult BeginGetAttended(GetAttendedRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAttendedResponse EndGetAttended(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/UpdateBadge", ReplyAction="*")]
    System.IAsyncResult BeginUpdateBadge(UpdateBadgeRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateBadgeResponse EndUpdateBadge(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetTime", ReplyAction="*")]
    System.IAsyncResult BeginGetTime(System.AsyncCallback callback, object asyncState);
    
    System.DateTime EndGetTime(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetSessionScans", ReplyAction="*")]
    System.IAsyncResult BeginGetSessionScans(GetSessionScansRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSessionScansResponse EndGetSessionScans(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/LoadDenyScan", ReplyAction="*")]
    System.IAsyncResult BeginLoadDenyScan(LoadDenyScanRequest request, System.AsyncCallback callback, object asyncState);
    
    LoadDenyScanResponse EndLoadDenyScan(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/LoadAppScans", ReplyAction="*")]
    System.IAsyncResult BeginLoadAppScans(LoadAppScansRequest request, System.AsyncCallback callback, object asyncState);
    
    LoadAppScansResponse EndLoadAppScans(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/UpdateScan", ReplyAction="*")]
    System.IAsyncResult BeginUpdateScan(UpdateScanRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateScanResponse EndUpdateScan(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/LoadICaptures", ReplyAction="*")]
    System.IAsyncResult BeginLoadICaptures(LoadICapturesRequest request, System.AsyncCallback callback, object asyncState);
    
    LoadICapturesResponse EndLoadICaptures(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/LoadScans", ReplyAction="*")]
    System.IAsyncResult BeginLoadScans(LoadScansRequest request, System.AsyncCallback callback, object asyncState);
    
    LoadScansResponse EndLoadScans(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/LoadSignedScans", ReplyAction="*")]
    System.IAsyncResult BeginLoadSignedScans(LoadSignedScansRequest request, System.AsyncCallback callback, object asyncState);
    
    LoadSignedScansResponse EndLoadSignedScans(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshSession", ReplyAction="*")]
    System.IAsyncResult BeginRefreshSession(RefreshSessionRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshSessionResponse EndRefreshSession(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshSessions", ReplyAction="*")]
    System.IAsyncResult BeginRefreshSessions(RefreshSessionsRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshSessionsResponse EndRefreshSessions(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetXRegisteredforSession", ReplyAction="*")]
    System.IAsyncResult BeginGetXRegisteredforSession(GetXRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState);
    
    GetXRegisteredforSessionResponse EndGetXRegisteredforSession(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetRegisteredforSession", ReplyAction="*")]
    System.IAsyncResult BeginGetRegisteredforSession(GetRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState);
    
    GetRegisteredforSessionResponse EndGetRegisteredforSession(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshXSessionRegistered", ReplyAction="*")]
    System.IAsyncResult BeginRefreshXSessionRegistered(RefreshXSessionRegisteredRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshXSessionRegisteredResponse EndRefreshXSessionRegistered(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshXRegistered", ReplyAction="*")]
    System.IAsyncResult BeginRefreshXRegistered(RefreshXRegisteredRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshXRegisteredResponse EndRefreshXRegistered(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshXEventRegistered", ReplyAction="*")]
    System.IAsyncResult BeginRefreshXEventRegistered(RefreshXEventRegisteredRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshXEventRegisteredResponse EndRefreshXEventRegistered(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshSyncEventRegistered", ReplyAction="*")]
    System.IAsyncResult BeginRefreshSyncEventRegistered(RefreshSyncEventRegisteredRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshSyncEventRegisteredResponse EndRefreshSyncEventRegistered(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/RefreshRegisteredforSession", ReplyAction="*")]
    System.IAsyncResult BeginRefreshRegisteredforSession(RefreshRegisteredforSessionRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshRegisteredforSessionResponse EndRefreshRegisteredforSession(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetJustRegistered", ReplyAction="*")]
    System.IAsyncResult BeginGetJustRegistered(GetJustRegisteredRequest request, System.AsyncCallback callback, object asyncState);
    
    GetJustRegisteredResponse EndGetJustRegistered(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetJustSessions", ReplyAction="*")]
    System.IAsyncResult BeginGetJustSessions(GetJustSessionsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetJustSessionsResponse EndGetJustSessions(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetSessions", ReplyAction="*")]
    System.IAsyncResult BeginGetSessions(GetSessionsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSessionsResponse EndGetSessions(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetActivationInfo", ReplyAction="*")]
    System.IAsyncResult BeginGetActivationInfo(GetActivationInfoRequest request, System.AsyncCallback callback, object asyncState);
    
    GetActivationInfoResponse EndGetActivationInfo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/wsValidateUser", ReplyAction="*")]
    System.IAsyncResult BeginwsValidateUser(wsValidateUserRequest request, System.AsyncCallback callback, object asyncState);
    
    wsValidateUserResponse EndwsValidateUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/wsListEvents", ReplyAction="*")]
    System.IAsyncResult BeginwsListEvents(wsListEventsRequest request, System.AsyncCallback callback, object asyncState);
    
    wsListEventsResponse EndwsListEvents(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/wsEventsByMasterEvent", ReplyAction="*")]
    System.IAsyncResult BeginwsEventsByMasterEvent(wsEventsByMasterEventRequest request, System.AsyncCallback callback, object asyncState);
    
    wsEventsByMasterEventResponse EndwsEventsByMasterEvent(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/GetAgenda", ReplyAction="*")]
    System.IAsyncResult BeginGetAgenda(GetAgendaRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAgendaResponse EndGetAgenda(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/wsUpdateLocation", ReplyAction="*")]
    System.IAsyncResult BeginwsUpdateLocation(wsUpdateLocationRequest request, System.AsyncCallback callback, object asyncState);
    
    wsUpdateLocationResponse EndwsUpdateLocation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://sessions.example/wsUpdateStatus", ReplyAction="*")]
    System.IAsyncResult BeginwsUpdateStatus(wsUpdateStatusRequest request, System.AsyncCallback callback, object asyncState);
    
    wsUpdateStatusResponse EndwsUpdateStatus(System.IAsyncResult result);
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(ConfigurationName="wsEventsSoap")]
public interface wsEventsSoap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Ping", ReplyAction="*")]
    System.IAsyncResult BeginPing(PingRequest request, System.AsyncCallback callback, object asyncState);
    
    PingResponse EndPing(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RecordChange", ReplyAction="*")]
    System.IAsyncResult BeginRecordChange(RecordChangeRequest request, System.AsyncCallback callback, object asyncState);
    
    RecordChangeResponse EndRecordChange(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendAgenda", ReplyAction="*")]
    System.IAsyncResult BeginSendAgenda(SendAgendaRequest request, System.AsyncCallback callback, object asyncState);
    
    SendAgendaResponse EndSendAgenda(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SendAttendeeEmail", ReplyAction="*")]
    System.IAsyncResult BeginSendAttendeeEmail(SendAttendeeEmailRequest request, System.AsyncCallback callback, object asyncState);
    
    SendAttendeeEmailResponse EndSendAttendeeEmail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RetrieveAlerts", ReplyAction="*")]
    System.IAsyncResult BeginRetrieveAlerts(RetrieveAlertsRequest request, System.AsyncCallback callback, object asyncState);
    
    RetrieveAlertsResponse EndRetrieveAlerts(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetEvents", ReplyAction="*")]
    System.IAsyncResult BeginGetEvents(GetEventsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEventsResponse EndGetEvents(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetAllEvents", ReplyAction="*")]
    System.IAsyncResult BeginGetAllEvents(GetAllEventsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAllEventsResponse EndGetAllEvents(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RetrieveCheckedIn", ReplyAction="*")]
    System.IAsyncResult BeginRetrieveCheckedIn(RetrieveCheckedInRequest request, System.AsyncCallback callback, object asyncState);
    
    RetrieveCheckedInResponse EndRetrieveCheckedIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SearchAttendees", ReplyAction="*")]
    System.IAsyncResult BeginSearchAttendees(SearchAttendeesRequest request, System.AsyncCallback callback, object asyncState);
    
    SearchAttendeesResponse EndSearchAttendees(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/CheckIn", ReplyAction="*")]
    System.IAsyncResult BeginCheckIn(CheckInRequest request, System.AsyncCallback callback, object asyncState);
    
    CheckInResponse EndCheckIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AppCheckIn", ReplyAction="*")]
    System.IAsyncResult BeginAppCheckIn(AppCheckInRequest request, System.AsyncCallback callback, object asyncState);
    
    AppCheckInResponse EndAppCheckIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RetrieveAttendee", ReplyAction="*")]
    System.IAsyncResult BeginRetrieveAttendee(RetrieveAttendeeRequest request, System.AsyncCallback callback, object asyncState);
    
    RetrieveAttendeeResponse EndRetrieveAttendee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PrintAttendee", ReplyAction="*")]
    System.IAsyncResult BeginPrintAttendee(PrintAttendeeRequest request, System.AsyncCallback callback, object asyncState);
    
    PrintAttendeeResponse EndPrintAttendee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RemoveAttendee", ReplyAction="*")]
    System.IAsyncResult BeginRemoveAttendee(RemoveAttendeeRequest request, System.AsyncCallback callback, object asyncState);
    
    RemoveAttendeeResponse EndRemoveAttendee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/MarkPrinted", ReplyAction="*")]
    System.IAsyncResult BeginMarkPrinted(MarkPrintedRequest request, System.AsyncCallback callback, object asyncState);
    
    MarkPrintedResponse EndMarkPrinted(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetLocations", ReplyAction="*")]
    System.IAsyncResult BeginGetLocations(GetLocationsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetLocationsResponse EndGetLocations(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/SyncLocations", ReplyAction="*")]
    System.IAsyncResult BeginSyncLocations(SyncLocationsRequest request, System.AsyncCallback callback, object asyncState);
    
    SyncLocationsResponse EndSyncLocations(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UpdateAvailable", ReplyAction="*")]
    System.IAsyncResult BeginUpdateAvailable(UpdateAvailableRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateAvailableResponse EndUpdateAvailable(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/LastUpdated", ReplyAction="*")]
    System.IAsyncResult BeginLastUpdated(LastUpdatedRequest request, System.AsyncCallback callback, object asyncState);
    
    LastUpdatedResponse EndLastUpdated(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PostBadgeNumbers", ReplyAction="*")]
    System.IAsyncResult BeginPostBadgeNumbers(PostBadgeNumbersRequest request, System.AsyncCallback callback, object asyncState);
    
    PostBadgeNumbersResponse EndPostBadgeNumbers(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/PostAttendee", ReplyAction="*")]
    System.IAsyncResult BeginPostAttendee(PostAttendeeRequest request, System.AsyncCallback callback, object asyncState);
    
    PostAttendeeResponse EndPostAttendee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetEventBySN", ReplyAction="*")]
    System.IAsyncResult BeginGetEventBySN(GetEventBySNRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEventBySNResponse EndGetEventBySN(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetBadgeMaps", ReplyAction="*")]
    System.IAsyncResult BeginGetBadgeMaps(GetBadgeMapsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetBadgeMapsResponse EndGetBadgeMaps(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetEvent", ReplyAction="*")]
    System.IAsyncResult BeginGetEvent(GetEventRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEventResponse EndGetEvent(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetNewStationID", ReplyAction="*")]
    System.IAsyncResult BeginGetNewStationID(GetNewStationIDRequest request, System.AsyncCallback callback, object asyncState);
    
    GetNewStationIDResponse EndGetNewStationID(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetEventStation", ReplyAction="*")]
    System.IAsyncResult BeginGetEventStation(GetEventStationRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEventStationResponse EndGetEventStation(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RefreshEvent", ReplyAction="*")]
    System.IAsyncResult BeginRefreshEvent(RefreshEventRequest request, System.AsyncCallback callback, object asyncState);
    
    RefreshEventResponse EndRefreshEvent(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UploadEvent", ReplyAction="*")]
    System.IAsyncResult BeginUploadEvent(UploadEventRequest request, System.AsyncCallback callback, object asyncState);
    
    UploadEventResponse EndUploadEvent(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UploadEventForce", ReplyAction="*")]
    System.IAsyncResult BeginUploadEventForce(UploadEventForceRequest request, System.AsyncCallback callback, object asyncState);
    
    UploadEventForceResponse EndUploadEventForce(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/RetrieveQueue", ReplyAction="*")]
    System.IAsyncResult BeginRetrieveQueue(RetrieveQueueRequest request, System.AsyncCallback callback, object asyncState);
    
    RetrieveQueueResponse EndRetrieveQueue(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IsCheckedIn", ReplyAction="*")]
    System.IAsyncResult BeginIsCheckedIn(IsCheckedInRequest request, System.AsyncCallback callback, object asyncState);
    
    IsCheckedInResponse EndIsCheckedIn(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/UploadImage", ReplyAction="*")]
    System.IAsyncResult BeginUploadImage(UploadImageRequest request, System.AsyncCallback callback, object asyncState);
    
    UploadImageResponse EndUploadImage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GetImageURL", ReplyAction="*")]
    System.IAsyncResult BeginGetImageURL(GetImageURLRequest request, System.AsyncCallback callback, object asyncState);
    
    GetImageURLResponse EndGetImageURL(System.IAsyncResult result);
}


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://leads.example/", ConfigurationName="wsLRSoap")]
public interface wsLRSoap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetHotel", ReplyAction="*")]
    System.IAsyncResult BeginGetHotel(GetHotelRequest request, System.AsyncCallback callback, object asyncState);
    
    GetHotelResponse EndGetHotel(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/PingLR", ReplyAction="*")]
    System.IAsyncResult BeginPingLR(PingLRRequest request, System.AsyncCallback callback, object asyncState);
    
    PingLRResponse EndPingLR(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetBadge", ReplyAction="*")]
    System.IAsyncResult BeginGetBadge(GetBadgeRequest request, System.AsyncCallback callback, object asyncState);
    
    GetBadgeResponse EndGetBadge(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetConfig", ReplyAction="*")]
    System.IAsyncResult BeginGetConfig(GetConfigRequest request, System.AsyncCallback callback, object asyncState);
    
    GetConfigResponse EndGetConfig(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/PostLeads", ReplyAction="*")]
    System.IAsyncResult BeginPostLeads(PostLeadsRequest request, System.AsyncCallback callback, object asyncState);
    
    PostLeadsResponse EndPostLeads(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetPrinted", ReplyAction="*")]
    System.IAsyncResult BeginGetPrinted(GetPrintedRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPrintedResponse EndGetPrinted(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetTravelInfo", ReplyAction="*")]
    System.IAsyncResult BeginGetTravelInfo(GetTravelInfoRequest request, System.AsyncCallback callback, object asyncState);
    
    GetTravelInfoResponse EndGetTravelInfo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetSharedTravelInfo", ReplyAction="*")]
    System.IAsyncResult BeginGetSharedTravelInfo(GetSharedTravelInfoRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSharedTravelInfoResponse EndGetSharedTravelInfo(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/RetrieveAttendees", ReplyAction="*")]
    System.IAsyncResult BeginRetrieveAttendees(RetrieveAttendeesRequest request, System.AsyncCallback callback, object asyncState);
    
    RetrieveAttendeesResponse EndRetrieveAttendees(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetAllAttendees", ReplyAction="*")]
    System.IAsyncResult BeginGetAllAttendees(GetAllAttendeesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAllAttendeesResponse EndGetAllAttendees(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://leads.example/GetBadgeMapping", ReplyAction="*")]
    System.IAsyncResult BeginGetBadgeMapping(GetBadgeMappingRequest request, System.AsyncCallback callback, object asyncState);
    
    GetBadgeMappingResponse EndGetBadgeMapping(System.IAsyncResult result);
}
