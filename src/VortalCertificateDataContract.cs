using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Generated;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>Certificate data body.</summary>
    [DataContract(Name = "VortalCertificate", Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateDataContract : VortalCertificateDataContractGenerated
    {
    }
}
