namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Describes a List of insert, update and/or delete operations over Logging
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public partial class LoggingCUDListDataContract : CUDListDataContract<LoggingCreateDataContract, LoggingUpdateDataContract>
    {
    }
}
