// Stand-in for the ABS web service: the six operations that the plug-in calls, on accounts read
// from accounts.xml at start, whose balances and transactions are kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using ABSCF;

namespace AbsServer
{
    [XmlRoot("accounts")]
    public class AccountsFile
    {
        [XmlElement("account")]
        public List<Account> accounts = new List<Account>();
    }

    /// <summary>An account as the data file holds it, with what the service keeps beside it.</summary>
    public class Account
    {
        [XmlAttribute] public string username;
        [XmlAttribute] public string password;
        [XmlAttribute] public string accountSerialNumber;
        [XmlAttribute] public bool open;
        [XmlAttribute] public bool suspended;
        public ParticipantAccountInfo info;
        [XmlIgnore] public List<Entry> entries = new List<Entry>();
    }

    /// <summary>A recorded redemption or return.</summary>
    public class Entry
    {
        public Transaction transaction;
        public string referenceCode;
        public string merchantReferenceNumber;
        public string redemptionReferenceCode; // for a return: the redemption it returns against
        public decimal points;
    }

    public class AbsService
    {
        const string ValidationException = "RequestValidationException";
        readonly Dictionary<string, Type> requestTypes = new Dictionary<string, Type>
        {
            { "getParticipantAccountInfo", typeof(ParticipantAccountInfoRequest) },
            { "getGlobalParticipantAccountInfo", typeof(GlobalParticipantAccountInfoRequest) },
            { "getAccountInfo", typeof(AccountInfoRequest) },
            { "doRedeemPoints", typeof(RedeemPointsRequest) },
            { "doReturnPoints", typeof(ReturnPointsRequest) },
            { "getStatement", typeof(StatementRequest) },
        };
        readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();
        readonly List<Account> accounts;
        readonly string externalMerchantNumber = ConfigurationManager.AppSettings["ExternalMerchantNumber"];
        int lastTransactionNumber = 100000;

        public AbsService(string dataFile)
        {
            using (var reader = File.OpenRead(dataFile))
                accounts = ((AccountsFile)new XmlSerializer(typeof(AccountsFile)).Deserialize(reader)).accounts;
        }

        public void Handle(HttpListenerContext context)
        {
            var action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            var operation = action.Substring(action.LastIndexOf('/') + 1);
            Type requestType;
            if (!requestTypes.TryGetValue(operation, out requestType))
            {
                WriteFault(context.Response, "InvalidMethodException", "The action " + action + " is not served.");
                return;
            }
            object request;
            try
            {
                var element = Program.ReadBodyElement(context.Request);
                request = Serializer(requestType, element.LocalName, element.NamespaceURI).Deserialize(new XmlNodeReader(element));
            }
            catch (Exception ex) when (ex is XmlException || ex is InvalidOperationException || ex is NullReferenceException)
            {
                WriteFault(context.Response, "RequestFormatException", "The request body could not be read: " + ex.Message);
                return;
            }
            object response;
            lock (accounts)
            {
                try
                {
                    response = Answer(operation, request);
                }
                catch (FormatException ex)
                {
                    WriteFault(context.Response, "RequestFormatException", ex.Message);
                    return;
                }
            }
            if (response == null)
            {
                WriteFault(context.Response, ValidationException, "clientIdentifier and partnerIdentifier are required.");
                return;
            }
            var name = operation + "Response";
            Program.WriteEnvelope(context.Response, 200, writer => Serializer(response.GetType(), name, "").Serialize(writer, response));
        }

        /// <summary>The operation's answer, or null when the request lacks its identifiers.</summary>
        object Answer(string operation, object request)
        {
            var global = request as GlobalParticipantAccountInfoRequest;
            if (global != null)
                return Identified(global.clientIdentifier, global.partnerIdentifier) ? GlobalParticipantAccountInfo(global) : null;
            var accountRequest = (AccountRequest)request.GetType().GetProperty("accountRequest").GetValue(request);
            if (accountRequest == null || !Identified(accountRequest.clientIdentifier, accountRequest.partnerIdentifier))
                return null;
            var account = accounts.FirstOrDefault(a => a.info.accountNumber == accountRequest.accountNumber);
            switch (operation)
            {
                case "getParticipantAccountInfo": return ParticipantAccountInfo(account);
                case "getAccountInfo": return AccountInfo(account);
                case "doRedeemPoints": return RedeemPoints(account, (RedeemPointsRequest)request);
                case "doReturnPoints": return ReturnPoints(account, (ReturnPointsRequest)request);
                default: return Statement(account, (StatementRequest)request);
            }
        }

        static bool Identified(string clientIdentifier, string partnerIdentifier)
        {
            return !string.IsNullOrEmpty(clientIdentifier) && !string.IsNullOrEmpty(partnerIdentifier);
        }

        const string UnknownAccount = "The account number is not known.";

