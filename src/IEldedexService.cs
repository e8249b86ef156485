using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

using Vortal.CommonLibrary.SOA;


namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>
    /// Interface containing all methods of the service.
    /// </summary>
    [ServiceContract(Namespace = "http://services.example/eldedex/Eldedex")]
    public interface IEldedexService : IService
    {
        /// <summary>
        /// Method to search for Logging.
        /// </summary>
        /// <param name="request">Message with search filters.</param>
        /// <returns>List of matching Logging.</returns>
        [OperationContract]
        LoggingSearchResponseMessage LoggingSearch(LoggingSearchRequestMessage request);
        /// <summary>
        /// Method to Get Private Key CMS.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        GetPrivateKeyResponseMessage GetPrivateKey(GetPrivateKeyRequestMessage request);
        /// <summary>
        /// Method to Get Certificate Data.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        GetCertificateDataResponseMessage GetCertificateData(GetCertificateDataRequestMessage request);

        /// <summary>
        /// Declared like the other operations, so a caller reaches it with one request message and
        /// gets one response message back. This contract does not say how its results differ from
        /// GetCertificateData or GetCertificateInformation.
        /// </summary>
        [OperationContract]
        VortalCertificateQueryResponseMessage VortalCertificateQuery(VortalCertificateQueryRequestMessage request);

        /// <summary>
        /// Method to Revoke a Certificate from the CMS.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        RevokeCeertificateResponseMessage RevokeCeertificate(RevokeCeertificateRequestMessage request);

        /// <summary>
        /// Method to generate a new Certificate with the CMS.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        GenerateCertificateResponseMessage GenerateCertificate(GenerateCertificateRequestMessage request);

        /// <summary>
        /// Method to get information from a certificate in the CMS.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        GetCertificateInformationResponseMessage GetCertificateInformation(GetCertificateInformationRequestMessage request);
        /// <summary>
        /// Method to Get Public Key.
        /// </summary>
        /// <param name="request">Request message.</param>
        [OperationContract]
        GetPublicKeyResponseMessage GetPublicKey(GetPublicKeyRequestMessage request);

        /// <summary>
        /// Issues a certificate from a request message instead of the direct parameters that
        /// GenerateCertificate takes. The overview describes this as issuing from a signing
        /// request.
        /// </summary>
        [OperationContract]
        GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(
            GenerateCertificateFromRequestRequestMessage request);
    }

    /// <summary>
    /// Data contract for tipo enumerado que admite a introdução dos seguintes campos para ordenação
    /// </summary>
    [Serializable]
    [DataContract]
    public enum LoggingSearchOrderParamDataContract
    {
        /// <summary>
        /// With [EnumMember] and no Value, each member goes on the wire under its own name.
        /// Renaming a member breaks clients built against the old contract. A member left without
        /// [EnumMember] cannot be sent, and serializing it fails.
        /// </summary>
        [EnumMember]
        IdASC,
        /// <summary>
        /// Every sortable field has an ASC and DESC pair that differ only in suffix. Any new sort
        /// field should add both members, each with [EnumMember].
        /// </summary>
        [EnumMember]
        IdDESC,
        [EnumMember]
        UserCodeASC,
        [EnumMember]
        UserCodeDESC,
        [EnumMember]
        UserDisplayNameASC,
        [EnumMember]
        UserDisplayNameDESC,
        [EnumMember]
        DocumentReferenceASC,
        [EnumMember]
        DocumentReferenceDESC,
        [EnumMember]
        DocumentUIDASC,
        [EnumMember]
        DocumentUIDDESC,
        [EnumMember]
        DocumentTypeASC,
        [EnumMember]
        DocumentTypeDESC,
        [EnumMember]
        ActionTypeLoggingASC,
        [EnumMember]
        ActionTypeLoggingDESC,
        [EnumMember]
        DescriptionASC,
        [EnumMember]
        DescriptionDESC,
        /// <summary>
        /// The LoggingDateTime pair sorts log entries by the time they were recorded.
        /// </summary>
        [EnumMember]
        LoggingDateTimeASC,
        [EnumMember]
        LoggingDateTimeDESC,
    }


}
