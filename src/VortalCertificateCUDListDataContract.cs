using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>Data contract for the Certificate list containing entry-CUD messages.</summary>
    [DataContract(Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateCUDListDataContract : CUDListDataContract<VortalCertificateCreateDataContract, VortalCertificateUpdateDataContract>
    {
    }
}
