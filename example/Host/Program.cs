// Plays the rewards platform's part: loads the plug-in, reads one command a line from standard
// input and prints the whole result of each call. A line is
//   Operation BankIdentifier AccountIdentifier [password=..] [points=..] [invoice=..] [original=..]
//                                              [range=FullHistory|ActiveDateRange] [start=..] [end=..]
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Xml.Serialization;
using ABSCF;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Helpers;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Performance;
using Maritz.MMS.Entities.PointsBank;

namespace Host
{
    public static class Program
    {
        public static void Main()
        {
            // One ApplicationData is built from the ClientIdentifier and ProgramId app settings
            // and handed to every call, so changing it affects all later lines.
            var appData = new ApplicationData();
            appData.Attributes["ClientIdentifier"] = ConfigurationManager.AppSettings["ClientIdentifier"];
            appData.Attributes["ProgramId"] = ConfigurationManager.AppSettings["ProgramId"];
            // The using block disposes the plug-in once standard input ends and the loop exits.
            using (var plugin = new ABSCFPointBankService())
            {
                IPointsBankImpl bank = plugin;
                // Keys match case-insensitively, so "redeempoints" finds RedeemPoints; the usage
                // message lists these keys.
                var operations = new Dictionary<string, Func<ImplementationDataObject, SearchResult>>(StringComparer.OrdinalIgnoreCase)
                {
                    { "AccountInfo", bank.AccountInfo }, { "Demographics", bank.Demographics }, { "PointBalance", bank.PointBalance },
                    { "RedeemPoints", bank.RedeemPoints }, { "CancelPoints", bank.CancelPoints }, { "ReturnPoints", bank.ReturnPoints },
                    { "IssuePoints", bank.IssuePoints }, { "ReversePoints", bank.ReversePoints }, { "TransactionHistory", bank.TransactionHistory },
                    { "HoldPoints", bank.HoldPoints }, { "ServiceStatusCheck", bank.ServiceStatusCheck }, { "AccountBalances", bank.AccountBalances },
                    { "TransactionHistoryExtended", bank.TransactionHistoryExtended },
                };
                string line;
                // ReadLine returns null only at end of input, which ends the loop.
                while ((line = Console.ReadLine()) != null)
                {
                    // RemoveEmptyEntries stops runs of spaces or tabs from making empty words, so
                    // "A  b  c" gives three words.
                    var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                    Func<ImplementationDataObject, SearchResult> operation;
                    // A blank or whitespace-only line is skipped with no output.
                    if (words.Length == 0)
                        continue;
                    // The operation, bank identifier and account identifier are all required; with
                    // fewer than three words, or an unknown operation, only the usage line is
                    // printed.
                    if (words.Length < 3 || !operations.TryGetValue(words[0], out operation))
                    {
                        Console.WriteLine("usage: Operation BankIdentifier AccountIdentifier [name=value ...]; operations: " + string.Join(", ", operations.Keys));
                        continue;
                    }
                    var inputs = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    // Options start after the three fixed words. Splitting at the first '=' only
                    // keeps later '=' in the value, so "invoice=a=b" gives "a=b". A word with no
                    // '=' maps to "", and a repeated name keeps its last value.
                    for (int i = 3; i < words.Length; i++)
                    {
                        var pair = words[i].Split(new[] { '=' }, 2);
                        inputs[pair[0]] = pair.Length > 1 ? pair[1] : "";
                    }
                    // The identity, including any password, goes to MethodData; each line gets
                    // fresh event and transaction GUIDs.
                    var data = new ImplementationDataObject
                    {
                        MethodData = MethodData(words[0], new ParticipantIdentity { bankIdentifier = words[1], accountIdentifier = words[2], accountPassword = Input(inputs, "password") }, inputs),
                        appData = appData,
                        iEvent = new MMSEvent
                        {
                            EventID = Guid.NewGuid(),
                            TransactionID = Guid.NewGuid(),
                            ServiceID = EventServiceHelper.GetServiceIdFromServiceCode("Host." + words[0]),
                            ClientName = "Host",
                            StartDateTime = DateTime.Now,
                            Mode = Mode.BEGIN
                        }
                    };
                    var result = operation(data);
                    // The serializer is built from the runtime type of the result, so fields of a
                    // derived result type are written too.
                    new XmlSerializer(result.GetType()).Serialize(Console.Out, result);
                    // Serialize ends without a newline, so one is added to keep each result apart
                    // from the next.
                    Console.WriteLine();
                }
            }
        }

