namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    using System;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Describes a LoggingCreate data contract
    /// </summary>
    [Serializable()]
    [DataContract(Name="LoggingCreate", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public partial class LoggingCreateDataContract : Generated.LoggingCreateDataContractGenerated
    {
    }
}
