/*
 * Unit tests for EldedexServiceContractsAdapter, which turns certificate and log records, singly
 * or as pages, into create and update bodies. Factory helpers build records whose fields all
 * derive from an id and whose version is nonzero. Dynamic assertion helpers compare every field,
 * so one helper serves the create body, the update body and page items alike. The tests check that
 * create bodies reset the version to 0 while update bodies keep it, that pages keep item order and
 * HasMoreEntities, and that null or empty input gives null.
 */
using System;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Vortal.CommonLibrary.Collections;
using Xunit;

namespace Security.Tests
{
    public class ContractsAdapterTests
    {
        /// <summary>
        /// Every field derives from id, so records built from different ids differ in each field
        /// the assertions compare. VersionNumber is 7, so a body that kept it can be told apart
        /// from one reset to 0.
        /// </summary>
        private static VortalCertificateDataContract Certificate(long id)
        {
            return new VortalCertificateDataContract
            {
                InternalUID = Guid.NewGuid(), VersionNumber = 7, Id = id, CertificateId = id,
                UserCode = "u" + id, UserDisplayName = "User " + id, DocumentReference = "REF-" + id,
                DocumentUID = "DOC-" + id, DocumentType = DocumentTypeDataContract.Proposal,
                Subject = "CN=Company " + id, Issuer = "CN=Issuer", SerialNumber = id.ToString(),
                ValidFrom = new DateTime(2026, 1, 1), ValidTo = new DateTime(2027, 1, 1), Thumbprint = "AB" + id,
                PublicKey = "KEY" + id, CertificateData = new byte[] { 1, (byte)id }, CertificateRequest = new byte[] { 2 }
            };
        }

        /// <summary>
        /// Same scheme as Certificate, with version 3 for the same reason.
        /// </summary>
        private static LoggingDataContract Log(long id)
        {
            return new LoggingDataContract
            {
                InternalUID = Guid.NewGuid(), VersionNumber = 3, Id = id, UserCode = "u" + id,
                UserDisplayName = "User " + id, DocumentReference = "REF-" + id, DocumentUID = "DOC-" + id,
                DocumentType = DocumentTypeDataContract.Message, ActionTypeLogging = ActionTypeLoggingDataContract.RevokeCertificate,
                Description = "entry " + id, LoggingDateTime = new DateTime(2026, 5, 6, 7, 8, 9)
            };
        }

        /// <summary>
        /// HasMoreEntities starts true so a test can see the flag carried over;
        /// APageWithNoMoreEntitiesSaysSo covers the false case.
        /// </summary>
        private static CustomList<T> Page<T>(params T[] items)
        {
            CustomList<T> page = new CustomList<T> { HasMoreEntities = true };
            page.AddRange(items);
            return page;
        }

        /// <summary>
        /// body is dynamic, so this one helper checks create bodies, update bodies and page items.
        /// Each property is bound at run time, so a body lacking one fails with a
        /// RuntimeBinderException rather than a compile error. VersionNumber is left out because
        /// create and update treat it differently.
        /// </summary>
        private static void AssertSameCertificate(VortalCertificateDataContract ent, dynamic body)
        {
            Assert.Equal(ent.InternalUID, (Guid)body.InternalUID);
            Assert.Equal(ent.Id, (long)body.Id);
            Assert.Equal(ent.CertificateId, (long)body.CertificateId);
            Assert.Equal(ent.UserCode, (string)body.UserCode);
            Assert.Equal(ent.UserDisplayName, (string)body.UserDisplayName);
            Assert.Equal(ent.DocumentReference, (string)body.DocumentReference);
            Assert.Equal(ent.DocumentUID, (string)body.DocumentUID);
            Assert.Equal(ent.DocumentType, (DocumentTypeDataContract?)body.DocumentType);
            Assert.Equal(ent.Subject, (string)body.Subject);
            Assert.Equal(ent.Issuer, (string)body.Issuer);
            Assert.Equal(ent.SerialNumber, (string)body.SerialNumber);
            Assert.Equal(ent.ValidFrom, (DateTime)body.ValidFrom);
            Assert.Equal(ent.ValidTo, (DateTime)body.ValidTo);
            Assert.Equal(ent.Thumbprint, (string)body.Thumbprint);
            Assert.Equal(ent.PublicKey, (string)body.PublicKey);
            Assert.Equal(ent.CertificateData, (byte[])body.CertificateData);
            Assert.Equal(ent.CertificateRequest, (byte[])body.CertificateRequest);
        }

