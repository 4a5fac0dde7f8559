using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using ABSCF;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.PointsBank;
using Xunit;

namespace ABSCF.Tests
{
    /// <summary>Starts the stand-in services on 127.0.0.1:8731 (the port of App.config) for the run.</summary>
    public sealed class Services : IDisposable
    {
        readonly Process server;
        /// <summary>
        /// The output is filled on the process's event thread and read by the tests, so both sides
        /// lock it. It is never cleared.
        /// </summary>
        readonly List<string> output = new List<string>();

        public Services()
        {
            // The server's path comes from assembly metadata. Single throws if the "AbsServer"
            // entry is missing or repeated.
            var path = typeof(Services).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "AbsServer").Value;
            // The path is quoted so that spaces survive. The port argument must match the endpoint
            // port in App.config.
            server = Process.Start(new ProcessStartInfo("mono", "\"" + path + "\" 8731") { UseShellExecute = false, RedirectStandardOutput = true });
            // Data is null when the output stream closes, which is why WaitForLine skips null
            // lines.
            server.OutputDataReceived += (sender, e) => { lock (output) output.Add(e.Data); };
            server.BeginOutputReadLine();
            if (!WaitForLine(line => line.StartsWith("listening"), TimeSpan.FromSeconds(30)))
                throw new InvalidOperationException("The stand-in services did not start.");
        }

        /// <summary>Polls the services' output until a line matches or the time runs out.</summary>
        public bool WaitForLine(Func<string, bool> match, TimeSpan timeout)
        {
            // The do-while checks at least once, even with a zero timeout, then polls every 100 ms
            // until the deadline.
            var deadline = DateTime.UtcNow + timeout;
            do
            {
                lock (output)
                    if (output.Any(line => line != null && match(line)))
                        return true;
                Thread.Sleep(100);
            } while (DateTime.UtcNow < deadline);
            return false;
        }

        public void Dispose()
        {
            server.Kill();
            server.Dispose();
        }
    }

    [CollectionDefinition("services")]
    public class ServicesCollection : ICollectionFixture<Services> { }

    /// <summary>Calls the plug-in as the platform does: through IPointsBankImpl with an ImplementationDataObject.</summary>
    public static class Platform
    {
        /// <summary>
        /// A new plug-in object for every call, so no instance state carries over between calls.
        /// </summary>
        public static IPointsBankImpl Bank() => new ABSCFPointBankService();

        public static ImplementationDataObject Data(object methodData, bool identified = true)
        {
            var appData = new ApplicationData();
            // Left out when identified is false; RuleTests uses this to get a fault from the
            // service.
            if (identified)
                appData.Attributes["ClientIdentifier"] = "CLIENT-01";
            appData.Attributes["ProgramId"] = "PROGRAM-01";
            return new ImplementationDataObject
            {
                MethodData = methodData,
                appData = appData,
                iEvent = new MMSEvent { EventID = Guid.NewGuid(), TransactionID = Guid.NewGuid(), ClientName = "Tests", StartDateTime = DateTime.Now }
            };
        }

        public static ParticipantIdentity Identity(string bank, string account, string password = null) =>
            new ParticipantIdentity { bankIdentifier = bank, accountIdentifier = account, accountPassword = password };

        public static RedeemPointsSearchOptions Redemption(string bank, string account, decimal points, string invoice) =>
            new RedeemPointsSearchOptions
            {
                participantIdentity = Identity(bank, account),
                redemptionDetails = new RedemptionDetails { redemptionInformation = new RedemptionInformation { pointAmount = points, invoiceId = invoice } }
            };

        public static ReturnPointsSearchOptions Return(string account, decimal points, string invoice, string original) =>
            new ReturnPointsSearchOptions
            {
                participantIdentity = Identity("ABS", account),
                returnDetails = new ReturnDetails { returnInformation = new ReturnInformation { pointAmount = points, invoiceId = invoice, originalTransactionReferenceCode = original } }
            };

        /// <summary>
        /// Takes the text before the first '|' of an ErrorFields value and parses it as a long. It
        /// throws if that part is not a number.
        /// </summary>
        public static long Code(string errorField) => long.Parse(errorField.Split('|')[0]);

        /// <summary>
        /// Parses the balance text with decimal.Parse, so it works only for accounts whose balance
        /// is a plain number, such as 1000005 and 1000006.
        /// </summary>
        public static decimal Balance(string account) =>
            decimal.Parse(Bank().PointBalance(Data(Identity("ABS", account))).participant.pointBalance.pointBalance);

        /// <summary>
        /// "INV-" plus the first 10 hex digits of a new GUID, 14 characters in all, so each test's
        /// invoice is almost surely unique.
        /// </summary>
        public static string Invoice() => "INV-" + Guid.NewGuid().ToString("N").Substring(0, 10);
    }
}
