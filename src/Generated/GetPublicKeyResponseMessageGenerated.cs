/*
 * Holds the GetPublicKey result: a list of strings named PublicKey and an Error string, both body
 * members. It has the same shape as the GetPrivateKey reply but is a separate type. The class sets
 * no relation between an empty list and the error.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GetPublicKey's response message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GetPublicKeyResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. Each element is one string.
        /// </summary>
        private CustomListDataContract<string> _publicKey;
        
        private string _error;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns or sets the CustomListDataContract<string> value
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<string> PublicKey
        {
            get
            {
                return _publicKey;
            }
            set
            {
                _publicKey = value;
            }
        }
        
        /// <summary>
        /// Returns or sets the System.String value
        /// </summary>
        [MessageBodyMember()]
        public string Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;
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
