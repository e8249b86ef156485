/*
 * Converts certificate and logging read contracts into the create and update contracts used for
 * writes, one property at a time. Each single-entity method returns null for null input. Otherwise
 * it returns a new object whose properties are assigned from the source, so byte arrays end up
 * shared rather than duplicated. The list overloads call the single-entity overload for each
 * element, keep the source's HasMoreEntities flag, and return null for null or empty input. The
 * update mappings differ from the create mappings only in also copying VersionNumber.
 */
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.SOA;

namespace AlneDex.Services.EldeDex.Contracts.Eldedex
{
    public static class EldedexServiceContractsAdapter
    {
        /// <summary>
        /// Only the properties named here reach the create contract; a property added to both
        /// contracts stays at its default until a line is added below.
        /// </summary>
        public static AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateCreateDataContract TransformToCreateAttributeGroup(AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract ent)
        {
            // Starts as null so that a null source yields null rather than an empty contract.
            VortalCertificateCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateCreateDataContract();
                result.InternalUID = ent.InternalUID;
                result.UserCode = ent.UserCode;
                result.UserDisplayName = ent.UserDisplayName;
                result.DocumentReference = ent.DocumentReference;
                result.DocumentUID = ent.DocumentUID;
                result.DocumentType = ent.DocumentType;
                result.Subject = ent.Subject;
                result.Issuer = ent.Issuer;
                result.SerialNumber = ent.SerialNumber;
                result.ValidFrom = ent.ValidFrom;
                result.ValidTo = ent.ValidTo;
                result.Thumbprint = ent.Thumbprint;
                result.PublicKey = ent.PublicKey;
                result.CertificateId = ent.CertificateId;
                result.CertificateData = ent.CertificateData;
                result.CertificateRequest = ent.CertificateRequest;
                // Id is copied as is, so a create contract built from an existing record carries
                // that record's Id.
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        /// Example: a three-element list with HasMoreEntities true yields a result with three
        /// mapped items in the same order and the flag true, while a zero-element list yields null,
        /// not an empty result.
        /// </summary>
        public static CustomListDataContract<VortalCertificateCreateDataContract> TransformToCreateAttributeGroup(CustomList<VortalCertificateDataContract> ents)
        {
            CustomListDataContract<VortalCertificateCreateDataContract> result = null;
            // Null and empty input are treated alike, so callers must test the result for null
            // before reading Items.
            if ((ents != null) && (ents.Count > 0))
            {
                result = new CustomListDataContract<VortalCertificateCreateDataContract>();
                result.Items = new CustomList<VortalCertificateCreateDataContract>();
                // Carries the source's paging flag over unchanged; the flag is not checked against
                // the number of items.
                result.HasMoreEntities = ents.HasMoreEntities;
                // A null element maps to a null item through the single-entity overload, so the
                // output keeps the input's length and order.
                foreach (AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract ent in ents)
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return result;
        }

        /// <summary>
        /// Performs the same copy as the certificate create mapping plus VersionNumber, which the
        /// update contract marks as a required member.
        /// </summary>
        public static AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateUpdateDataContract TransformToUpdateAttributeGroup(AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract ent)
        {
            VortalCertificateUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                result.UserCode = ent.UserCode;
                result.UserDisplayName = ent.UserDisplayName;
                result.DocumentReference = ent.DocumentReference;
                result.DocumentUID = ent.DocumentUID;
                result.DocumentType = ent.DocumentType;
                result.Subject = ent.Subject;
                result.Issuer = ent.Issuer;
                result.SerialNumber = ent.SerialNumber;
                result.ValidFrom = ent.ValidFrom;
                result.ValidTo = ent.ValidTo;
                result.Thumbprint = ent.Thumbprint;
                result.PublicKey = ent.PublicKey;
                result.CertificateId = ent.CertificateId;
                result.CertificateData = ent.CertificateData;
                result.CertificateRequest = ent.CertificateRequest;
                result.Id = ent.Id;
                // Without this line every update would send VersionNumber 0, the default of int.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>
        /// Applies the same null-or-empty rule and element handling as the create list overload
        /// above, but produces update contracts.
        /// </summary>
        public static CustomListDataContract<VortalCertificateUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<VortalCertificateDataContract> ents)
        {
            CustomListDataContract<VortalCertificateUpdateDataContract> result = null;
            if ((ents != null) && (ents.Count > 0))
            {
                result = new CustomListDataContract<VortalCertificateUpdateDataContract>();
                result.Items = new CustomList<VortalCertificateUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (AlneDex.Services.EldeDex.Contracts.Eldedex.VortalCertificateDataContract ent in ents)
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return result;
        }

        /// <summary>
        /// Copies the user and document fields plus the logging fields; like the certificate create
        /// mapping, it leaves out VersionNumber.
        /// </summary>
        public static AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingCreateDataContract TransformToCreateAttributeGroup(AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract ent)
        {
            LoggingCreateDataContract result = null;
            if (ent != null)
            {
                result = new AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingCreateDataContract();
                result.InternalUID = ent.InternalUID;
                result.UserCode = ent.UserCode;
                result.UserDisplayName = ent.UserDisplayName;
                result.DocumentReference = ent.DocumentReference;
                result.DocumentUID = ent.DocumentUID;
                result.DocumentType = ent.DocumentType;
                result.ActionTypeLogging = ent.ActionTypeLogging;
                result.Description = ent.Description;
                result.LoggingDateTime = ent.LoggingDateTime;
                result.Id = ent.Id;
            }
            return result;
        }

        /// <summary>
        /// Returns null for null or empty input; otherwise it maps each element in order, with null
        /// elements becoming null items.
        /// </summary>
        public static CustomListDataContract<LoggingCreateDataContract> TransformToCreateAttributeGroup(CustomList<LoggingDataContract> ents)
        {
            CustomListDataContract<LoggingCreateDataContract> result = null;
            if ((ents != null) && (ents.Count > 0))
            {
                result = new CustomListDataContract<LoggingCreateDataContract>();
                result.Items = new CustomList<LoggingCreateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract ent in ents)
                    result.Items.Add(TransformToCreateAttributeGroup(ent));
            }
            return result;
        }

        /// <summary>
        /// Differs from the logging create mapping only by also copying VersionNumber.
        /// </summary>
        public static AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingUpdateDataContract TransformToUpdateAttributeGroup(AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract ent)
        {
            LoggingUpdateDataContract result = null;
            if (ent != null)
            {
                result = new AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingUpdateDataContract();
                result.InternalUID = ent.InternalUID;
                result.UserCode = ent.UserCode;
                result.UserDisplayName = ent.UserDisplayName;
                result.DocumentReference = ent.DocumentReference;
                result.DocumentUID = ent.DocumentUID;
                result.DocumentType = ent.DocumentType;
                result.ActionTypeLogging = ent.ActionTypeLogging;
                result.Description = ent.Description;
                result.LoggingDateTime = ent.LoggingDateTime;
                result.Id = ent.Id;
                // Needed because, without it, the update contract would keep the default version
                // value instead of the source's.
                result.VersionNumber = ent.VersionNumber;
            }
            return result;
        }

        /// <summary>
        /// Applies the same null-or-empty rule and paging-flag copy as the other list overloads,
        /// producing logging update contracts.
        /// </summary>
        public static CustomListDataContract<LoggingUpdateDataContract> TransformToUpdateAttributeGroup(CustomList<LoggingDataContract> ents)
        {
            CustomListDataContract<LoggingUpdateDataContract> result = null;
            if ((ents != null) && (ents.Count > 0))
            {
                result = new CustomListDataContract<LoggingUpdateDataContract>();
                result.Items = new CustomList<LoggingUpdateDataContract>();
                result.HasMoreEntities = ents.HasMoreEntities;
                foreach (AlneDex.Services.EldeDex.Contracts.Eldedex.LoggingDataContract ent in ents)
                    result.Items.Add(TransformToUpdateAttributeGroup(ent));
            }
            return result;
        }
    }
}
