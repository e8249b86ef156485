/*
 * Describes one log entry to create: who acted (user code and display name), which document
 * (reference, UID and optional type), the action type, a description, a timestamp and an Id.
 * Unlike the message wrappers, this is a data contract: each property carries DataMember and the
 * fields do not, so the serializer reads and writes through the properties. ActionTypeLogging,
 * LoggingDateTime and Id are marked required, so incoming data missing any of them fails to
 * deserialize, while the other six may be absent. LoggingCreateDataContract derives from this
 * class and sets the contract name.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Vortal.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Describes a LoggingCreate data contract
    /// </summary>
    [Serializable()]
    [DataContract(Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public partial class LoggingCreateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        
        private string _userCode;
        
        private string _userDisplayName;
        
        private string _documentReference;
        
        private string _documentUID;
        
        /// <summary>
        /// Nullable, so a log entry need not name a document type.
        /// </summary>
        private System.Nullable<DocumentTypeDataContract> _documentType;
        
        /// <summary>
        /// Required. Being a value type, it is always written when serialized, and incoming data
        /// must include it.
        /// </summary>
        private ActionTypeLoggingDataContract _actionTypeLogging;
        
        private string _description;
        
        /// <summary>
        /// Required. If never set it holds DateTime's default, and that value is still written.
        /// </summary>
        private System.DateTime _loggingDateTime;
        
        /// <summary>
        /// Required and not nullable, so an Id is sent even when creating, with 0 if it was never
        /// set.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Keeps the extension data out of the binary serialization that the Serializable attribute
        /// enables.
        /// </summary>
        [NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Not required: when this element is missing from incoming data, UserCode stays null.
        /// </summary>
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        
        [DataMemberAttribute(IsRequired=false)]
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
        /// One of three required members. Removing IsRequired would let payloads without an action
        /// type deserialize.
        /// </summary>
        [DataMemberAttribute(IsRequired=true)]
        public ActionTypeLoggingDataContract ActionTypeLogging
        {
            get
            {
                return _actionTypeLogging;
            }
            set
            {
                _actionTypeLogging = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=false)]
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public System.DateTime LoggingDateTime
        {
            get
            {
                return _loggingDateTime;
            }
            set
            {
                _loggingDateTime = value;
            }
        }
        
        [DataMemberAttribute(IsRequired=true)]
        public long Id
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
        /// Has no DataMember attribute. Instead it holds elements the serializer did not recognize
        /// while reading, so they can be written back out.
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
