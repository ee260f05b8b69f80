namespace TestAPIApp {
    using System.ServiceModel;
    
    
    /// <summary>
    /// This class defines the OrganizationService service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [ServiceContractAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", ConfigurationName="TestAPIApp.OrganizationService")]
    public interface OrganizationService {
        
        /// <summary>
        /// This operation allows you to get a list of Agencies in the FFA system.
        /// </summary>
        [OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetAgencyList", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetAgencyListResponse" +
            "")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetAgencyListServiceFaultDetail" +
            "Fault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetAgencyListResponse GetAgencyList(TestAPIApp.GetAgencyListRequest request);
        
        /// <summary>
        /// This operation allows you to get a list of Agencies in the FFA system.
        /// </summary>
        [OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetAgencyList", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetAgencyListResponse" +
            "")]
        System.IAsyncResult BeginGetAgencyList(TestAPIApp.GetAgencyListRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetAgencyListResponse EndGetAgencyList(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get a list of Clients in the FFA system who are part
        /// of a given Agency.
        /// </summary>
        [OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetClientListByAgencyId", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetClientListByAgen" +
            "cyIdResponse")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetClientListByAgencyIdService" +
            "FaultDetailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetClientListByAgencyIdResponse GetClientListByAgencyId(TestAPIApp.GetClientListByAgencyIdRequest request);
        
        /// <summary>
        /// This operation allows you to get a list of Clients in the FFA system who are part
        /// of a given Agency.
        /// </summary>
        [OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetClientListByAgencyId", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetClientListByAgen" +
            "cyIdResponse")]
        System.IAsyncResult BeginGetClientListByAgencyId(TestAPIApp.GetClientListByAgencyIdRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetClientListByAgencyIdResponse EndGetClientListByAgencyId(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get a list of Publishers in the FFA system.
        /// </summary>
        [OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetPublisherList", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetPublisherListResponse" +
            "")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetPublisherListServiceFaultDetail" +
            "Fault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetPublisherListResponse GetPublisherList(TestAPIApp.GetPublisherListRequest request);
        
        /// <summary>
        /// This operation allows you to get a list of Publishers in the FFA system.
        /// </summary>
        [OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetPublisherList", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetPublisherListResponse" +
            "")]
        System.IAsyncResult BeginGetPublisherList(TestAPIApp.GetPublisherListRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetPublisherListResponse EndGetPublisherList(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get a list of Sites in the FFA system.
        /// </summary>
        [OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetSiteListByPublisherId", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetSiteListByPublisherIdR" +
            "esponse")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetSiteListByPublisherIdServiceFault" +
            "DetailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetSiteListByPublisherIdResponse GetSiteListByPublisherId(TestAPIApp.GetSiteListByPublisherIdRequest request);
        
        /// <summary>
        /// This operation allows you to get a list of Sites in the FFA system.
        /// </summary>
        [OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/OrganizationService/GetSiteListByPublisherId", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/GetSiteListByPublisherIdR" +
            "esponse")]
        System.IAsyncResult BeginGetSiteListByPublisherId(TestAPIApp.GetSiteListByPublisherIdRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetSiteListByPublisherIdResponse EndGetSiteListByPublisherId(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to create a Site in the FFA system, processing each Site
        /// independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSites", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSitesResponse" +
            "")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSitesServiceFaultBatch" +
            "DetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        [FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSitesServiceFaultDetailF" +
            "ault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.CreateSitesResponse CreateSites(TestAPIApp.CreateSitesRequest request);
        
        /// <summary>
        /// This operation allows you to create a Site in the FFA system, processing each Site
        /// independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSites", ReplyAction="http://ffa.jaldavik.com/services/v4/OrganizationService/CreateSitesResponse" +
            "")]
        System.IAsyncResult BeginCreateSites(TestAPIApp.CreateSitesRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.CreateSitesResponse EndCreateSites(System.IAsyncResult result);
    }
}
