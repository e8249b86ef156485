/*
 * Defines the two enumerations exchanged in the contracts: kinds of logged action and kinds of
 * document. Members carry EnumMember, so the data contract serializer writes them by name, and
 * renaming a member changes the wire form. The explicit integer values fix what each name is worth
 * when it is cast or stored as a number.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    /// <summary>
    /// Values run from 0 to 7 without gaps; a new member added at the end as 8 leaves the existing
    /// numbers unchanged.
    /// </summary>
    [DataContract()]
    [Serializable]    public enum ActionTypeLoggingDataContract
    {
        /// <summary>EnumItem GenerateProcedureCertificate.</summary>
        [EnumMember]
        GenerateProcedureCertificate = 0,
        /// <summary>EnumItem GenerateUserCertificate.</summary>
        [EnumMember]
        GenerateUserCertificate = 1,
        /// <summary>EnumItem RequestCertificateInfo.</summary>
        [EnumMember]
        RequestCertificateInfo = 2,
        /// <summary>EnumItem RequestCertificateData.</summary>
        [EnumMember]
        RequestCertificateData = 3,
        /// <summary>EnumItem RequestProcedurePublicKey.</summary>
        [EnumMember]
        RequestProcedurePublicKey = 4,
        /// <summary>EnumItem RequestProcedurePrivateKey.</summary>
        [EnumMember]
        RequestProcedurePrivateKey = 5,
        /// <summary>EnumItem RevokeCertificate.</summary>
        [EnumMember]
        RevokeCertificate = 6,
        /// <summary>EnumItem RequestLog.</summary>
        [EnumMember]
        RequestLog = 7
    }
    
    /// <summary>
    /// The contracts hold this type as Nullable because the enum's default is 0, which is
    /// Procedure, so only null can mean that no document type was given. Values run from 0 to 12,
    /// and new members belong at the end so existing numbers keep their meaning.
    /// </summary>
    [DataContract()]
    [Serializable]    public enum DocumentTypeDataContract
    {
        /// <summary>EnumItem Procedure.</summary>
        [EnumMember]
        Procedure = 0,
        /// <summary>EnumItem Proposal.</summary>
        [EnumMember]
        Proposal = 1,
        /// <summary>EnumItem Solution.</summary>
        [EnumMember]
        Solution = 2,
        /// <summary>EnumItem Application.</summary>
        [EnumMember]
        Application = 3,
        /// <summary>EnumItem Message.</summary>
        [EnumMember]
        Message = 4,
        /// <summary>EnumItem Appendix.</summary>
        [EnumMember]
        Appendix = 5,
        /// <summary>EnumItem AwardNotice.</summary>
        [EnumMember]
        AwardNotice = 6,
        /// <summary>EnumItem Event.</summary>
        [EnumMember]
        Event = 7,
        /// <summary>EnumItem PreliminaryReport.</summary>
        [EnumMember]
        PreliminaryReport = 8,
        /// <summary>EnumItem FinalReport.</summary>
        [EnumMember]
        FinalReport = 9,
        /// <summary>EnumItem BiddersList.</summary>
        [EnumMember]
        BiddersList = 10,
        /// <summary>EnumItem BidsList.</summary>
        [EnumMember]
        BidsList = 11,
        /// <summary>EnumItem AttestationDocuments.</summary>
        [EnumMember]
        AttestationDocuments = 12
    }
}
