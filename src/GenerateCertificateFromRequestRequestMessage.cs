/*
 * Public request type for GenerateCertificateFromRequest. Every body member comes from
 * GenerateCertificateFromRequestRequestMessageGenerated, and the constructors only forward the
 * caller or request info to it.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    using System.ServiceModel;
    using Vortal.CommonLibrary.SOA;
    
    
    [MessageContract()]
    public partial class GenerateCertificateFromRequestRequestMessage : Generated.GenerateCertificateFromRequestRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so code outside the class hierarchy must build the message from an
        /// IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected GenerateCertificateFromRequestRequestMessage()
        {
        }
        
        public GenerateCertificateFromRequestRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GenerateCertificateFromRequestRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
