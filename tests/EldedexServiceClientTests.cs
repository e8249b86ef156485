/*
 * Runs EldedexServiceClient against a CertificateService hosted in-process and checks each
 * operation end to end. The operations covered are generating certificates from a company name or
 * a signing request, filtered lookups, private keys guarded by the PPI, revocation, certificate
 * queries and the paged log search, plus the client's trace hooks and constructors. All tests
 * share one service instance, so state from earlier tests persists. Each test therefore works on a
 * fresh GUID document or user code and counts only what those keys select, or asserts lower bounds
 * on unfiltered results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceModel;
using X509Certificate2 = System.Security.Cryptography.X509Certificates.X509Certificate2;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using AlneDex.Services.EldeDex.Contracts.Tests;
using EldedexService;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Vortal.CommonLibrary.SOA;
using Xunit;

namespace Security.Tests
{
    /// <summary>Hosts the stand-in service once, at the address in the tests' App.config.</summary>
    public sealed class ServiceFixture : IDisposable
    {
        /// <summary>
        /// A ServiceHost built on an object serves that one instance for every call, which WCF
        /// allows because CertificateService is marked InstanceContextMode.Single. Every test
        /// therefore sees the certificates and log entries that earlier tests left.
        /// </summary>
        private readonly ServiceHost _host = new ServiceHost(new CertificateService());

        public ServiceFixture()
        {
            _host.Open();
        }

        public void Dispose()
        {
            _host.Close();
        }
    }

    /// <summary>
    /// xUnit builds ServiceFixture once for every class in the Service collection: the host opens
    /// before their first test and is disposed after the last. Tests within one collection do not
    /// run in parallel.
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceFixture>
    {
    }

    [Collection("Service")]
    public class EldedexServiceClientTests
    {
        /// <summary>
        /// Every certificate that Generate makes is recorded under u1 and User One, and later
        /// filters on UserCode and UserDisplayName rely on this.
        /// </summary>
        private static readonly RequestMessageInfo Caller = new RequestMessageInfo { UserCode = "u1", UserDisplayName = "User One" };

        private readonly EldedexServiceClient _client = new EldedexServiceClient("EldedexService");

        /// <summary>
        /// A fresh GUID document keeps a test's lookups apart from certificates left by other
        /// tests; passing an existing document adds a second certificate to it. PPI ppi-1 is the
        /// value GetPrivateKey must be given for these certificates.
        /// </summary>
        private string Generate(string document = null, DocumentTypeDataContract type = DocumentTypeDataContract.Proposal)
        {
            document = document ?? Guid.NewGuid().ToString();
            GenerateCertificateResponseMessage response = _client.GenerateCertificate(new GenerateCertificateRequestMessage(Caller)
            {
                CompanyName = "ACME", Organization = "Procurement", CountryCode = "PT", DocumentUID = document,
                DocumentReference = "REF-" + document, DocumentType = type, PPI = "ppi-1"
            });
            Assert.True(response.Generated, response.Error);
            return document;
        }

        private List<VortalCertificateDataContract> Information(GetCertificateInformationRequestMessage request)
        {
            return _client.GetCertificateInformation(request).CertificateInformation.Items;
        }

        private VortalCertificateDataContract Single(string document)
        {
            // Fails unless exactly one unrevoked certificate carries the document.
            return Assert.Single(Information(new GetCertificateInformationRequestMessage(Caller) { DocumentUID = document }));
        }

        [Fact]
        public void GenerateCertificateIssuesAProcedureCertificateForTheDocument()
        {
            string document = Generate();

            VortalCertificateDataContract record = Single(document);
            X509Certificate2 certificate = new X509Certificate2(record.CertificateData);
            // The service adds CN, then O, then C, so the subject reads in that order.
            Assert.Equal("CN=ACME,O=Procurement,C=PT", record.Subject);
            // The service hex-encodes the SHA-1 of the DER bytes in upper case, which matches what
            // X509Certificate2 reports.
            Assert.Equal(record.Thumbprint, certificate.Thumbprint);
            // The serial is the Id written in hex, so parsing it in base 16 gives back the Id.
            Assert.Equal(record.Id, Convert.ToInt64(record.SerialNumber, 16));
            Assert.Equal(record.Id, record.CertificateId);
            Assert.StartsWith("CN=Eldedex Certificate Authority", record.Issuer);
            Assert.True(record.ValidFrom < DateTime.UtcNow && DateTime.UtcNow < record.ValidTo);
            Assert.Equal("u1", record.UserCode);
            Assert.Equal("User One", record.UserDisplayName);
            Assert.Equal("REF-" + document, record.DocumentReference);
            Assert.Equal(DocumentTypeDataContract.Proposal, record.DocumentType);
            Assert.NotEqual(Guid.Empty, record.InternalUID);
            Assert.Equal(1, record.VersionNumber);
            Assert.Null(record.CertificateRequest);

            // With no company name the service refuses and reports an error.
            GenerateCertificateResponseMessage refused = _client.GenerateCertificate(new GenerateCertificateRequestMessage(Caller) { DocumentUID = document });
            Assert.False(refused.Generated);
            Assert.NotNull(refused.Error);
        }

        [Fact]
        public void GenerateCertificateFromRequestIssuesAUserCertificateForTheSigningRequest()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
            Pkcs10CertificationRequest signingRequest = new Pkcs10CertificationRequest("SHA256WITHRSA", new X509Name("CN=Ana Silva,O=Bidder,C=PT"), keys.Public, null, keys.Private);
            StringWriter pem = new StringWriter();
            new PemWriter(pem).WriteObject(signingRequest);
            string user = Guid.NewGuid().ToString();
            Func<string, GenerateCertificateFromRequestResponseMessage> issue = text => _client.GenerateCertificateFromRequest(
                new GenerateCertificateFromRequestRequestMessage(Caller) { UserCode = user, UserDisplayName = "Ana Silva", CertificateRequest = text });

            // Both encodings are accepted: text containing -----BEGIN is read as PEM, and anything
            // else as base64 DER.
            Assert.True(issue(pem.ToString()).Generated);
            Assert.True(issue(Convert.ToBase64String(signingRequest.GetEncoded())).Generated);
            byte[] tampered = signingRequest.GetEncoded();
            // The last DER byte lies in the request's signature, so flipping one of its bits makes
            // Verify fail, and the service answers with an error instead of a certificate.
            tampered[tampered.Length - 1] ^= 1;
            Assert.False(issue(Convert.ToBase64String(tampered)).Generated);
            // Text that is neither PEM nor a valid request throws inside the service, and its
            // catch turns the exception into Error.
            GenerateCertificateFromRequestResponseMessage garbage = issue("not a request");
            Assert.False(garbage.Generated);
            Assert.NotNull(garbage.Error);

            List<VortalCertificateDataContract> records = Information(new GetCertificateInformationRequestMessage(Caller) { UserCode = user });
            // Only the two accepted requests produced records, and the GUID user code shuts out
            // every other test's certificates. records[0] is the PEM one, since results come in Id
            // order.
            Assert.Equal(2, records.Count);
            X509Certificate certificate = new X509CertificateParser().ReadCertificate(records[0].CertificateData);
            Assert.Equal("CN=Ana Silva,O=Bidder,C=PT", records[0].Subject);
            Assert.Equal(keys.Public, certificate.GetPublicKey());
            Assert.Equal("Ana Silva", records[0].UserDisplayName);
            Assert.Equal(signingRequest.GetEncoded(), records[0].CertificateRequest);
            // Certificates issued from a signing request keep no private key, so none is ever
            // returned for them.
            Assert.Empty(_client.GetPrivateKey(new GetPrivateKeyRequestMessage(Caller) { UserCode = user }).PrivateKey.Items);
        }

        [Fact]
        public void GetCertificateInformationAppliesEveryFilterGiven()
        {
            string document = Generate();
            Generate(document, DocumentTypeDataContract.Solution);

            List<VortalCertificateDataContract> both = Information(new GetCertificateInformationRequestMessage(Caller) { DocumentUID = document });
            Assert.Equal(2, both.Count);
            // Results come in Id order, so the Proposal certificate made first comes before the
            // Solution one.
            Assert.True(both[0].Id < both[1].Id);
            VortalCertificateDataContract solution = Assert.Single(Information(new GetCertificateInformationRequestMessage(Caller)
            {
                DocumentUID = document, DocumentType = DocumentTypeDataContract.Solution
            }));
            Assert.Equal(both[1].Id, solution.Id);
            Assert.Equal(both[0].Id, Assert.Single(Information(new GetCertificateInformationRequestMessage(Caller) { Id = both[0].Id, UserCode = "u1" })).Id);

            // A single filter that matches nothing empties the result, and the response then
            // carries an error.
            GetCertificateInformationResponseMessage none = _client.GetCertificateInformation(new GetCertificateInformationRequestMessage(Caller) { DocumentUID = document, UserCode = "someone else" });
            Assert.Empty(none.CertificateInformation.Items);
            Assert.NotNull(none.Error);
        }

        [Fact]
        public void GetCertificateDataReturnsTheEncodedCertificates()
        {
            string document = Generate();

            GetCertificateDataResponseMessage response = _client.GetCertificateData(new GetCertificateDataRequestMessage(Caller) { DocumentUID = document });

            byte[] data = Assert.Single(response.CertificateData.Items);
            // A non-empty result leaves Error null.
            Assert.Null(response.Error);
            Assert.Equal(Single(document).CertificateData, data);
            Assert.Contains("CN=ACME", new X509Certificate2(data).Subject);
        }

        [Fact]
        public void GetPublicKeyReturnsTheCertificatesPublicKeyInPem()
        {
            string document = Generate();

            string pem = Assert.Single(_client.GetPublicKey(new GetPublicKeyRequestMessage(Caller) { DocumentUID = document }).PublicKey.Items);

            Assert.StartsWith("-----BEGIN PUBLIC KEY-----", pem);
            X509Certificate certificate = new X509CertificateParser().ReadCertificate(Single(document).CertificateData);
            // PemReader turns the public-key PEM back into a key parameter, which equals the
            // certificate's key when modulus and exponent match.
            Assert.Equal(certificate.GetPublicKey(), new PemReader(new StringReader(pem)).ReadObject());
        }

        [Fact]
        public void GetPrivateKeyNeedsThePpiGivenAtGeneration()
        {
            string document = Generate();

            string pem = Assert.Single(_client.GetPrivateKey(new GetPrivateKeyRequestMessage(Caller) { DocumentUID = document, PPI = "ppi-1" }).PrivateKey.Items);
            GetPrivateKeyResponseMessage wrong = _client.GetPrivateKey(new GetPrivateKeyRequestMessage(Caller) { DocumentUID = document, PPI = "ppi-2" });

            // BouncyCastle reads an RSA private-key PEM as a whole key pair, hence the cast; its
            // public half must match the certificate's key.
            AsymmetricCipherKeyPair keys = (AsymmetricCipherKeyPair)new PemReader(new StringReader(pem)).ReadObject();
            Assert.Equal(new X509CertificateParser().ReadCertificate(Single(document).CertificateData).GetPublicKey(), keys.Public);
            Assert.Empty(wrong.PrivateKey.Items);
            Assert.NotNull(wrong.Error);
        }

        [Fact]
        public void RevokeCeertificateHidesTheCertificateFromLookups()
        {
            string document = Generate();
            long id = Single(document).Id;

            RevokeCeertificateResponseMessage revoked = _client.RevokeCeertificate(new RevokeCeertificateRequestMessage(Caller) { Id = id, Reason = 1 });

            Assert.True(revoked.Revoked, revoked.Error);
            Assert.Empty(Information(new GetCertificateInformationRequestMessage(Caller) { DocumentUID = document }));
            Assert.Empty(_client.VortalCertificateQuery(new VortalCertificateQueryRequestMessage(Caller)
            {
                QueryParameters = new VortalCertificateQueryQueryParametersDataContract { Id = id }
            }).QueryResult.Items);
            // Revoked certificates no longer match, so a second revocation of the same Id fails.
            Assert.False(_client.RevokeCeertificate(new RevokeCeertificateRequestMessage(Caller) { Id = id }).Revoked);
            // Ids start at 1 and grow by one per certificate, so long.MaxValue is never issued.
            RevokeCeertificateResponseMessage unknown = _client.RevokeCeertificate(new RevokeCeertificateRequestMessage(Caller) { Id = long.MaxValue });
            Assert.False(unknown.Revoked);
            Assert.NotNull(unknown.Error);
        }

        [Fact]
        public void VortalCertificateQueryMatchesTheGivenParameters()
        {
            string document = Generate();
            Generate(document, DocumentTypeDataContract.Solution);
            Generate();
            Func<VortalCertificateQueryQueryParametersDataContract, List<VortalCertificateDataContract>> query = parameters =>
                _client.VortalCertificateQuery(new VortalCertificateQueryRequestMessage(Caller) { QueryParameters = parameters }).QueryResult.Items;

            List<VortalCertificateDataContract> found = query(new VortalCertificateQueryQueryParametersDataContract
            {
                DocumentReference = "REF-" + document, UserDisplayName = "User One", DocumentType = DocumentTypeDataContract.Solution
            });

            Assert.Equal(document, Assert.Single(found).DocumentUID);
            Assert.Empty(query(new VortalCertificateQueryQueryParametersDataContract { DocumentReference = "REF-" + document, UserDisplayName = "User Two" }));
            // Because the service is shared, an unfiltered query returns these three and possibly
            // more; null parameters behave like an empty parameter object.
            Assert.True(query(null).Count >= 3);
            Assert.Equal(query(null).Count, query(new VortalCertificateQueryQueryParametersDataContract()).Count);
        }

        [Fact]
        public void LoggingSearchFiltersOrdersAndCutsTheWindow()
        {
            DateTime before = DateTime.UtcNow;
            string document = Generate();
            _client.GetCertificateInformation(new GetCertificateInformationRequestMessage(Caller) { DocumentUID = document });
            _client.GetPublicKey(new GetPublicKeyRequestMessage(Caller) { DocumentUID = document });
            _client.GetCertificateData(new GetCertificateDataRequestMessage(Caller) { DocumentUID = document });
            Func<LoggingSearchQueryParametersDataContract, CustomListDataContract<LoggingDataContract>> search = parameters =>
                _client.LoggingSearch(new LoggingSearchRequestMessage(Caller) { QueryParameters = parameters }).QueryResult;

            // So far four entries carry the document: generation, information, public key and
            // data, in Id order. Sorting descending gives data, public key, information,
            // generation. StartIdx 0 and EndIdx 1 take min(1 - 0, 4) + 1 = 2 entries, and 4 > 0 +
            // 2 sets HasMoreEntities. The search then logs itself as a fifth entry.
            CustomListDataContract<LoggingDataContract> first = search(new LoggingSearchQueryParametersDataContract
            {
                DocumentUID = document, OrderParam = LoggingSearchOrderParamDataContract.IdDESC, StartIdx = 0, EndIdx = 1
            });
            // Five entries now match. StartIdx 2 and EndIdx 9 ask for min(9 - 2, 5) + 1 = 6
            // entries, so after Skip(2) the last three of the action-sorted list remain. Since 5 >
            // 2 + 3 is false, HasMoreEntities is false.
            CustomListDataContract<LoggingDataContract> rest = search(new LoggingSearchQueryParametersDataContract
            {
                DocumentUID = document, OrderParam = LoggingSearchOrderParamDataContract.ActionTypeLoggingASC, StartIdx = 2, EndIdx = 9
            });

            Assert.Equal(new[] { ActionTypeLoggingDataContract.RequestCertificateData, ActionTypeLoggingDataContract.RequestProcedurePublicKey },
                first.Items.Select(l => l.ActionTypeLogging).ToArray());
            Assert.True(first.HasMoreEntities);
            Assert.Equal("u1", first.Items[0].UserCode);
            Assert.Equal(new[] { ActionTypeLoggingDataContract.RequestCertificateData, ActionTypeLoggingDataContract.RequestProcedurePublicKey, ActionTypeLoggingDataContract.RequestLog },
                rest.Items.Select(l => l.ActionTypeLogging).ToArray());
            Assert.False(rest.HasMoreEntities);
            // Only the generation entry logs the document reference, so QuickSearch on it finds
            // one entry. This search sets no document UID and is logged without one, so the counts
            // below leave it out.
            LoggingDataContract generated = Assert.Single(search(new LoggingSearchQueryParametersDataContract
            {
                QuickSearch = "REF-" + document, ActionTypeLogging = ActionTypeLoggingDataContract.GenerateProcedureCertificate
            }).Items);
            Assert.Equal(DocumentTypeDataContract.Proposal, generated.DocumentType);
            Assert.Single(search(new LoggingSearchQueryParametersDataContract { DocumentUID = document, Description = "generated for ACME" }).Items);
            // Every entry was logged after before, so an upper bound at before finds none.
            Assert.Empty(search(new LoggingSearchQueryParametersDataContract { DocumentUID = document, LogDateTo = before }).Items);
            // Eight entries carry the document: the four calls plus the RequestLog entries of the
            // four earlier searches that filtered on it. This search logs itself only after
            // answering.
            Assert.Equal(8, search(new LoggingSearchQueryParametersDataContract { DocumentUID = document, LogDateFrom = before, LogDateTo = DateTime.UtcNow }).Items.Count);
            // With that last entry added there are nine. EndIdx int.MaxValue gives
            // min(int.MaxValue - 0, 9) + 1 = 10, so Take returns all nine.
            Assert.Equal(9, search(new LoggingSearchQueryParametersDataContract { DocumentUID = document, StartIdx = 0, EndIdx = int.MaxValue }).Items.Count);
        }

        [Fact]
        public void AFailingCallRunsTheHooksInOrderAndRethrowsTheOriginalException()
        {
            // This test expects nothing to listen at this address, so the call fails with
            // EndpointNotFoundException.
            EldedexServiceClient client = new EldedexServiceClient(new EndpointAddress("http://127.0.0.1:8749/Nothing"), new BasicHttpBinding());
            List<string> lines = new List<string>();
            LineListener listener = new LineListener(lines);
            Trace.Listeners.Add(listener);
            try
            {
                Assert.Throws<EndpointNotFoundException>(() => client.GetPublicKey(new GetPublicKeyRequestMessage(Caller)));
                _client.GetPublicKey(new GetPublicKeyRequestMessage(Caller));
            }
            finally
            {
                // Trace.Listeners is global, so the listener is removed even when an assertion
                // throws, and lines from later tests are not recorded.
                Trace.Listeners.Remove(listener);
            }

            // Only lines for this operation count, and the first word of each names the hook. A
            // failing call gives BeforeRequest, OnError, AfterRequest; a successful call gives
            // BeforeRequest and AfterRequest.
            Assert.Equal(new[] { "BeforeRequest", "OnError", "AfterRequest", "BeforeRequest", "AfterRequest" },
                lines.Where(l => l.Contains("EldeDex.Eldedex.GetPublicKey")).Select(l => l.Split(' ')[0]));
        }

        [Fact]
        public void ClientsConnectFromTheConfigOrFromAnAddress()
        {
            // Calls through this address succeed only because the hosted service answers there.
            EndpointAddress address = new EndpointAddress("http://127.0.0.1:8741/Eldedex");
            VortalCertificateQueryRequestMessage request = new VortalCertificateQueryRequestMessage(Caller);

            Assert.NotNull(new EldedexServiceClient().VortalCertificateQuery(request).QueryResult);
            Assert.NotNull(new EldedexServiceClient(address).VortalCertificateQuery(request).QueryResult);
            Assert.NotNull(new EldedexServiceClient("EldedexService", address).VortalCertificateQuery(request).QueryResult);
            Assert.NotNull(new EldedexServiceClient(address, new BasicHttpBinding()).VortalCertificateQuery(request).QueryResult);
            // A name with no matching endpoint in the configuration throws at construction, before
            // any call is made.
            Assert.Throws<InvalidOperationException>(() => new EldedexServiceClient("NoSuchEndpoint"));

            // The TestsServiceClient constructors are only checked to construct; no call is made
            // through them.
            new TestsServiceClient("TestsService");
            new TestsServiceClient(new EndpointAddress("http://127.0.0.1:8741/Tests"));
            new TestsServiceClient(new EndpointAddress("http://127.0.0.1:8741/Tests"), new BasicHttpBinding());
            Assert.Throws<InvalidOperationException>(() => new TestsServiceClient("NoSuchEndpoint"));
        }

        private sealed class LineListener : TraceListener
        {
            private readonly List<string> _lines;

            public LineListener(List<string> lines)
            {
                _lines = lines;
            }

            /// <summary>
            /// Write is ignored, so only whole lines passed to WriteLine are recorded.
            /// </summary>
            public override void Write(string message)
            {
            }

            public override void WriteLine(string message)
            {
                _lines.Add(message);
            }
        }
    }
}
