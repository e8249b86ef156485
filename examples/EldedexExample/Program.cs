/*
 * Asks the Eldedex service to generate a procedure certificate for one document, then reads back
 * the certificate records, the public keys and the log entries for the same document UID and
 * prints them to the console. All four calls share one client and one caller description. The
 * later three calls run only if generation succeeded.
 */
using System;
using AlneDex.Services.EldeDex.Contracts.Eldedex;
using Vortal.CommonLibrary.SOA;

namespace EldedexExample
{
    /// <summary>
    /// Generates a certificate for a document through the Eldedex service, then prints the
    /// certificate's information, its public key and the document's log.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Exit code 2 means wrong usage and 1 a refused generation. Otherwise the exit code is
            // 0, even when one of the later three calls prints an error.
            if (args.Length != 2)
            {
                Console.WriteLine("Usage: EldedexExample.exe DOCUMENT-UID \"COMPANY NAME\"");
                return 2;
            }
            string document = args[0];
            // The current user name fills both the code and the display name, and every request
            // sends this caller.
            RequestMessageInfo caller = new RequestMessageInfo { UserCode = Environment.UserName, UserDisplayName = Environment.UserName };
            // The string names a client endpoint in the application's configuration; the tests
            // show that a name with no such endpoint throws InvalidOperationException at
            // construction.
            EldedexServiceClient client = new EldedexServiceClient("EldedexService");

            GenerateCertificateResponseMessage generated = client.GenerateCertificate(
                new GenerateCertificateRequestMessage(caller) { DocumentUID = document, CompanyName = args[1], DocumentType = DocumentTypeDataContract.Procedure });
            if (!generated.Generated)
            {
                Console.WriteLine("Error: " + generated.Error);
                return 1;
            }

            GetCertificateInformationResponseMessage information = client.GetCertificateInformation(
                new GetCertificateInformationRequestMessage(caller) { DocumentUID = document });
            // Records are printed before Error is checked, so any items that come back are shown
            // even when an error is reported too. The u format prints the dates as they arrive,
            // without converting them to UTC.
            foreach (VortalCertificateDataContract certificate in information.CertificateInformation.Items)
                Console.WriteLine("Certificate {0}: {1}, issued by {2}, serial {3}, valid {4:u} to {5:u}, thumbprint {6}", certificate.Id,
                    certificate.Subject, certificate.Issuer, certificate.SerialNumber, certificate.ValidFrom, certificate.ValidTo, certificate.Thumbprint);
            if (information.Error != null)
                Console.WriteLine("Error: " + information.Error);

            GetPublicKeyResponseMessage publicKey = client.GetPublicKey(new GetPublicKeyRequestMessage(caller) { DocumentUID = document });
            // Write adds no line break, so consecutive keys run together unless each string ends
            // with one.
            foreach (string key in publicKey.PublicKey.Items)
                Console.Write(key);
            if (publicKey.Error != null)
                Console.WriteLine("Error: " + publicKey.Error);

            LoggingSearchResponseMessage log = client.LoggingSearch(new LoggingSearchRequestMessage(caller)
            {
                QueryParameters = new LoggingSearchQueryParametersDataContract { DocumentUID = document }
            });
            Console.WriteLine("Log of document " + document + ":");
            foreach (LoggingDataContract entry in log.QueryResult.Items)
                Console.WriteLine("{0:u} {1} by {2}: {3}", entry.LoggingDateTime, entry.ActionTypeLogging, entry.UserCode, entry.Description);
            return 0;
        }
    }
}
