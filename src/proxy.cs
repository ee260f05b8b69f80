namespace TestAPIApp {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocationDto", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.FFA.Services.DataTransferObjects")]
    public partial class LocationDto : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int FormatHeightField;
        
        private string FormatNameField;
        
        private int FormatWidthField;
        
        private string NameField;
        
        private System.Guid SiteIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormatHeight {
            get {
                return this.FormatHeightField;
            }
            set {
                this.FormatHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormatName {
            get {
                return this.FormatNameField;
            }
            set {
                this.FormatNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int FormatWidth {
            get {
                return this.FormatWidthField;
            }
            set {
                this.FormatWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid SiteId {
            get {
                return this.SiteIdField;
            }
            set {
                this.SiteIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DateFilter", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services")]
    public partial class DateFilter : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Date EndDateField;
        
        private Date StartDateField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Date EndDate {
            get {
                return this.EndDateField;
            }
            set {
                this.EndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Date StartDate {
            get {
                return this.StartDateField;
            }
            set {
                this.StartDateField = value;
            }
        }
    }
}
namespace TestAPIApp {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgencyListRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetAgencyListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        public GetAgencyListRequest() {
        }
        
        public GetAgencyListRequest(System.Guid DevToken, Paging Paging) {
            this.DevToken = DevToken;
            this.Paging = Paging;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAgencyListResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetAgencyListResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public PagingInfo PagingInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public AgencyDto[] Agencies;
        
        public GetAgencyListResponse() {
        }
        
        public GetAgencyListResponse(BatchError[] BatchErrors, Error[] Errors, PagingInfo PagingInfo, int QuotaUsed, AgencyDto[] Agencies) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.PagingInfo = PagingInfo;
            this.QuotaUsed = QuotaUsed;
            this.Agencies = Agencies;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientListByAgencyIdRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetClientListByAgencyIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid AgencyId;
        
        public GetClientListByAgencyIdRequest() {
        }
        
        public GetClientListByAgencyIdRequest(System.Guid DevToken, Paging Paging, System.Guid AgencyId) {
            this.DevToken = DevToken;
            this.Paging = Paging;
            this.AgencyId = AgencyId;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetClientListByAgencyIdResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetClientListByAgencyIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public PagingInfo PagingInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public ClientDto[] Clients;
        
        public GetClientListByAgencyIdResponse() {
        }
        
        public GetClientListByAgencyIdResponse(BatchError[] BatchErrors, Error[] Errors, PagingInfo PagingInfo, int QuotaUsed, ClientDto[] Clients) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.PagingInfo = PagingInfo;
            this.QuotaUsed = QuotaUsed;
            this.Clients = Clients;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublisherListRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetPublisherListRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public FilterCriteria Filter;
        
        public GetPublisherListRequest() {
        }
        
        public GetPublisherListRequest(System.Guid DevToken, Paging Paging, FilterCriteria Filter) {
            this.DevToken = DevToken;
            this.Paging = Paging;
            this.Filter = Filter;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPublisherListResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetPublisherListResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public PagingInfo PagingInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public PublisherDto[] Publishers;
        
        public GetPublisherListResponse() {
        }
        
        public GetPublisherListResponse(BatchError[] BatchErrors, Error[] Errors, PagingInfo PagingInfo, int QuotaUsed, PublisherDto[] Publishers) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.PagingInfo = PagingInfo;
            this.QuotaUsed = QuotaUsed;
            this.Publishers = Publishers;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteListByPublisherIdRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetSiteListByPublisherIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid PublisherId;
        
        public GetSiteListByPublisherIdRequest() {
        }
        
        public GetSiteListByPublisherIdRequest(System.Guid DevToken, Paging Paging, System.Guid PublisherId) {
            this.DevToken = DevToken;
            this.Paging = Paging;
            this.PublisherId = PublisherId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSiteListByPublisherIdResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetSiteListByPublisherIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public PagingInfo PagingInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public SiteDto[] Sites;
        
        public GetSiteListByPublisherIdResponse() {
        }
        
        public GetSiteListByPublisherIdResponse(BatchError[] BatchErrors, Error[] Errors, PagingInfo PagingInfo, int QuotaUsed, SiteDto[] Sites) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.PagingInfo = PagingInfo;
            this.QuotaUsed = QuotaUsed;
            this.Sites = Sites;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSitesRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class CreateSitesRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid PublisherId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=1)]
        public SiteDto[] Sites;
        
        public CreateSitesRequest() {
        }
        
        public CreateSitesRequest(System.Guid DevToken, System.Guid PublisherId, SiteDto[] Sites) {
            this.DevToken = DevToken;
            this.PublisherId = PublisherId;
            this.Sites = Sites;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateSitesResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class CreateSitesResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid[] SiteIds;
        
        public CreateSitesResponse() {
        }
        
        public CreateSitesResponse(BatchError[] BatchErrors, Error[] Errors, int QuotaUsed, System.Guid[] SiteIds) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.QuotaUsed = QuotaUsed;
            this.SiteIds = SiteIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class OrganizationServiceClient : System.ServiceModel.ClientBase<OrganizationService>, OrganizationService {
        
        public OrganizationServiceClient() : 
                base(Common.GetBinding(), Common.GetEndpointAddress("OrganizationService")) {
        }
        
        public OrganizationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public TestAPIApp.GetAgencyListResponse GetAgencyList(TestAPIApp.GetAgencyListRequest request) {
            return base.Channel.GetAgencyList(request);
        }
        
        public System.IAsyncResult BeginGetAgencyList(TestAPIApp.GetAgencyListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAgencyList(request, callback, asyncState);
        }
        
        public TestAPIApp.GetAgencyListResponse EndGetAgencyList(System.IAsyncResult result) {
            return base.Channel.EndGetAgencyList(result);
        }
        
        public TestAPIApp.GetClientListByAgencyIdResponse GetClientListByAgencyId(TestAPIApp.GetClientListByAgencyIdRequest request) {
            return base.Channel.GetClientListByAgencyId(request);
        }
        
        public System.IAsyncResult BeginGetClientListByAgencyId(TestAPIApp.GetClientListByAgencyIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetClientListByAgencyId(request, callback, asyncState);
        }
        
        public TestAPIApp.GetClientListByAgencyIdResponse EndGetClientListByAgencyId(System.IAsyncResult result) {
            return base.Channel.EndGetClientListByAgencyId(result);
        }

        public TestAPIApp.GetPublisherListResponse GetPublisherList(TestAPIApp.GetPublisherListRequest request) {
            return base.Channel.GetPublisherList(request);
        }
        
        public System.IAsyncResult BeginGetPublisherList(TestAPIApp.GetPublisherListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPublisherList(request, callback, asyncState);
        }
        
        public TestAPIApp.GetPublisherListResponse EndGetPublisherList(System.IAsyncResult result) {
            return base.Channel.EndGetPublisherList(result);
        }
        
        public TestAPIApp.GetSiteListByPublisherIdResponse GetSiteListByPublisherId(TestAPIApp.GetSiteListByPublisherIdRequest request) {
            return base.Channel.GetSiteListByPublisherId(request);
        }
        
        public System.IAsyncResult BeginGetSiteListByPublisherId(TestAPIApp.GetSiteListByPublisherIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetSiteListByPublisherId(request, callback, asyncState);
        }

        public TestAPIApp.GetSiteListByPublisherIdResponse EndGetSiteListByPublisherId(System.IAsyncResult result) {
            return base.Channel.EndGetSiteListByPublisherId(result);
        }

        public TestAPIApp.CreateSitesResponse CreateSites(TestAPIApp.CreateSitesRequest request) {
            return base.Channel.CreateSites(request);
        }
        
        public System.IAsyncResult BeginCreateSites(TestAPIApp.CreateSitesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateSites(request, callback, asyncState);
        }

        public TestAPIApp.CreateSitesResponse EndCreateSites(System.IAsyncResult result) {
            return base.Channel.EndCreateSites(result);
        }
    }
}
namespace TestAPIApp {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCampaignsRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class CreateCampaignsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public CampaignDto[] Campaigns;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=1)]
        public System.Guid ClientId;
        
        public CreateCampaignsRequest() {
        }
        
        public CreateCampaignsRequest(System.Guid DevToken, CampaignDto[] Campaigns, System.Guid ClientId) {
            this.DevToken = DevToken;
            this.Campaigns = Campaigns;
            this.ClientId = ClientId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateCampaignsResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class CreateCampaignsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid[] CampaignIds;
        
        public CreateCampaignsResponse() {
        }
        
        public CreateCampaignsResponse(BatchError[] BatchErrors, Error[] Errors, int QuotaUsed, System.Guid[] CampaignIds) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.QuotaUsed = QuotaUsed;
            this.CampaignIds = CampaignIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCampaignsRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class UpdateCampaignsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public CampaignDto[] Campaigns;
        
        public UpdateCampaignsRequest() {
        }
        
        public UpdateCampaignsRequest(System.Guid DevToken, CampaignDto[] Campaigns) {
            this.DevToken = DevToken;
            this.Campaigns = Campaigns;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateCampaignsResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class UpdateCampaignsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        public UpdateCampaignsResponse() {
        }
        
        public UpdateCampaignsResponse(BatchError[] BatchErrors, Error[] Errors, int QuotaUsed) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.QuotaUsed = QuotaUsed;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCampaignsByIdsRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetCampaignsByIdsRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid[] CampaignIds;
        
        public GetCampaignsByIdsRequest() {
        }
        
        public GetCampaignsByIdsRequest(System.Guid DevToken, System.Guid[] CampaignIds) {
            this.DevToken = DevToken;
            this.CampaignIds = CampaignIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCampaignsByIdsResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetCampaignsByIdsResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public CampaignDto[] Campaigns;
        
        public GetCampaignsByIdsResponse() {
        }
        
        public GetCampaignsByIdsResponse(BatchError[] BatchErrors, Error[] Errors, int QuotaUsed, CampaignDto[] Campaigns) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.QuotaUsed = QuotaUsed;
            this.Campaigns = Campaigns;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCampaignListByClientIdRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetCampaignListByClientIdRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid ClientId;
        
        public GetCampaignListByClientIdRequest() {
        }
        
        public GetCampaignListByClientIdRequest(System.Guid DevToken, Paging Paging, System.Guid ClientId) {
            this.DevToken = DevToken;
            this.Paging = Paging;
            this.ClientId = ClientId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCampaignListByClientIdResponse", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetCampaignListByClientIdResponse {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public BatchError[] BatchErrors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Error[] Errors;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public PagingInfo PagingInfo;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public int QuotaUsed;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public CampaignDto[] Campaigns;
        
        public GetCampaignListByClientIdResponse() {
        }
        
        public GetCampaignListByClientIdResponse(BatchError[] BatchErrors, Error[] Errors, PagingInfo PagingInfo, int QuotaUsed, CampaignDto[] Campaigns) {
            this.BatchErrors = BatchErrors;
            this.Errors = Errors;
            this.PagingInfo = PagingInfo;
            this.QuotaUsed = QuotaUsed;
            this.Campaigns = Campaigns;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMediaScheduleRequest", WrapperNamespace="http://ffa.jaldavik.com/services/v4/", IsWrapped=true)]
    public partial class GetMediaScheduleRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public System.Guid DevToken;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://ffa.jaldavik.com/services/v4/")]
        public Paging Paging;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", Order=0)]
        public System.Guid CampaignId;
        
        public GetMediaScheduleRequest() {
        }
        
        public GetMediaScheduleRequest(System.Guid DevToken, Paging Paging, System.Guid CampaignId) {
            this.DevToken = DevToken;
            this.Paging = Paging;
            this.CampaignId = CampaignId;
        }
    }
}
