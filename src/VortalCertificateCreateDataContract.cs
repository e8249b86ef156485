using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Generated;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>Certificate create operation body.</summary>
    [DataContract(Name = "VortalCertificateCreate", Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateCreateDataContract : VortalCertificateCreateDataContractGenerated
    {
    }
}