        /// <summary>
        /// Same approach as AssertSameCertificate, for log records; VersionNumber is again checked
        /// by each test.
        /// </summary>
        private static void AssertSameLog(LoggingDataContract ent, dynamic body)
        {
            Assert.Equal(ent.InternalUID, (Guid)body.InternalUID);
            Assert.Equal(ent.Id, (long)body.Id);
            Assert.Equal(ent.UserCode, (string)body.UserCode);
            Assert.Equal(ent.UserDisplayName, (string)body.UserDisplayName);
            Assert.Equal(ent.DocumentReference, (string)body.DocumentReference);
            Assert.Equal(ent.DocumentUID, (string)body.DocumentUID);
            Assert.Equal(ent.DocumentType, (DocumentTypeDataContract?)body.DocumentType);
            Assert.Equal(ent.ActionTypeLogging, (ActionTypeLoggingDataContract)body.ActionTypeLogging);
            Assert.Equal(ent.Description, (string)body.Description);
            Assert.Equal(ent.LoggingDateTime, (DateTime)body.LoggingDateTime);
        }

        [Fact]
        public void CertificateToCreateBodyCopiesEveryFieldButTheVersion()
        {
            VortalCertificateDataContract first = Certificate(1), second = Certificate(2);

            VortalCertificateCreateDataContract body = EldedexServiceContractsAdapter.TransformToCreateAttributeGroup(first);
            // var holds whatever page type the adapter's list overload returns; the test relies
            // only on its HasMoreEntities and Items.
            var page = EldedexServiceContractsAdapter.TransformToCreateAttributeGroup(Page(first, second));

            AssertSameCertificate(first, body);
            // A create body does not carry the source version: 7 goes in and 0 comes out.
            Assert.Equal(0, body.VersionNumber);
            Assert.True(page.HasMoreEntities);
            Assert.Equal(2, page.Items.Count);
            AssertSameCertificate(first, page.Items[0]);
            AssertSameCertificate(second, page.Items[1]);
        }

        [Fact]
        public void CertificateToUpdateBodyCopiesEveryFieldAndTheVersion()
        {
            VortalCertificateDataContract first = Certificate(1), second = Certificate(2);

            VortalCertificateUpdateDataContract body = EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(first);
            var page = EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(Page(first, second));

            AssertSameCertificate(first, body);
            Assert.Equal(7, body.VersionNumber);
            Assert.True(page.HasMoreEntities);
            // Checks the order of both items by Id, then every field of the second item only.
            Assert.Equal(new long[] { 1, 2 }, new[] { page.Items[0].Id, page.Items[1].Id });
            AssertSameCertificate(second, page.Items[1]);
        }

        [Fact]
        public void LogToCreateBodyCopiesEveryFieldButTheVersion()
        {
            LoggingDataContract first = Log(1), second = Log(2);

            LoggingCreateDataContract body = EldedexServiceContractsAdapter.TransformToCreateAttributeGroup(first);
            var page = EldedexServiceContractsAdapter.TransformToCreateAttributeGroup(Page(first, second));

            AssertSameLog(first, body);
            // Source version 3 gives a create body with version 0.
            Assert.Equal(0, body.VersionNumber);
            Assert.True(page.HasMoreEntities);
            Assert.Equal(2, page.Items.Count);
            AssertSameLog(first, page.Items[0]);
            AssertSameLog(second, page.Items[1]);
        }

        [Fact]
        public void LogToUpdateBodyCopiesEveryFieldAndTheVersion()
        {
            LoggingDataContract first = Log(1), second = Log(2);

            LoggingUpdateDataContract body = EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(first);
            var page = EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(Page(first, second));

            AssertSameLog(first, body);
            // The update body keeps the source version 3.
            Assert.Equal(3, body.VersionNumber);
            Assert.True(page.HasMoreEntities);
            Assert.Equal(new long[] { 1, 2 }, new[] { page.Items[0].Id, page.Items[1].Id });
            AssertSameLog(second, page.Items[1]);
        }

        [Fact]
        public void NullOrEmptyInputGivesNull()
        {
            Assert.Null(EldedexServiceContractsAdapter.TransformToCreateAttributeGroup((VortalCertificateDataContract)null));
            Assert.Null(EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup((LoggingDataContract)null));
            Assert.Null(EldedexServiceContractsAdapter.TransformToCreateAttributeGroup((CustomList<VortalCertificateDataContract>)null));
            // An empty list also gives null rather than an empty page, for both record types and
            // both directions.
            Assert.Null(EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(new CustomList<VortalCertificateDataContract>()));
            Assert.Null(EldedexServiceContractsAdapter.TransformToCreateAttributeGroup(new CustomList<LoggingDataContract>()));
            Assert.Null(EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup((CustomList<LoggingDataContract>)null));
        }

        [Fact]
        public void APageWithNoMoreEntitiesSaysSo()
        {
            CustomList<LoggingDataContract> last = Page(Log(1));
            // Replaces the true that Page sets, to show that false is copied and not replaced by a
            // constant.
            last.HasMoreEntities = false;

            Assert.False(EldedexServiceContractsAdapter.TransformToUpdateAttributeGroup(last).HasMoreEntities);
        }
    }
}
