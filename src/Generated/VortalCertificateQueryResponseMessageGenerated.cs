/*
 * Carries one body member, a list contract of certificate read contracts, on top of the
 * ResponseMessageDataContract base. It is the same generic list contract that the adapter builds,
 * with its Items and HasMoreEntities flag.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex.Generated
{
    /// <summary>Query operation paginated results generated.</summary>
    [MessageContract()]
    public class VortalCertificateQueryResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {        private Vortal.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract> _queryResult;

        /// <summary>
        /// Not part of the message body; only the MessageBodyMember property is.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>Gets or sets the QueryResult field.</summary>
        [MessageBodyMember]
        public Vortal.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract> QueryResult
        {
            get { return _queryResult; }
            set { _queryResult = value; }
        }
        public ExtensionDataObject ExtensionData
        {
            get { return _extensionDataField; }
            set { _extensionDataField = value; }
        }
    }
}
