// Stand-in for the Eldedex service: IEldedexService with its state in memory. It makes its own
// issuer key and signs every certificate that it issues (BouncyCastle), and logs each operation.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using Org.BouncyCastle.X509;
using Vortal.CommonLibrary.Collections;
using Vortal.CommonLibrary.SOA;

namespace EldedexService
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class CertificateService : IEldedexService
    {
        private static readonly SecureRandom Random = new SecureRandom();

        private readonly AsymmetricCipherKeyPair _issuerKey = NewKeyPair();
        private readonly X509Name _issuerName = new X509Name("CN=Eldedex Certificate Authority " + Guid.NewGuid().ToString("N").Substring(0, 8));
        private readonly List<Entry> _certificates = new List<Entry>();
        private readonly List<LoggingDataContract> _log = new List<LoggingDataContract>();

        /// <summary>A certificate record with what the service keeps beside it.</summary>
        private class Entry
        {
            public VortalCertificateDataContract Record;
            public string PrivateKey;
            public string PPI;
            public bool Revoked;
            public int Reason;
        }

        public GenerateCertificateResponseMessage GenerateCertificate(GenerateCertificateRequestMessage request)
        {
            GenerateCertificateResponseMessage response = new GenerateCertificateResponseMessage();
            if (string.IsNullOrEmpty(request.CompanyName))
                response.Error = "A company name is needed for the certificate's subject.";
            else
            {
                List<DerObjectIdentifier> oids = new List<DerObjectIdentifier> { X509Name.CN };
                List<string> values = new List<string> { request.CompanyName };
                if (!string.IsNullOrEmpty(request.Organization)) { oids.Add(X509Name.O); values.Add(request.Organization); }
                if (!string.IsNullOrEmpty(request.CountryCode)) { oids.Add(X509Name.C); values.Add(request.CountryCode); }
                AsymmetricCipherKeyPair keys = NewKeyPair();
                VortalCertificateDataContract record = Issue(new X509Name(oids, values), keys.Public);
                RequestMessageInfo caller = request.RequestInfo ?? new RequestMessageInfo();
                record.UserCode = caller.UserCode;
                record.UserDisplayName = caller.UserDisplayName;
                record.DocumentUID = request.DocumentUID;
                record.DocumentReference = request.DocumentReference;
                record.DocumentType = request.DocumentType;
                _certificates.Add(new Entry { Record = record, PrivateKey = Pem(keys.Private), PPI = request.PPI });
                response.Generated = true;
            }
            Log(request, ActionTypeLoggingDataContract.GenerateProcedureCertificate, request.DocumentUID, request.DocumentReference,
                request.DocumentType, response.Generated ? "Certificate generated for " + request.CompanyName : response.Error);
            return response;
        }

        public GenerateCertificateFromRequestResponseMessage GenerateCertificateFromRequest(GenerateCertificateFromRequestRequestMessage request)
        {
            GenerateCertificateFromRequestResponseMessage response = new GenerateCertificateFromRequestResponseMessage();
            try
            {
                Pkcs10CertificationRequest signingRequest = request.CertificateRequest.Contains("-----BEGIN")
                    ? (Pkcs10CertificationRequest)new PemReader(new StringReader(request.CertificateRequest)).ReadObject()
                    : new Pkcs10CertificationRequest(Convert.FromBase64String(request.CertificateRequest));
                if (!signingRequest.Verify())
                    throw new InvalidDataException("its signature does not verify");
                VortalCertificateDataContract record = Issue(signingRequest.GetCertificationRequestInfo().Subject, signingRequest.GetPublicKey());
                record.UserCode = request.UserCode;
                record.UserDisplayName = request.UserDisplayName;
                record.CertificateRequest = signingRequest.GetEncoded();
                _certificates.Add(new Entry { Record = record });
                response.Generated = true;
            }
            catch (Exception ex)
            {
                response.Error = "The certificate request is not valid: " + ex.Message;
            }
            Log(request, ActionTypeLoggingDataContract.GenerateUserCertificate, null, null, null,
                response.Generated ? "Certificate issued to " + request.UserCode : response.Error);
            return response;
        }

        public GetCertificateInformationResponseMessage GetCertificateInformation(GetCertificateInformationRequestMessage request)
        {
            List<Entry> found = Find(request.Id, request.UserCode, null, null, request.DocumentUID, request.DocumentType);
            Log(request, ActionTypeLoggingDataContract.RequestCertificateInfo, request.DocumentUID, null, request.DocumentType, Found(found));
            return new GetCertificateInformationResponseMessage { CertificateInformation = ListOf(found.Select(e => e.Record)), Error = NoMatch(found) };
        }

        public GetCertificateDataResponseMessage GetCertificateData(GetCertificateDataRequestMessage request)
        {
            List<Entry> found = Find(request.Id, request.UserCode, null, null, request.DocumentUID, request.DocumentType);
            Log(request, ActionTypeLoggingDataContract.RequestCertificateData, request.DocumentUID, null, request.DocumentType, Found(found));
            return new GetCertificateDataResponseMessage { CertificateData = ListOf(found.Select(e => e.Record.CertificateData)), Error = NoMatch(found) };
        }

        public GetPublicKeyResponseMessage GetPublicKey(GetPublicKeyRequestMessage request)
        {
            List<Entry> found = Find(request.Id, request.UserCode, null, null, request.DocumentUID, request.DocumentType);
            Log(request, ActionTypeLoggingDataContract.RequestProcedurePublicKey, request.DocumentUID, null, request.DocumentType, Found(found));
            return new GetPublicKeyResponseMessage { PublicKey = ListOf(found.Select(e => e.Record.PublicKey)), Error = NoMatch(found) };
        }

        /// <summary>Only procedure certificates hold a private key, and only the PPI given at generation opens it.</summary>
        public GetPrivateKeyResponseMessage GetPrivateKey(GetPrivateKeyRequestMessage request)
        {
            List<Entry> found = Find(request.Id, request.UserCode, null, null, request.DocumentUID, request.DocumentType)
                .Where(e => e.PrivateKey != null && e.PPI == request.PPI).ToList();
            Log(request, ActionTypeLoggingDataContract.RequestProcedurePrivateKey, request.DocumentUID, null, request.DocumentType, Found(found));
            return new GetPrivateKeyResponseMessage
            {
                PrivateKey = ListOf(found.Select(e => e.PrivateKey)),
                Error = found.Count == 0 ? "No procedure certificate matches the filters and the PPI." : null
            };
        }

        public RevokeCeertificateResponseMessage RevokeCeertificate(RevokeCeertificateRequestMessage request)
        {
            Entry entry = _certificates.FirstOrDefault(e => !e.Revoked && e.Record.Id == request.Id);
            if (entry != null)
            {
                entry.Revoked = true;
                entry.Reason = request.Reason;
            }
            RevokeCeertificateResponseMessage response = new RevokeCeertificateResponseMessage
            {
                Revoked = entry != null,
                Error = entry == null ? "No unrevoked certificate has Id " + request.Id + "." : null
            };
            Log(request, ActionTypeLoggingDataContract.RevokeCertificate, entry?.Record.DocumentUID, entry?.Record.DocumentReference,
                entry?.Record.DocumentType, response.Revoked ? "Certificate " + request.Id + " revoked" : response.Error);
            return response;
        }

        public VortalCertificateQueryResponseMessage VortalCertificateQuery(VortalCertificateQueryRequestMessage request)
        {
            VortalCertificateQueryQueryParametersDataContract p = request.QueryParameters ?? new VortalCertificateQueryQueryParametersDataContract();
            List<Entry> found = Find(p.Id, p.UserCode, p.UserDisplayName, p.DocumentReference, p.DocumentUID, p.DocumentType);
            return new VortalCertificateQueryResponseMessage { QueryResult = ListOf(found.Select(e => e.Record)) };
        }

        /// <summary>
        /// Filters, then sorts by the field that OrderParam names (Id ascending by default), then
        /// cuts the StartIdx..EndIdx window; the search itself is logged after it answers.
        /// </summary>
        public LoggingSearchResponseMessage LoggingSearch(LoggingSearchRequestMessage request)
        {
            LoggingSearchQueryParametersDataContract p = request.QueryParameters ?? new LoggingSearchQueryParametersDataContract();
            IEnumerable<LoggingDataContract> found = _log.Where(l => (p.Id == null || l.Id == p.Id)
                && Matches(p.UserCode, l.UserCode) && Matches(p.UserDisplayName, l.UserDisplayName)
                && Matches(p.DocumentReference, l.DocumentReference) && Matches(p.DocumentUID, l.DocumentUID)
                && (p.DocumentType == null || l.DocumentType == p.DocumentType)
                && (p.ActionTypeLogging == null || l.ActionTypeLogging == p.ActionTypeLogging)
                && (p.Description == null || (l.Description ?? "").Contains(p.Description))
                && (p.QuickSearch == null || new[] { l.UserCode, l.UserDisplayName, l.DocumentReference, l.DocumentUID, l.Description }
                    .Any(text => text != null && text.Contains(p.QuickSearch)))
                && (p.LogDateFrom == null || l.LoggingDateTime >= p.LogDateFrom.Value.ToUniversalTime())
                && (p.LogDateTo == null || l.LoggingDateTime <= p.LogDateTo.Value.ToUniversalTime()));

            string order = (p.OrderParam ?? LoggingSearchOrderParamDataContract.IdASC).ToString();
            bool descending = order.EndsWith("DESC");
            PropertyInfo field = typeof(LoggingDataContract).GetProperty(order.Substring(0, order.Length - (descending ? 4 : 3)));
            List<LoggingDataContract> sorted = (descending ? found.OrderByDescending(field.GetValue) : found.OrderBy(field.GetValue)).ToList();

            int start = (int)(p.StartIdx ?? 0);
            CustomListDataContract<LoggingDataContract> page = ListOf(sorted.Skip(start).Take(p.EndIdx == null ? sorted.Count : (int)Math.Min(p.EndIdx.Value - start, sorted.Count) + 1));
            page.HasMoreEntities = sorted.Count > start + page.Items.Count;
            Log(request, ActionTypeLoggingDataContract.RequestLog, p.DocumentUID, p.DocumentReference, p.DocumentType, sorted.Count + " log entries found");
            return new LoggingSearchResponseMessage { QueryResult = page };
        }

        private static AsymmetricCipherKeyPair NewKeyPair()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(Random, 2048));
            return generator.GenerateKeyPair();
        }

        /// <summary>Issues a certificate signed by the issuer key; its serial is the record's next Id.</summary>
        private VortalCertificateDataContract Issue(X509Name subject, AsymmetricKeyParameter publicKey)
        {
            long id = _certificates.Count + 1;
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(BigInteger.ValueOf(id));
            generator.SetIssuerDN(_issuerName);
            generator.SetSubjectDN(subject);
            generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-1));
            generator.SetNotAfter(DateTime.UtcNow.AddYears(1));
            generator.SetPublicKey(publicKey);
            X509Certificate certificate = generator.Generate(new Asn1SignatureFactory("SHA256WITHRSA", _issuerKey.Private, Random));
            byte[] der = certificate.GetEncoded();
            return new VortalCertificateDataContract
            {
                Id = id,
                CertificateId = id,
                InternalUID = Guid.NewGuid(),
                VersionNumber = 1,
                Subject = certificate.SubjectDN.ToString(),
                Issuer = certificate.IssuerDN.ToString(),
                SerialNumber = certificate.SerialNumber.ToString(16),
                Thumbprint = Hex.ToHexString(DigestUtilities.CalculateDigest("SHA1", der)).ToUpperInvariant(),
                ValidFrom = certificate.NotBefore,
                ValidTo = certificate.NotAfter,
                PublicKey = Pem(certificate.GetPublicKey()),
                CertificateData = der
            };
        }

        /// <summary>The unrevoked records that match every filter given (null is not applied), in Id order.</summary>
        private List<Entry> Find(long? id, string userCode, string userDisplayName, string documentReference, string documentUID, DocumentTypeDataContract? documentType)
        {
            return _certificates.Where(e => !e.Revoked && (id == null || e.Record.Id == id)
                && Matches(userCode, e.Record.UserCode) && Matches(userDisplayName, e.Record.UserDisplayName)
                && Matches(documentReference, e.Record.DocumentReference) && Matches(documentUID, e.Record.DocumentUID)
                && (documentType == null || e.Record.DocumentType == documentType)).ToList();
        }

        private static bool Matches(string filter, string value)
        {
            return filter == null || filter == value;
        }

        private static string Found(List<Entry> found)
        {
            return found.Count + " certificate(s) found";
        }

        private static string NoMatch(List<Entry> found)
        {
            return found.Count == 0 ? "No certificate matches the filters." : null;
        }

        private static CustomListDataContract<T> ListOf<T>(IEnumerable<T> items)
        {
            CustomList<T> list = new CustomList<T>();
            list.AddRange(items);
            return new CustomListDataContract<T> { Items = list };
        }

        private static string Pem(object value)
        {
            StringWriter text = new StringWriter();
            PemWriter writer = new PemWriter(text);
            writer.WriteObject(value);
            writer.Writer.Flush();
            return text.ToString();
        }

        private void Log(RequestMessageDataContract request, ActionTypeLoggingDataContract action, string documentUID,
            string documentReference, DocumentTypeDataContract? documentType, string description)
        {
            RequestMessageInfo caller = request.RequestInfo ?? new RequestMessageInfo();
            _log.Add(new LoggingDataContract
            {
                Id = _log.Count + 1,
                InternalUID = Guid.NewGuid(),
                VersionNumber = 1,
                UserCode = caller.UserCode,
                UserDisplayName = caller.UserDisplayName,
                DocumentUID = documentUID,
                DocumentReference = documentReference,
                DocumentType = documentType,
                ActionTypeLogging = action,
                Description = description,
                LoggingDateTime = DateTime.UtcNow
            });
        }
    }
}
