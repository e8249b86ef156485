/*
 * Holds the body of a GenerateCertificate call: company name, organization, document UID and
 * reference, document type, country code and PPI. All seven are MessageBodyMember properties over
 * private fields that store and return values unchanged, with no validation here. Caller context
 * reaches the RequestMessageDataContract base through the constructors, as in the other request
 * wrappers.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GenerateCertificate's request message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GenerateCertificateRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private string _companyName;
        
        private string _organization;
        
        private string _documentUID;
        
        private string _documentReference;
        
        /// <summary>
        /// Unlike the lookup requests, the document type here is not nullable. An unset value is
        /// therefore sent as the type's default rather than as null.
        /// </summary>
        private DocumentTypeDataContract _documentType;
        
        private string _countryCode;
        
        private string _pPI;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected: derived request types chain to it, but other code must supply caller or
        /// request info.
        /// </summary>
        protected GenerateCertificateRequestMessageGenerated()
        {
        }
        
        public GenerateCertificateRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GenerateCertificateRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Body element names follow the property names, so renaming any of these changes the
        /// contract seen by the other side.
        /// </summary>
        [MessageBodyMember()]
        public string CompanyName
        {
            get
            {
                return _companyName;
            }
            set
            {
                _companyName = value;
            }
        }
        
        [MessageBodyMember()]
        public string Organization
        {
            get
            {
                return _organization;
            }
            set
            {
                _organization = value;
            }
        }
        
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
        
        [MessageBodyMember()]
        public string DocumentReference
        {
            get
            {
                return _documentReference;
            }
            set
            {
                _documentReference = value;
            }
        }
        
        [MessageBodyMember()]
        public DocumentTypeDataContract DocumentType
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
        
        [MessageBodyMember()]
        public string CountryCode
        {
            get
            {
                return _countryCode;
            }
            set
            {
                _countryCode = value;
            }
        }
        
        /// <summary>
        /// The element is named PPI exactly, matching the property's casing, not the field's.
        /// </summary>
        [MessageBodyMember()]
        public string PPI
        {
            get
            {
                return _pPI;
            }
            set
            {
                _pPI = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so this value is not a body part of the message.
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