        ParticipantAccountInfoResponse ParticipantAccountInfo(Account account)
        {
            if (account == null)
                return new ParticipantAccountInfoResponse
                {
                    participantAccountInfoSuccess = false,
                    participantAccountInfoFailure = new ParticipantAccountInfoFailure { accountNumberError = true, failureMessage = UnknownAccount },
                    publicMessage = UnknownAccount
                };
            return new ParticipantAccountInfoResponse { participantAccountInfoSuccess = true, participantAccountInfo = account.info };
        }

        GlobalParticipantAccountInfoResponse GlobalParticipantAccountInfo(GlobalParticipantAccountInfoRequest request)
        {
            var account = accounts.FirstOrDefault(a => a.username != null && a.username == request.username);
            if (account != null && account.password == request.password)
                return new GlobalParticipantAccountInfoResponse { globalParticipantAccountInfoSuccess = true, participantAccountInfo = account.info };
            var message = account == null ? "The username is not known." : "The password does not match.";
            return new GlobalParticipantAccountInfoResponse
            {
                globalParticipantAccountInfoSuccess = false,
                globalParticipantAccountInfoFailure = new GlobalParticipantAccountInfoFailure
                {
                    usernameError = account == null,
                    passwordError = account != null,
                    accountCredentialError = false,
                    failureMessage = message
                },
                publicMessage = message
            };
        }

        AccountInfoResponse AccountInfo(Account account)
        {
            if (account == null)
                return new AccountInfoResponse
                {
                    accountInfoSuccess = false,
                    accountInfoFailure = new AccountInfoFailure { accountNumberError = true, failureMessage = UnknownAccount },
                    publicMessage = UnknownAccount
                };
            var info = account.info;
            var participantAccount = info.participantAccount ?? new ParticipantAccount();
            return new AccountInfoResponse
            {
                accountInfoSuccess = true,
                accountInfo = new AccountInfo
                {
                    accountNumber = info.accountNumber,
                    accountSerialNumber = account.accountSerialNumber,
                    accountName = participantAccount.accountName,
                    unit = participantAccount.demographics == null ? null : participantAccount.demographics.unit,
                    clientNumber = info.clientNumber,
                    productNumber = info.productNumber,
                    paxNumber = info.paxNumber,
                    accountRedeemableBalance = info.accountRedeemableBalance,
                    productPointValue = info.productPointValue,
                    open = account.open,
                    suspended = account.suspended
                }
            };
        }

        RedeemPointsResponse RedeemPoints(Account account, RedeemPointsRequest request)
        {
            var failure = new RedeemPointsFailure();
            if (account == null)
            {
                failure.accountNumberError = true;
                return RedeemFailure(failure, UnknownAccount);
            }
            if (string.IsNullOrEmpty(request.merchantReferenceNumber))
            {
                failure.merchantReferenceNumberError = true;
                return RedeemFailure(failure, "The merchant reference number is missing.");
            }
            if (request.externalMerchantNumber != externalMerchantNumber)
            {
                failure.externalMerchantNumberError = true;
                return RedeemFailure(failure, "The external merchant number is not known.");
            }
            var earlier = account.entries.FirstOrDefault(e => e.redemptionReferenceCode == null && e.merchantReferenceNumber == request.merchantReferenceNumber);
            if (earlier != null)
            {
                failure.preexistingTransactionError = true;
                failure.preexistingTransactionNumber = earlier.transaction.transactionID;
                failure.preexistingRelatedTransactionReferenceCode = earlier.referenceCode;
                return RedeemFailure(failure, "The merchant reference number was already redeemed.");
            }
            var points = Points(request.pointRedemptionAmount);
            if (points > account.info.accountRedeemableBalance)
            {
                failure.insufficientPointsError = true;
                return RedeemFailure(failure, "The account does not hold enough points.");
            }
            var entry = Record(account, -points, request.merchantReferenceNumber, null, request.redemptionDescription, request.externalMerchantNumber, "Redemption");
            return new RedeemPointsResponse
            {
                redeemPointsSuccess = true,
                transactionNumber = entry.transaction.transactionID,
                relatedTransactionReferenceCode = entry.referenceCode,
                merchantReferenceNumber = request.merchantReferenceNumber,
                pointRedemptionAmount = points,
                accountSerialNumber = account.accountSerialNumber
            };
        }

        static RedeemPointsResponse RedeemFailure(RedeemPointsFailure failure, string message)
        {
            failure.failureMessage = message;
            return new RedeemPointsResponse { redeemPointsSuccess = false, redeemPointsFailure = failure, publicMessage = message };
        }

