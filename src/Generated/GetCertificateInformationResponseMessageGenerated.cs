/*
 * Holds the GetCertificateInformation result: a list of VortalCertificateDataContract entries and
 * an Error string, both sent as body members. GetCertificateData returns raw bytes, but this reply
 * carries structured certificate entries. The class sets no relation between the list and the
 * error.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GetCertificateInformation's response message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GetCertificateInformationResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned. An assigned list may hold any number of entries, including none.
        /// </summary>
        private CustomListDataContract<VortalCertificateDataContract> _certificateInformation;
        
        /// <summary>
        /// Null until set, whatever the list holds.
        /// </summary>
        private string _error;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns or sets the CustomListDataContract<VortalCertificateDataContract> value
        /// </summary>
        [MessageBodyMember()]
        public CustomListDataContract<VortalCertificateDataContract> CertificateInformation
        {
            get
            {
                return _certificateInformation;
            }
            set
            {
                _certificateInformation = value;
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
