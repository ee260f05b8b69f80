namespace TestAPIApp {
    using System.ServiceModel;
    
    
    /// <summary>
    /// This class defines the ReportService service.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ffa.jaldavik.com/services/v4/", ConfigurationName="TestAPIApp.ReportService")]
    public interface ReportService {
        
        /// <summary>
        /// This operation allows you to create a request to generate a report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/ReportService/CreateReport", ReplyAction="http://ffa.jaldavik.com/services/v4/ReportService/CreateReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/ReportService/CreateReportServiceFaultD" +
            "etailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.CreateReportResponse CreateReport(TestAPIApp.CreateReportRequest request);
        
        /// <summary>
        /// This operation allows you to create a request to generate a report.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/ReportService/CreateReport", ReplyAction="http://ffa.jaldavik.com/services/v4/ReportService/CreateReportResponse")]
        System.IAsyncResult BeginCreateReport(TestAPIApp.CreateReportRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.CreateReportResponse EndCreateReport(System.IAsyncResult result);
        
        /// <summary>
        /// This operation allows you to poll a report that has been generated.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="http://ffa.jaldavik.com/services/v4/ReportService/PollReport", ReplyAction="http://ffa.jaldavik.com/services/v4/ReportService/PollReportResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TestAPIApp.ServiceFaultDetail), Action="http://ffa.jaldavik.com/services/v4/ReportService/PollReportServiceFaultDet" +
            "ailFault", Name="ServiceFaultDetail", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.Core.Services.ServiceFaults")]
        TestAPIApp.PollReportResponse PollReport(TestAPIApp.PollReportRequest request);
        
        /// <summary>
        /// This operation allows you to poll a report that has been generated.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://ffa.jaldavik.com/services/v4/ReportService/PollReport", ReplyAction="http://ffa.jaldavik.com/services/v4/ReportService/PollReportResponse")]
        System.IAsyncResult BeginPollReport(TestAPIApp.PollReportRequest request, System.AsyncCallback callback, object asyncState);
        
        TestAPIApp.PollReportResponse EndPollReport(System.IAsyncResult result);
    }
}