        ReturnPointsResponse ReturnPoints(Account account, ReturnPointsRequest request)
        {
            var failure = new ReturnPointsFailure();
            if (account == null)
            {
                failure.accountNumberError = true;
                return ReturnFailure(failure, UnknownAccount);
            }
            var redemption = account.entries.FirstOrDefault(e => e.redemptionReferenceCode == null && e.referenceCode == request.relatedTransactionReferenceCode);
            if (redemption == null)
            {
                failure.relatedTransactionReferenceCodeError = true;
                return ReturnFailure(failure, "The related transaction reference code names no redemption of this account.");
            }
            var returns = account.entries.Where(e => e.redemptionReferenceCode == redemption.referenceCode).ToList();
            if (returns.Any(e => e.merchantReferenceNumber == request.merchantReferenceNumber))
            {
                failure.preexistingTransactionError = true;
                return ReturnFailure(failure, "This merchant reference number was already returned against the redemption.");
            }
            var points = Points(request.pointReturnAmount);
            if (points > -redemption.points - returns.Sum(e => e.points))
            {
                failure.insufficientReturnablePointsError = true;
                return ReturnFailure(failure, "More points than the redemption has left to return.");
            }
            var entry = Record(account, points, request.merchantReferenceNumber, redemption.referenceCode, request.returnDescription, request.externalMerchantNumber, "Return");
            return new ReturnPointsResponse
            {
                returnPointsSuccess = true,
                transactionNumber = entry.transaction.transactionID,
                relatedTransactionReferenceCode = entry.referenceCode
            };
        }

        static ReturnPointsResponse ReturnFailure(ReturnPointsFailure failure, string message)
        {
            failure.failureMessage = message;
            return new ReturnPointsResponse { returnPointsSuccess = false, returnPointsFailure = failure, publicMessage = message };
        }

        StatementResponse Statement(Account account, StatementRequest request)
        {
            if (account == null)
                return new StatementResponse
                {
                    statementSuccess = false,
                    statementFailure = new StatementFailure { accountNumberError = true, failureMessage = UnknownAccount },
                    publicMessage = UnknownAccount
                };
            var transactions = account.entries.Select(e => e.transaction);
            if (request.rangeType == "ActiveDateRange")
                transactions = transactions.Where(t => (request.startDate == null || t.transactionDate >= request.startDate)
                    && (request.endDate == null || t.transactionDate <= request.endDate));
            return new StatementResponse
            {
                statementSuccess = true,
                endingBalance = account.info.accountRedeemableBalance,
                transactions = transactions.ToArray()
            };
        }

        static decimal Points(string amount)
        {
            return decimal.Parse(amount ?? "", NumberStyles.Number, CultureInfo.InvariantCulture);
        }

        /// <summary>Moves the balance by points and records the transaction.</summary>
        Entry Record(Account account, decimal points, string merchantReferenceNumber, string redemptionReferenceCode, string description, string merchant, string eventType)
        {
            var number = ++lastTransactionNumber;
            account.info.accountRedeemableBalance += points;
            var entry = new Entry
            {
                transaction = new Transaction
                {
                    transactionID = "T" + number,
                    transactionDate = DateTime.Now,
                    confirmationDate = DateTime.Now,
                    amount = points,
                    description = description,
                    description2 = "Merchant reference " + merchantReferenceNumber,
                    description3 = "Merchant " + merchant,
                    eventTypeDesc = eventType
                },
                referenceCode = "RC" + number,
                merchantReferenceNumber = merchantReferenceNumber,
                redemptionReferenceCode = redemptionReferenceCode,
                points = points
            };
            account.entries.Add(entry);
            return entry;
        }

        XmlSerializer Serializer(Type type, string name, string ns)
        {
            var key = type.FullName + " " + name + " " + ns;
            lock (serializers)
            {
                XmlSerializer serializer;
                if (!serializers.TryGetValue(key, out serializer))
                    serializers.Add(key, serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns }));
                return serializer;
            }
        }

        /// <summary>
        /// A SOAP fault whose detail is WebServiceException as DataContractSerializer writes a
        /// [Serializable] type: its fields, by field name, in alphabetical order.
        /// </summary>
        static void WriteFault(HttpListenerResponse response, string exceptionType, string message)
        {
            Program.WriteEnvelope(response, 500, writer =>
            {
                writer.WriteStartElement("s", "Fault", Program.SoapNamespace);
                writer.WriteElementString("faultcode", "s:Client");
                writer.WriteElementString("faultstring", message);
                writer.WriteStartElement("detail");
                writer.WriteStartElement("WebServiceException", "http://schemas.datacontract.org/2004/07/ABSCF");
                writer.WriteElementString("exceptionMessageField", "http://schemas.datacontract.org/2004/07/ABSCF", message);
                writer.WriteElementString("exceptionTypeField", "http://schemas.datacontract.org/2004/07/ABSCF", exceptionType);
                writer.WriteElementString("publicMessageField", "http://schemas.datacontract.org/2004/07/ABSCF", "The request could not be served.");
                writer.WriteEndElement();
                writer.WriteEndElement();
                writer.WriteEndElement();
            });
        }
    }
}
