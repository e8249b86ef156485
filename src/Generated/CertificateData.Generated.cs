using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    /// <summary>Certificate data body generated.</summary>
    [DataContract(Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// This is the full certificate record returned by queries. Its members match the create
        /// body one for one, which is what lets the adapter copy it field by field.
        /// </summary>
        private string _userCode;
        private string _userDisplayName;
        private string _documentReference;
        private string _documentUID;
        /// <summary>
        /// Null means the certificate is not tied to any document type.
        /// </summary>
        private Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> _documentType;
        private string _subject;
        private string _issuer;
        private string _serialNumber;
        /// <summary>
        /// Unset validity dates serialize as DateTime.MinValue because DateTime is a value type, so
        /// a missing date cannot be told apart from a real one.
        /// </summary>
        private System.DateTime _validFrom;
        private System.DateTime _validTo;
        private string _thumbprint;
        private string _publicKey;
        private long _certificateId;
        /// <summary>
        /// The certificate bytes are required; the request bytes are optional and may be null.
        /// </summary>
        private byte[] _certificateData;
        private byte[] _certificateRequest;
        /// <summary>
        /// Id has no version partner here; the update mapping reads VersionNumber from the source,
        /// so it must come from the EntityDataContract base.
        /// </summary>
        private long _id;

        /// <summary>
        /// The extension data is excluded from binary serialization and is used only by the data
        /// contract serializer.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>Gets or sets the UserCode field.</summary>
        [DataMember(IsRequired = false)]
        public string UserCode
        {
            get { return _userCode; }
            set { _userCode = value; }
        }
        /// <summary>Gets or sets the UserDisplayName field.</summary>
        [DataMember(IsRequired = false)]
        public string UserDisplayName
        {
            get { return _userDisplayName; }
            set { _userDisplayName = value; }
        }
        /// <summary>Gets or sets the DocumentReference field.</summary>
        [DataMember(IsRequired = false)]
        public string DocumentReference
        {
            get { return _documentReference; }
            set { _documentReference = value; }
        }
        /// <summary>Gets or sets the DocumentUID field.</summary>
        [DataMember(IsRequired = false)]
        public string DocumentUID
        {
            get { return _documentUID; }
            set { _documentUID = value; }
        }
        /// <summary>Gets or sets the DocumentType field.</summary>
        [DataMember(IsRequired = false)]
        public Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> DocumentType
        {
            get { return _documentType; }
            set { _documentType = value; }
        }
        /// <summary>Gets or sets the Subject field.</summary>
        [DataMember(IsRequired = true)]
        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        /// <summary>Gets or sets the Issuer field.</summary>
        [DataMember(IsRequired = true)]
        public string Issuer
        {
            get { return _issuer; }
            set { _issuer = value; }
        }
        /// <summary>Gets or sets the SerialNumber field.</summary>
        [DataMember(IsRequired = true)]
        public string SerialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        /// <summary>Gets or sets the ValidFrom field.</summary>
        [DataMember(IsRequired = true)]
        public System.DateTime ValidFrom
        {
            get { return _validFrom; }
            set { _validFrom = value; }
        }
        /// <summary>Gets or sets the ValidTo field.</summary>
        [DataMember(IsRequired = true)]
        public System.DateTime ValidTo
        {
            get { return _validTo; }
            set { _validTo = value; }
        }
        /// <summary>Gets or sets the Thumbprint field.</summary>
        [DataMember(IsRequired = true)]
        public string Thumbprint
        {
            get { return _thumbprint; }
            set { _thumbprint = value; }
        }
        /// <summary>Gets or sets the PublicKey field.</summary>
        [DataMember(IsRequired = true)]
        public string PublicKey
        {
            get { return _publicKey; }
            set { _publicKey = value; }
        }
        /// <summary>Gets or sets the CertificateId field.</summary>
        [DataMember(IsRequired = true)]
        public long CertificateId
        {
            get { return _certificateId; }
            set { _certificateId = value; }
        }
        /// <summary>Gets or sets the CertificateData field.</summary>
        [DataMember(IsRequired = true)]
        public byte[] CertificateData
        {
            get { return _certificateData; }
            set { _certificateData = value; }
        }
        /// <summary>Gets or sets the CertificateRequest field.</summary>
        [DataMember(IsRequired = false)]
        public byte[] CertificateRequest
        {
            get { return _certificateRequest; }
            set { _certificateRequest = value; }
        }
        /// <summary>Gets or sets the Id field.</summary>
        [DataMember(IsRequired = true)]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// This keeps unrecognized members so they survive a read and write through this contract.
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
