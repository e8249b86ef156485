/*
 * Holds the outcome of GenerateCertificate as a Generated flag and an Error string. It has the
 * same two body members as the GenerateCertificateFromRequest response but is a separate type. No
 * constructor is declared, so it is created with a parameterless new.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GenerateCertificate's response message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GenerateCertificateResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// False until set, so an untouched response reports that no certificate was generated.
        /// </summary>
        private bool _generated;
        
        /// <summary>
        /// Null until set. This class does not tie its value to the flag.
        /// </summary>
        private string _error;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember()]
        public bool Generated
        {
            get
            {
                return _generated;
            }
            set
            {
                _generated = value;
            }
        }
        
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
