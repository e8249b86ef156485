/*
 * Holds the filter values that a certificate query request carries: an optional Id, the user and
 * document text fields, an optional document type and an optional flag named GetAuditFields. Every
 * member is optional on the wire. The value-type members are Nullable so that an absent value
 * stays distinct from 0, false or the first enum member. Unknown elements received during data
 * contract deserialization are kept through IExtensibleDataObject.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    /// <summary>Query parameters body generated.</summary>
    [DataContract(Namespace = "http://www.contracts.example/eldedex/Eldedex")]
    [Serializable]    public class VortalCertificateQueryQueryParametersDataContractGenerated : EntityDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Nullable so that a request without an Id is distinct from one that asks for Id 0.
        /// </summary>
        private Nullable<long> _id;
        private string _userCode;
        private string _userDisplayName;
        private string _documentReference;
        private string _documentUID;
        /// <summary>
        /// Without Nullable, an unset type would read as Procedure, the enum member with value 0.
        /// </summary>
        private Nullable<AlneDex.Services.EldeDex.Contracts.Eldedex.DocumentTypeDataContract> _documentType;
        /// <summary>
        /// Nullable, so an unset flag stays distinct from an explicit false.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        /// <summary>
        /// Excluded from [Serializable] field serialization; the data contract serializer reaches
        /// it only through the ExtensionData property.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>Gets or sets the Id field.</summary>
        [DataMember(IsRequired = false)]
        public Nullable<long> Id
        {
            get { return _id; }
            set { _id = value; }
        }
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
        /// <summary>Gets or sets the GetAuditFields field.</summary>
        [DataMember(IsRequired = false)]
        public Nullable<bool> GetAuditFields
        {
            get { return _getAuditFields; }
            set { _getAuditFields = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
