namespace TestAPIApp {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the status of a Report.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportStatus", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.FFA.Services")]
    public enum ReportStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Running = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = 3,
    }
}

namespace TestAPIApp {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the values of a field that can be searched when using GetCampaignListByClientId
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SearchCriteriaField", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.FFA.Services.DataTransferObjects")]
    public enum SearchCriteriaField : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Name = 0,
    }
}

namespace TestAPIApp {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Represents the tracking type a SiteScheduleItemCreative (ImpressionType).
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TrackingType", Namespace="http://schemas.datacontract.org/2004/07/WelriTia.FFA")]
    public enum TrackingType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unknown = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Impression = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClickOnly = 2,
    }
}
