/*
 * Holds the outcome of GenerateCertificateFromRequest as two body members, a Generated flag and an
 * Error string, plus extension data. No constructor is declared, so the type is created with a
 * plain new and no arguments.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// GenerateCertificateFromRequest's response message wrapper
    /// </summary>
    [MessageContract()]
    public partial class GenerateCertificateFromRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response whose flag was never set reads as not generated.
        /// </summary>
        private bool _generated;
        
        /// <summary>
        /// Independent of the flag. Nothing here stops Generated being true while an Error is also
        /// set, or both being empty.
        /// </summary>
        private string _error;
        
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Returns or sets the System.Boolean value
        /// </summary>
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
