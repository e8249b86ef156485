/*
 * Holds the body of a GenerateCertificateFromRequest call: the user's display name and code, the
 * certificate request text, its identifier and an automatic flag. Each value is a
 * MessageBodyMember property over a private field with no checks or conversion, so nulls and empty
 * strings pass through as given. The constructors hand an IRequestCaller or RequestMessageInfo to
 * RequestMessageDataContract, and this class keeps none of that itself.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GenerateCertificateFromRequest's request message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GenerateCertificateFromRequestRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        private string _userDisplayName;
        
        private string _userCode;
        
        private string _certificateRequest;
        
        private string _certificateRequestIdentifier;
        
        /// <summary>
        /// A bool cannot be null, so a message whose flag was never set carries false.
        /// </summary>
        private bool _isAutomatic;
        
        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization of the object.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside the hierarchy a message can only be made with caller or request
        /// info.
        /// </summary>
        protected GenerateCertificateFromRequestRequestMessageGenerated()
        {
        }
        
        public GenerateCertificateFromRequestRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public GenerateCertificateFromRequestRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Each body element is named after its property, and with no Order set, body members are
        /// laid out alphabetically by name. Renaming a property therefore changes both the element
        /// name and its position on the wire.
        /// </summary>
        [MessageBodyMember()]
        public string UserDisplayName
        {
            get
            {
                return _userDisplayName;
            }
            set
            {
                _userDisplayName = value;
            }
        }
        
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
        
        [MessageBodyMember()]
        public string CertificateRequest
        {
            get
            {
                return _certificateRequest;
            }
            set
            {
                _certificateRequest = value;
            }
        }
        
        [MessageBodyMember()]
        public string CertificateRequestIdentifier
        {
            get
            {
                return _certificateRequestIdentifier;
            }
            set
            {
                _certificateRequestIdentifier = value;
            }
        }
        
        [MessageBodyMember()]
        public bool IsAutomatic
        {
            get
            {
                return _isAutomatic;
            }
            set
            {
                _isAutomatic = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written as a body part of the message.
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