        /// <summary>
        /// Returns null for an absent option and "" for one given without '='.
        /// </summary>
        static string Input(Dictionary<string, string> inputs, string name)
        {
            string value;
            return inputs.TryGetValue(name, out value) ? value : null;
        }

        /// <summary>
        /// A missing points option counts as 0. Invariant culture makes "12.5" twelve and a half
        /// whatever the machine locale. "points=" passes "" and makes decimal.Parse throw.
        /// </summary>
        static decimal Points(Dictionary<string, string> inputs)
        {
            return decimal.Parse(Input(inputs, "points") ?? "0", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// An absent date gives null; a present one is parsed with invariant culture.
        /// </summary>
        static DateTime? Date(Dictionary<string, string> inputs, string name)
        {
            var value = Input(inputs, name);
            return value == null ? (DateTime?)null : DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>The MethodData of the type that the operation expects.</summary>
        static object MethodData(string operation, ParticipantIdentity identity, Dictionary<string, string> inputs)
        {
            // Lower-casing here matches the case-insensitive dictionary, so any casing accepted
            // there reaches the right case.
            switch (operation.ToLowerInvariant())
            {
                case "redeempoints":
                    return new RedeemPointsSearchOptions
                    {
                        participantIdentity = identity,
                        redemptionDetails = new RedemptionDetails { redemptionInformation = new RedemptionInformation { pointAmount = Points(inputs), invoiceId = Input(inputs, "invoice") } }
                    };
                case "cancelpoints":
                    return new CancelPointsSearchOptions
                    {
                        participantIdentity = identity,
                        cancelDetails = new CancelDetails { cancelInformation = new CancelInformation { pointAmount = Points(inputs), invoiceId = Input(inputs, "invoice"), originalTransactionReferenceCode = Input(inputs, "original") } }
                    };
                case "returnpoints":
                    return new ReturnPointsSearchOptions
                    {
                        participantIdentity = identity,
                        returnDetails = new ReturnDetails { returnInformation = new ReturnInformation { pointAmount = Points(inputs), invoiceId = Input(inputs, "invoice"), originalTransactionReferenceCode = Input(inputs, "original") } }
                    };
                // Without a range option, searchCriteria stays null and start and end are ignored.
                // Enum.Parse ignores case, so "fullhistory" works, but an unknown name throws.
                case "transactionhistory":
                    var range = Input(inputs, "range");
                    return new TransactionSearchOptions
                    {
                        participantIdentity = identity,
                        searchCriteria = range == null ? null : new TransactionHistorySearchCriteria
                        {
                            transactionRange = (TransactionRange)Enum.Parse(typeof(TransactionRange), range, true),
                            startDate = Date(inputs, "start"),
                            endDate = Date(inputs, "end")
                        }
                    };
                // These five operations get empty options that carry neither the identity nor any
                // input.
                case "issuepoints": return new IssuePointsSearchOptions();
                case "reversepoints": return new ReversePointsSearchOptions();
                case "holdpoints": return new HoldPointsSearchOptions();
                case "servicestatuscheck": return new ServiceStatusCheckSearchOptions();
                case "transactionhistoryextended": return new TransactionExtendedSearchOptions();
                // AccountInfo, Demographics, PointBalance and AccountBalances reach this case and
                // receive the bare identity.
                default: return identity;
            }
        }
    }
}
