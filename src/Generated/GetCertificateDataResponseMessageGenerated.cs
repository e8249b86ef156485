/*
 * Holds the GetCertificateData result as two body members: a list of byte arrays named
 * CertificateData and an Error string. Because the result is a list, one reply can carry several
 * certificates. Nothing here links an empty or null list to the presence of an error.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GetCertificateData's response message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GetCertificateDataResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Each element is one raw byte array. The list itself stays null until it is assigned.
        /// </summary>
        private CustomListDataContract<byte[]> _certificateData;
        
        /// <summary>
        /// Null until set. It is not cleared or filled based on CertificateData.
        /// </summary>
        private string _error;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns or sets the CustomListDataContract<byte[]> value
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<byte[]> CertificateData
        {
            get
            {
                return _certificateData;
            }
            set
            {
                _certificateData = value;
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
