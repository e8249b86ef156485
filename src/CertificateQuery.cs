/*
 * Declares the named request, response and query-parameter types for the certificate query
 * operation. Each type only inherits its generated base and adds a wire name and namespace where
 * its DataContract attribute sets one. The request forwards its constructors to the generated
 * base, so callers build it from a request caller or from request info.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;
using AlneDex.Services.EldeDex.Contracts.Eldedex.Generated;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>Query parameters body.</summary>
    [DataContract(Name = "VortalCertificateQueryQueryParameters", Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateQueryQueryParametersDataContract : VortalCertificateQueryQueryParametersDataContractGenerated
    {
    }
    
    /// <summary>Query operation query parameters.</summary>
    [MessageContract()]
    public class VortalCertificateQueryRequestMessage : VortalCertificateQueryRequestMessageGenerated
    {

        /// <summary>
        /// Kept protected, like the base constructor it calls.
        /// </summary>
        protected VortalCertificateQueryRequestMessage(): base()
        {

        }
        public VortalCertificateQueryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {

        }
        public VortalCertificateQueryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {

        }
    }
    
    /// <summary>Query operation paginated results.</summary>
    [MessageContract()]
    public class VortalCertificateQueryResponseMessage : VortalCertificateQueryResponseMessageGenerated
    {
    }
}
