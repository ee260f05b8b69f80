namespace TestAPIApp {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Represents the buying model of a SiteScheduleItem (BuyRate).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BuyType", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Campaign")]
    public enum BuyType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPM = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPC = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bonus = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CPA = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Fixed = 7,
    }
}

namespace TestAPIApp {
    using TestAPIApp;
    
    
    /// <summary>
    /// This class defines the CampaignService service. 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", ConfigurationName="TestAPIApp.CampaignService")]
    public interface CampaignService {
        
        /// <summary>
        /// This operation allows you to create a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviourin the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaigns", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaignsRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaignsServiceFaultD" +
            "etailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaignsServiceFaultBa" +
            "tchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.CreateCampaignsResponse CreateCampaigns(TestAPIApp.CreateCampaignsRequest request);
        
        /// <summary>
        /// This operation allows you to create a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviourin the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaigns", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/CreateCampaignsRespons" +
            "e")]
        System.IAsyncResult BeginCreateCampaigns(TestAPIApp.CreateCampaignsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.CreateCampaignsResponse EndCreateCampaigns(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to update a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaigns", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaignsRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaignsServiceFaultBa" +
            "tchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaignsServiceFaultD" +
            "etailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.UpdateCampaignsResponse UpdateCampaigns(TestAPIApp.UpdateCampaignsRequest request);
        
        /// <summary>
        /// This operation allows you to update a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaigns", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateCampaignsRespons" +
            "e")]
        System.IAsyncResult BeginUpdateCampaigns(TestAPIApp.UpdateCampaignsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.UpdateCampaignsResponse EndUpdateCampaigns(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignsByIds", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignsByIdsResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignsByIdsServiceFau" +
            "ltBatchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetCampaignsByIdsResponse GetCampaignsByIds(TestAPIApp.GetCampaignsByIdsRequest request);
        
        /// <summary>
        /// This operation allows you to get a Campaign in the FFA system, processing each
        /// Campaign independently (see also Batch Behaviour in the Web Services User Guide for more information).
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignsByIds", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignsByIdsResponse" +
            "")]
        System.IAsyncResult BeginGetCampaignsByIds(TestAPIApp.GetCampaignsByIdsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetCampaignsByIdsResponse EndGetCampaignsByIds(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get a list of Campaigns for a client in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignListByClientId", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignListByClientId" +
            "Response")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignListByClientIdService" +
            "FaultDetailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetCampaignListByClientIdResponse GetCampaignListByClientId(TestAPIApp.GetCampaignListByClientIdRequest request);
        
        /// <summary>
        /// This operation allows you to get a list of Campaigns for a client in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignListByClientId", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetCampaignListByClientId" +
            "Response")]
        System.IAsyncResult BeginGetCampaignListByClientId(TestAPIApp.GetCampaignListByClientIdRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetCampaignListByClientIdResponse EndGetCampaignListByClientId(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to get the ScheduleItems in a media schedule for a given
        /// campaign in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetMediaSchedule", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetMediaScheduleResponse" +
            "")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetMediaScheduleServiceFault" +
            "DetailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.GetMediaScheduleResponse GetMediaSchedule(TestAPIApp.GetMediaScheduleRequest request);
        
        /// <summary>
        /// This operation allows you to get the ScheduleItems in a media schedule for a given
        /// campaign in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/GetMediaSchedule", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/GetMediaScheduleResponse" +
            "")]
        System.IAsyncResult BeginGetMediaSchedule(TestAPIApp.GetMediaScheduleRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.GetMediaScheduleResponse EndGetMediaSchedule(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to create ScheduleItems on a given campaign in the FFA
        /// system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItemsRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItemsServiceFault" +
            "DetailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItemsServiceFault" +
            "BatchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.CreateScheduleItemsResponse CreateScheduleItems(TestAPIApp.CreateScheduleItemsRequest request);
        
        /// <summary>
        /// This operation allows you to create ScheduleItems on a given campaign in the FFA
        /// system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/CreateScheduleItemsRespo" +
            "nse")]
        System.IAsyncResult BeginCreateScheduleItems(TestAPIApp.CreateScheduleItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.CreateScheduleItemsResponse EndCreateScheduleItems(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to update ScheduleItems on a given campaign in the FFA
        /// system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItemsRespons" +
            "e")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItemsServiceFaultD" +
            "etailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItemsServiceFaultB" +
            "atchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.UpdateScheduleItemsResponse UpdateScheduleItems(TestAPIApp.UpdateScheduleItemsRequest request);
        
        /// <summary>
        /// This operation allows you to update ScheduleItems on a given campaign in the FFA
        /// system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/UpdateScheduleItemsRespons" +
            "e")]
        System.IAsyncResult BeginUpdateScheduleItems(TestAPIApp.UpdateScheduleItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.UpdateScheduleItemsResponse EndUpdateScheduleItems(System.IAsyncResult result);
        
        /// <summary>
        /// This operation enables you to remove a ScheduleItems for a given campaign along with
        /// additional components in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/CampaignService/RemoveScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/RemoveScheduleItemsR" +
            "esponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultBatchDetail), Action="http://ffa.jaldavik.com/services/v4/CampaignService/RemoveScheduleItemsService" +
            "FaultBatchDetailFault", Name="ServiceFaultBatchDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.RemoveScheduleItemsResponse RemoveScheduleItems(TestAPIApp.RemoveScheduleItemsRequest request);
        
        /// <summary>
        /// This operation enables you to remove a ScheduleItems for a given campaign along with
        /// additional components in the FFA system.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/CampaignService/RemoveScheduleItems", ReplyAction="http://ffa.jaldavik.com/services/v4/CampaignService/RemoveScheduleItemsR" +
            "esponse")]
        System.IAsyncResult BeginRemoveScheduleItems(TestAPIApp.RemoveScheduleItemsRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.RemoveScheduleItemsResponse EndRemoveScheduleItems(System.IAsyncResult result);
    }
}
