using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Generated;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>Certificate update operation body.</summary>
    [DataContract(Name = "VortalCertificateUpdate", Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateUpdateDataContract : VortalCertificateUpdateDataContractGenerated
    {
    }
}
