/*
 * Holds the selection criteria for GetCertificateData: an Id, a user code, a document UID and a
 * document type. The Id and document type are nullable and the strings are references, so every
 * criterion can be left unset. This class requires none of them and does not check which
 * combination is filled. Values go straight from setter to field and back.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GetCertificateData's request message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GetCertificateDataRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so null (no id given) stays distinct from an id of 0.
        /// </summary>
        private System.Nullable<long> _id;
        
        private string _userCode;
        
        private string _documentUID;
        
        /// <summary>
        /// Nullable, unlike in the GenerateCertificate request, so the type can be left out as a
        /// criterion instead of falling back to a default.
        /// </summary>
        private System.Nullable<DocumentTypeDataContract> _documentType;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside the hierarchy the message must be built from caller or request
        /// info.
        /// </summary>
        protected GetCertificateDataRequestMessageGenerated()
        {
        }
        
        public GetCertificateDataRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GetCertificateDataRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Returns or sets the long value
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<long> Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the System.String value
        /// </summary>
        [MessageBodyMember()]
        public string UserCode
        {
            get
            {
                return _userCode;
            }
            set
            {
                _userCode = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the System.String value
        /// </summary>
        [MessageBodyMember()]
        public string DocumentUID
        {
            get
            {
                return _documentUID;
            }
            set
            {
                _documentUID = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the DocumentTypeDataContract value
        /// </summary>
        [MessageBodyMember()]
        public System.Nullable<DocumentTypeDataContract> DocumentType
        {
            get
            {
                return _documentType;
            }
            set
            {
                _documentType = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the System.Runtime.Serialization.ExtensionDataObject value
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return _extensionDataField;
            }
            set
            {
                _extensionDataField = value;
            }
        }
    }
}
