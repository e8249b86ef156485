/*
 * Wraps a query-parameters contract as the body of a message contract and passes caller or request
 * information to the RequestMessageDataContract base through its public constructors.
 * QueryParameters is the only body member declared here, so a request built without setting it
 * leaves that member null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    /// <summary>Query operation query parameters generated.</summary>
    [MessageContract()]
    public class VortalCertificateQueryRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Typed as the named subclass rather than its generated base, so the body uses that
        /// subclass's DataContract name and namespace.
        /// </summary>
        private AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryQueryParametersDataContract _queryParameters;

        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

    
        /// <summary>
        /// Empty constructor, used for serialization...
        /// </summary>
        protected VortalCertificateQueryRequestMessageGenerated()
        {

        }    
        ///<summary>
        ///Message constructor.
        ///</summary>
        public VortalCertificateQueryRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {

        }
        ///<summary>
        ///Message constructor.
        ///</summary>
        public VortalCertificateQueryRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {

        }
        /// <summary>Gets or sets the QueryParameters field.</summary>
        [MessageBodyMember]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryQueryParametersDataContract QueryParameters
        {
            get { return _queryParameters; }
            set { _queryParameters = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
