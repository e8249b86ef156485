/*
 * Defines the wire contracts for searching and updating log entries and for revoking a
 * certificate, plus a service client that forwards each operation through a shared channel. Most
 * contracts come as a pair: a class in the Generated namespace holds the fields, properties and
 * serialization attributes, and a subclass with the same role carries the public contract name or
 * message attribute. Callers use it in this order: fill a
 * LoggingSearchQueryParametersDataContract, wrap it in a LoggingSearchRequestMessage, and pass
 * that to EldedexServiceClient.LoggingSearch. That method runs the channel's BeforeRequest hook,
 * calls the service, runs OnError and rethrows on failure, and always finishes with AfterRequest.
 * The response returns the matches as a list of LoggingDataContract entries.
 */
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // Logging 
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingDataContractGenerated : Vortal.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Backing fields for one log entry. Each property below reads and writes only its own
        /// field, with no checks or conversion, so a value set before sending is the value the
        /// serializer writes.
        /// </summary>
        string _userCode;
        
        string _userDisplayName;
        
        string _documentReference;
        
        string _documentUID;
        
        /// <summary>
        /// Nullable, unlike _actionTypeLogging below. A log entry may therefore carry no document
        /// type at all, and a missing element deserializes to null rather than to the enum's zero
        /// value.
        /// </summary>
        global::System.Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> _documentType;
        
        AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract _actionTypeLogging;
        
        string _description;
        
        System.DateTime _loggingDateTime;
        
        long _id;
        
		/// <summary>
		/// NonSerialized keeps the extension data out of runtime serialization, which the
		/// Serializable attribute on the class would otherwise apply to every field. The extension
		/// data takes part only in data-contract serialization.
		/// </summary>
		[global::System.NonSerialized()]
        global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// IsRequired=false means a missing element is accepted and the property keeps its default
        /// (null for strings). With no Order set, the data-contract serializer writes these members
        /// alphabetically within this class, not in declaration order.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return _userCode;
            }
            set {
                _userCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserDisplayName {
            get {
                return _userDisplayName;
            }
            set {
                _userDisplayName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return _documentReference;
            }
            set {
                _documentReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentUID {
            get {
                return _documentUID;
            }
            set {
                _documentUID = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::System.Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> DocumentType {
            get {
                return _documentType;
            }
            set {
                _documentType = value;
            }
        }
        
        /// <summary>
        /// Required and non-nullable. Deserialization throws if the element is absent. On the
        /// sending side, a value that was never set is still written, as the enum's zero value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract ActionTypeLogging {
            get {
                return _actionTypeLogging;
            }
            set {
                _actionTypeLogging = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        /// <summary>
        /// Required. A DateTime that was never assigned is sent as DateTime.MinValue, not left out,
        /// so the receiver cannot tell "not set" from that value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LoggingDateTime {
            get {
                return _loggingDateTime;
            }
            set {
                _loggingDateTime = value;
            }
        }
        
        /// <summary>
        /// Required and non-nullable. An entry built without assigning Id goes out with Id 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
				
		/// <summary>
		/// Part of IExtensibleDataObject. The data-contract serializer stores here any elements it
		/// does not recognise when reading, then writes them back when the same object is
		/// serialized again. Unknown fields from a newer peer therefore survive a read-modify-write
		/// round trip.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // Logging
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="Logging", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingDataContract : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.LoggingDataContractGenerated {
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // LoggingSearchQueryParameters 
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingSearchQueryParametersDataContractGenerated : Vortal.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Search criteria fields. Every value type here is nullable and every member is optional,
        /// so null means the caller supplied nothing for that field. The shown code does not say
        /// how a service reads a null.
        /// </summary>
        string _quickSearch;
        long? _id;
        
        string _userCode;
        
        string _userDisplayName;
        
        string _documentReference;
        
        string _documentUID;
        
        /// <summary>
        /// Nullable here, while LoggingDataContract declares it with Nullable&lt;&gt;. Both
        /// spellings are the same type.
        /// </summary>
        AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract? _documentType;
        
        /// <summary>
        /// Nullable in the search criteria, although the logged entry requires this value. A caller
        /// may therefore omit it here.
        /// </summary>
        AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract? _actionTypeLogging;
        
        string _description;
        
        /// <summary>
        /// The two dates are stored independently. Nothing in this class checks that _logDateFrom
        /// is not later than _logDateTo, or that both are set together.
        /// </summary>
        global::System.Nullable<System.DateTime> _logDateFrom;
        
        global::System.Nullable<System.DateTime> _logDateTo;
        
        /// <summary>
        /// Index pair stored exactly as given. No relation between the two is enforced here; for
        /// example, StartIdx 20 with EndIdx 10 is kept as is.
        /// </summary>
        long? _startIdx;
        
        long? _endIdx;
        
        /// <summary>
        /// Nullable enum. Null means no value was chosen.
        /// </summary>
        AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchOrderParamDataContract? _orderParam;
        
        /// <summary>
        /// Three-state flag: true, false, or null when the caller did not set it.
        /// </summary>
        bool? _getAuditFields;
        
		/// <summary>
		/// Kept out of Serializable-style runtime serialization for the same reason as in the log
		/// entry class.
		/// </summary>
		[global::System.NonSerialized()]
        global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Each criterion below uses IsRequired=false, so a caller can send any subset of them,
        /// including none.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string QuickSearch {
            get {
                return _quickSearch;
            }
            set {
                _quickSearch = value;
            }
        }
        
        /// <summary>
        /// Optional here, whereas the logged entry's Id is a required non-nullable long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return _userCode;
            }
            set {
                _userCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserDisplayName {
            get {
                return _userDisplayName;
            }
            set {
                _userDisplayName = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return _documentReference;
            }
            set {
                _documentReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentUID {
            get {
                return _documentUID;
            }
            set {
                _documentUID = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract? DocumentType {
            get {
                return _documentType;
            }
            set {
                _documentType = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract? ActionTypeLogging {
            get {
                return _actionTypeLogging;
            }
            set {
                _actionTypeLogging = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::System.Nullable<System.DateTime> LogDateFrom {
            get {
                return _logDateFrom;
            }
            set {
                _logDateFrom = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::System.Nullable<System.DateTime> LogDateTo {
            get {
                return _logDateTo;
            }
            set {
                _logDateTo = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? StartIdx {
            get {
                return _startIdx;
            }
            set {
                _startIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public long? EndIdx {
            get {
                return _endIdx;
            }
            set {
                _endIdx = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchOrderParamDataContract? OrderParam {
            get {
                return _orderParam;
            }
            set {
                _orderParam = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::System.Nullable<bool> GetAuditFields {
            get {
                return _getAuditFields;
            }
            set {
                _getAuditFields = value;
            }
        }
		
		/// <summary>
		/// Holds elements the data-contract serializer did not recognise on read, so they are
		/// written back on re-serialization.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>
    /// The Name pins the contract name to "LoggingSearchQueryParameters", independent of this CLR
    /// class name. The Generated base declares no Name, so its contract name defaults to its class
    /// name.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LoggingSearchQueryParameters", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingSearchQueryParametersDataContract : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.LoggingSearchQueryParametersDataContractGenerated {
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // LoggingSearchRequestMessage 
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LoggingSearchRequestMessageGenerated : Vortal.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// The whole set of search criteria, carried as a single body member of the request
        /// message.
        /// </summary>
        AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchQueryParametersDataContract _queryParameters;
        
		/// <summary>
		/// Kept out of runtime serialization. The shown code only stores and returns this field.
		/// </summary>
		[global::System.NonSerialized()]
		global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so code outside the class hierarchy must use one of the public constructors
		/// and supply a caller or request info to the base message.
		/// </summary>
		protected LoggingSearchRequestMessageGenerated()
            : base() {
        }

        /// <summary>
        /// Hands the caller object to the base request message. What the base does with it is
        /// defined by the base class.
        /// </summary>
        public LoggingSearchRequestMessageGenerated(Vortal.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) {
		}

		/// <summary>
		/// Alternative to the caller constructor: passes ready-made request info to the base
		/// message.
		/// </summary>
		public LoggingSearchRequestMessageGenerated(Vortal.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo) {
		}

		/// <summary>
		/// Written as an element of the message body. The setter stores the reference as given,
		/// including null.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchQueryParametersDataContract QueryParameters {
            get {
                return _queryParameters;
            }
            set {
                _queryParameters = value;
            }
        }

        /// <summary>
        /// Plain holder for the IExtensibleDataObject member. The message body shown here is made
        /// up only of QueryParameters.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // LoggingSearchRequestMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LoggingSearchRequestMessage : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.LoggingSearchRequestMessageGenerated {

        /// <summary>
        /// Each constructor forwards unchanged to the matching one in
        /// LoggingSearchRequestMessageGenerated. The parameterless one stays protected at this
        /// level too.
        /// </summary>
        protected LoggingSearchRequestMessage()
            : base() {
        }

        public LoggingSearchRequestMessage(Vortal.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) {
		}

		public LoggingSearchRequestMessage(Vortal.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo) {
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // LoggingSearchResponseMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LoggingSearchResponseMessageGenerated : Vortal.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Result list of log entries, typed with the concrete LoggingDataContract, so the wire
        /// name is "Logging" rather than the Generated class name.
        /// </summary>
        Vortal.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract> _queryResult;
        
		[global::System.NonSerialized()]
        global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The single body member of the response. The setter stores whatever list reference it is
        /// given.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Vortal.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract> QueryResult {
            get {
                return _queryResult;
            }
            set {
                _queryResult = value;
            }
        }
				
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // LoggingSearchResponseMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class LoggingSearchResponseMessage : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.LoggingSearchResponseMessageGenerated {
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // LoggingUpdate 
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingUpdateDataContractGenerated : Vortal.CommonLibrary.SOA.EntityDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Same fields as the log entry contract, plus _versionNumber. Both classes keep separate
        /// copies of the shared fields rather than sharing a base.
        /// </summary>
        string _userCode;
        
        string _userDisplayName;
        
        string _documentReference;
        
        string _documentUID;
        
        global::System.Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> _documentType;
        
        AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract _actionTypeLogging;
        
        string _description;
        
        System.DateTime _loggingDateTime;
        
        /// <summary>
        /// Required non-nullable long. An update sent without assigning Id carries 0.
        /// </summary>
        long _id;
        
        int _versionNumber;
        
		/// <summary>
		/// Excluded from runtime serialization and used only through ExtensionData.
		/// </summary>
		[global::System.NonSerialized()]
		global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Optional member: a missing element leaves the string null on the receiving side.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserCode {
            get {
                return _userCode;
            }
            set {
                _userCode = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string UserDisplayName {
            get {
                return _userDisplayName;
            }
            set {
                _userDisplayName = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentReference {
            get {
                return _documentReference;
            }
            set {
                _documentReference = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string DocumentUID {
            get {
                return _documentUID;
            }
            set {
                _documentUID = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public global::System.Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> DocumentType {
            get {
                return _documentType;
            }
            set {
                _documentType = value;
            }
        }
        
        /// <summary>
        /// Required and non-nullable, as in LoggingDataContract. Deserialization fails if the
        /// element is missing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public AlneDex.Services.EldeDex.Contracts.Eldedex.ActionTypeLoggingDataContract ActionTypeLogging {
            get {
                return _actionTypeLogging;
            }
            set {
                _actionTypeLogging = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=false)]
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        
        /// <summary>
        /// Required. If it is never assigned, DateTime.MinValue is written.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime LoggingDateTime {
            get {
                return _loggingDateTime;
            }
            set {
                _loggingDateTime = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        /// <summary>
        /// Required int. An unset value is sent as 0, and deserialization fails if the element is
        /// absent.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int VersionNumber {
            get {
                return _versionNumber;
            }
            set {
                _versionNumber = value;
            }
        }

        /// <summary>
        /// Round-trip store for unknown elements, as in the other data contracts.
        /// </summary>
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // LoggingUpdate
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="LoggingUpdate", Namespace="http://www.alnedex.pt/eldedex/Eldedex")]
    public class LoggingUpdateDataContract : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.LoggingUpdateDataContractGenerated {
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // RevokeCeertificateRequestMessage 
    [global::System.ServiceModel.MessageContractAttribute()]
    public class RevokeCeertificateRequestMessageGenerated : Vortal.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Request body values. Both are non-nullable, so an unset request sends Id 0 and Reason 0.
        /// </summary>
        long _id;
        
        int _reason;
        
		[global::System.NonSerialized()]
		global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

		/// <summary>
		/// Protected, so external callers must construct the request with a caller or request info.
		/// </summary>
		protected RevokeCeertificateRequestMessageGenerated()
            : base() {
        }

        /// <summary>
        /// Forwards the caller object to the base request message.
        /// </summary>
        public RevokeCeertificateRequestMessageGenerated(Vortal.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) {
		}

		/// <summary>
		/// Forwards prepared request info to the base request message.
		/// </summary>
		public RevokeCeertificateRequestMessageGenerated(Vortal.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo) {
		}

		/// <summary>
		/// Sent as its own body element, not wrapped in a data contract.
		/// </summary>
		[global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        
        /// <summary>
        /// A raw int. This class does not define or check the meaning of its values.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public int Reason {
            get {
                return _reason;
            }
            set {
                _reason = value;
            }
        }
				
		/// <summary>
		/// Stores an ExtensionDataObject for the IExtensibleDataObject member. The shown body
		/// members are only Id and Reason.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // RevokeCeertificateRequestMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class RevokeCeertificateRequestMessage : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.RevokeCeertificateRequestMessageGenerated {

        /// <summary>
        /// Constructors mirror those of RevokeCeertificateRequestMessageGenerated and pass their
        /// arguments straight through.
        /// </summary>
        protected RevokeCeertificateRequestMessage()
            : base() {
        }

        public RevokeCeertificateRequestMessage(Vortal.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller) {
		}

		public RevokeCeertificateRequestMessage(Vortal.CommonLibrary.SOA.RequestMessageInfo reqInfo)
			: base(reqInfo) {
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    // RevokeCeertificateResponseMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class RevokeCeertificateResponseMessageGenerated : Vortal.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject {
        /// <summary>
        /// Outcome fields. This class sets no link between them, so a reader should check both
        /// rather than infer one from the other.
        /// </summary>
        bool _revoked;
        
        string _error;
        
		[global::System.NonSerialized()]
		global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Body member holding the outcome flag. It defaults to false if the service never sets it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Revoked {
            get {
                return _revoked;
            }
            set {
                _revoked = value;
            }
        }
        
        /// <summary>
        /// Body member holding a text value. It stays null unless the service assigns it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string Error {
            get {
                return _error;
            }
            set {
                _error = value;
            }
        }
				
		/// <summary>
		/// Holds an ExtensionDataObject for IExtensibleDataObject; the shown code only gets and
		/// sets it.
		/// </summary>
		public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
			get {
				return this._extensionDataField;
			}
			set {
				this._extensionDataField = value;
			}
		}
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // RevokeCeertificateResponseMessage
    [global::System.ServiceModel.MessageContractAttribute()]
    public class RevokeCeertificateResponseMessage : AlneDex.Services.EldeDex.Contracts.Eldedex.Generated.RevokeCeertificateResponseMessageGenerated {
    }
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // EldedexServiceClientGenerated
    public abstract class EldedexServiceClientGenerated : Vortal.CommonLibrary.SOA.ServiceClientBase<IEldedexService>, IEldedexService, Vortal.CommonLibrary.SOA.IService
	{
        /// <summary>
        /// Abstract, so it is used through EldedexServiceClient. Each constructor passes its
        /// endpoint arguments unchanged to the base service client.
        /// </summary>
        public EldedexServiceClientGenerated() 
            : base()   {
        }

        /// <summary>
        /// Selects the endpoint by its configuration name.
        /// </summary>
        public EldedexServiceClientGenerated(string endpointConfigurationName) 
            : base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// Uses an explicit address with the base class's default binding handling.
        /// </summary>
        public EldedexServiceClientGenerated(System.ServiceModel.EndpointAddress address)
            : base(address) {
        }
        
        /// <summary>
        /// Combines a configured endpoint name with an explicit address.
        /// </summary>
        public EldedexServiceClientGenerated(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address) {
        }
        
        /// <summary>
        /// Uses an explicit address and binding, without reading endpoint configuration by name.
        /// </summary>
        public EldedexServiceClientGenerated(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) {
        }
        
        /// <summary>
        /// Each operation follows the same pattern. BeforeRequest runs with a fixed key and the
        /// request. The call goes to Channel.Service. Any exception is reported to OnError and
        /// rethrown, and AfterRequest runs in every case. The request is passed on without a null
        /// check. The method is virtual, so a subclass can override a single operation.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchResponseMessage LoggingSearch(AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingSearchRequestMessage request) {
			try {
				// BeforeRequest sits inside the try block. If it throws, OnError still receives
				// that exception and AfterRequest still runs.
				base.Channel.BeforeRequest("EldeDex.Eldedex.LoggingSearch", request);
				// Forwards to the service proxy held by the channel. The returned response goes
				// back to the caller once the finally block has run.
				return base.Channel.Service.LoggingSearch(request); 
			} catch(System.Exception ex)  {
				// Uses a bare throw, which rethrows the original exception with its stack trace.
				// If OnError itself throws, that new exception replaces the original, and
				// AfterRequest still runs.
				base.Channel.OnError("EldeDex.Eldedex.LoggingSearch", request, ex);
				throw;
			} finally {
				// Runs after success or failure, and after OnError on the failure path. The key
				// must match the one passed to BeforeRequest for the hooks to pair up.
				base.Channel.AfterRequest("EldeDex.Eldedex.LoggingSearch", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, using the "EldeDex.Eldedex.GetPrivateKey" key for
        /// all three hooks.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyResponseMessage GetPrivateKey(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPrivateKeyRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GetPrivateKey", request);
				return base.Channel.Service.GetPrivateKey(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GetPrivateKey", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GetPrivateKey", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, with its own operation key.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataResponseMessage GetCertificateData(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateDataRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GetCertificateData", request);
				return base.Channel.Service.GetCertificateData(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GetCertificateData", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GetCertificateData", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, keyed "EldeDex.Eldedex.VortalCertificateQuery".
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryResponseMessage VortalCertificateQuery(AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateQueryRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.VortalCertificateQuery", request);
				return base.Channel.Service.VortalCertificateQuery(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.VortalCertificateQuery", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.VortalCertificateQuery", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch. The key keeps the operation's spelling,
        /// "RevokeCeertificate", so a hook that matches on key text must use that spelling.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateResponseMessage RevokeCeertificate(AlneDex.Services.EldeDex.Contracts.Eldedex.RevokeCeertificateRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.RevokeCeertificate", request);
				return base.Channel.Service.RevokeCeertificate(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.RevokeCeertificate", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.RevokeCeertificate", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, with its own operation key.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateResponseMessage GenerateCertificate(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GenerateCertificate", request);
				return base.Channel.Service.GenerateCertificate(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GenerateCertificate", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GenerateCertificate", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, with its own operation key.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationResponseMessage GetCertificateInformation(AlneDex.Services.EldeDex.Contracts.Eldedex.GetCertificateInformationRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GetCertificateInformation", request);
				return base.Channel.Service.GetCertificateInformation(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GetCertificateInformation", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GetCertificateInformation", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, with its own operation key.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyResponseMessage GetPublicKey(AlneDex.Services.EldeDex.Contracts.Eldedex.GetPublicKeyRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GetPublicKey", request);
				return base.Channel.Service.GetPublicKey(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GetPublicKey", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GetPublicKey", request);
			}
		}
        
        /// <summary>
        /// Same hook sequence as LoggingSearch, with its own operation key.
        /// </summary>
        public virtual AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(AlneDex.Services.EldeDex.Contracts.Eldedex.GenerateCertificateFromRequestRequestMessage request) {
			try {
				base.Channel.BeforeRequest("EldeDex.Eldedex.GenerateCertificateFromRequest", request);
				return base.Channel.Service.GenerateCertificateFromRequest(request); 
			} catch(System.Exception ex)  {
				base.Channel.OnError("EldeDex.Eldedex.GenerateCertificateFromRequest", request, ex);
				throw;
			} finally {
				base.Channel.AfterRequest("EldeDex.Eldedex.GenerateCertificateFromRequest", request);
			}
		}
	}
}
namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    // EldedexServiceClient
    public class EldedexServiceClient : EldedexServiceClientGenerated 
	{	
        /// <summary>
        /// Concrete client with no added behaviour. Its constructors mirror the abstract base so
        /// callers can create it with any of the five endpoint forms.
        /// </summary>
        public EldedexServiceClient() 
            : base() {
        }
        
        public EldedexServiceClient(string endpointConfigurationName) 
            : base(endpointConfigurationName) {
        }
        
        public EldedexServiceClient(System.ServiceModel.EndpointAddress address)
            : base(address) {
        }
        
        public EldedexServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address) {
        }
        
        public EldedexServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding) {
        }
    }
}
