/*
 * Public request type for GetCertificateInformation. Its body members come from
 * GetCertificateInformationRequestMessageGenerated, and the constructors only forward to it.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    using System.ServiceModel;
    using Vortal.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class GetCertificateInformationRequestMessage : Generated.GetCertificateInformationRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so other code must pass an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected GetCertificateInformationRequestMessage()
        {
        }
        
        public GetCertificateInformationRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetCertificateInformationRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
