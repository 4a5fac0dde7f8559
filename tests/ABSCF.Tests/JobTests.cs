using System;
using System.Linq;
using Maritz.MMS.Entities.Common;
using Maritz.MMS.Entities.Participant;
using Maritz.MMS.Entities.PointsBank;
using Xunit;
using static ABSCF.Tests.Platform;

namespace ABSCF.Tests
{
    /// <summary>One test for each job the plug-in does.</summary>
    [Collection("services")]
    public class JobTests
    {
        readonly Services services;

        public JobTests(Services services)
        {
            this.services = services;
        }

        [Fact]
        public void Without_an_account_identifier_the_lookups_answer_participant_error_without_a_call()
        {
            // The account identifier is empty, and each of the three lookups must answer with the
            // PARTICIPANT_ERROR code. Only the status code is checked here.
            var bank = Bank();
            var empty = Identity("ABS", "");
            Assert.Equal(Code(ErrorFields.PARTICIPANT_ERROR), bank.Demographics(Data(empty)).status.StatusCode);
            Assert.Equal(Code(ErrorFields.PARTICIPANT_ERROR), bank.PointBalance(Data(empty)).status.StatusCode);
            Assert.Equal(Code(ErrorFields.PARTICIPANT_ERROR), bank.AccountInfo(Data(empty)).status.StatusCode);
        }

        [Fact]
        public void AccountInfo_by_account_number()
        {
            var result = Bank().AccountInfo(Data(Identity("ABS", "1000001")));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            Assert.Equal("1000001", result.participant.participantIdentity.accountIdentifier);
            // The balance is text, so the comparison is with the string "5000", while the
            // conversion rate is a decimal.
            Assert.Equal("5000", result.participant.pointBalance.pointBalance);
            Assert.Equal(0.01m, result.participant.pointBalance.pointConversionRate);
            var configurations = result.participant.participantConfigurations;
            Assert.Equal("Jane Q Public", configurations.accountName);
            Assert.True(configurations.allowLogin && configurations.allowRedemption && !configurations.accountSuspended && !configurations.anonymousParticipant);
            // The PASSTHROUGH group is left out so that only the plug-in's own parameters are
            // checked here; RuleTests checks that group. ToDictionary throws if two of the
            // remaining parameters share a name, so a duplicate also fails this test.
            var parms = result.participant.participantIdentity.accountParms.Where(p => p.parmGroupName != "PASSTHROUGH").ToDictionary(p => p.parmName, p => p.parmValue);
            Assert.Equal("Retail", parms["ProductSegment"]);
            Assert.Equal("PAX-1001", parms["ParticipantIdentifier"]);
            Assert.Equal("CL-77", parms["SubclientIdentifier"]);
            Assert.Equal("PR-10", parms["ProductIdentifier"]);
            Assert.Equal("PJ-5001", parms["ProjectNumber"]);
            // The expected ExpirationDate is built with DateTime.ToString(), so it follows the
            // current culture. The two dates after it are fixed year-month-day text.
            Assert.Equal(new DateTime(2028, 12, 31).ToString(), parms["ExpirationDate"]);
            Assert.Equal("2024-02-01", parms["ActivationDate"]);
            Assert.Equal("2024-01-15", parms["EnrollmentDate"]);
        }

        [Fact]
        public void AccountInfo_with_ABSGLOBAL_looks_up_username_and_password()
        {
            // With ABSGLOBAL the identifier is a user name and the password is passed too. The
            // result carries the numeric account 1000008 found for them.
            var result = Bank().AccountInfo(Data(Identity("ABSGLOBAL", "jdoe", "Secret#1")));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            Assert.Equal("1000008", result.participant.participantIdentity.accountIdentifier);
            Assert.Equal("John", result.participant.contactInformation.contactInformation.contactName.firstName);
        }

        [Fact]
        public void AccountInfo_with_ELMEDEX_CODE_maps_getAccountInfo()
        {
            var result = Bank().AccountInfo(Data(Identity("ELMEDEX_CODE", "2000001")));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            // Assert.Equal on two sequences compares them item by item, so the parameters must
            // come in exactly this order, with none extra.
            Assert.Equal(new[] { "ProductSegment=Codes", "AccountSerialNumber=482913USA", "SubclientIdentifier=CL-90", "ProductIdentifier=PR-20", "ParticipantIdentifier=PAX-2001" },
                result.participant.participantIdentity.accountParms.Select(p => p.parmName + "=" + p.parmValue));
            Assert.True(result.participant.participantConfigurations.allowLogin);
            Assert.False(result.participant.participantConfigurations.accountSuspended);

            var suspended = Bank().AccountInfo(Data(Identity("ELMEDEX_CODE", "2000002")));
            Assert.True(suspended.participant.participantConfigurations.accountSuspended);
        }

        [Fact]
        public void Demographics_gives_names_phones_email_and_statement_address()
        {
            var result = Bank().Demographics(Data(Identity("ABS", "1000001")));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            var contact = result.participant.contactInformation.contactInformation;
            // The middle name and the middle initial are both expected to be "Q".
            Assert.Equal(new[] { "Jane", "Q", "Q", "Public" },
                new[] { contact.contactName.firstName, contact.contactName.middleName, contact.contactName.middleInitial, contact.contactName.lastName });
            Assert.Equal(new[] { "Home 314-555-0101", "Work 314-555-0199" }, contact.contactNumbers.Select(n => n.phoneType + " " + n.phoneNumber));
            Assert.Equal("jane.public@example.com", contact.emailAddress);
            var address = Assert.Single(contact.addresses);
            // addressLine3 must be an empty string, not null. Assert.Single fails unless there is
            // exactly one address.
            Assert.Equal(new[] { "STATEMENT", "12 Elm Street", "Suite 4", "", "Fenton", "MO", "63026", "USA" },
                new[] { address.addressType, address.addressLine1, address.addressLine2, address.addressLine3, address.city, address.stateProvince, address.postalCode, address.countryCode });
        }

        [Fact]
        public void PointBalance_gives_card_balance_text_or_redeemable_points()
        {
            // Account 1000002 gives a formatted money amount as its balance text, while 1000001
            // gives plain points. Platform.Balance would fail to parse the first kind, so it is
            // used only on accounts like 1000001.
            Assert.Equal("$125.50", Bank().PointBalance(Data(Identity("ABS", "1000002"))).participant.pointBalance.pointBalance);
            Assert.Equal("5000", Bank().PointBalance(Data(Identity("ABS", "1000001"))).participant.pointBalance.pointBalance);
        }

        [Fact]
        public void RedeemPoints_takes_the_points_and_returns_the_transaction_ids()
        {
            // The balance is read first because other tests also redeem from 1000005. For example,
            // with 500 before, the balance after must be 475.
            var before = Balance("1000005");
            var result = Bank().RedeemPoints(Data(Redemption("ABS", "1000005", 25, Invoice())));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            // The provider transaction id must start with "T" and the reference code with "RC".
            Assert.StartsWith("T", result.transactionInformation.providerTransactionId);
            Assert.StartsWith("RC", result.transactionInformation.transactionReferenceCode);
            Assert.Equal(before - 25, Balance("1000005"));
        }

        [Fact]
        public void RedeemPoints_with_ELMEDEX_CODE_echoes_the_redemption_and_notifies_the_card_service()
        {
            var invoice = Invoice();
            var result = Bank().RedeemPoints(Data(Redemption("ELMEDEX_CODE", "2000001", 40, invoice)));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            Assert.Equal(invoice, result.redemptionDetails.redemptionInformation.invoiceId);
            Assert.Equal(40, result.redemptionDetails.redemptionInformation.pointAmount);
            Assert.NotNull(result.transactionInformation.providerTransactionId);
            // The server's output list is never cleared, so any matching line printed since
            // start-up satisfies this wait. It polls for up to 30 seconds for the line with these
            // values.
            Assert.True(services.WaitForLine(line => line.Contains("CountryCode=010 CertificateNumber=482913 success=True"), TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void CancelPoints_gives_the_points_back()
        {
            var before = Balance("1000005");
            var redemption = Bank().RedeemPoints(Data(Redemption("ABS", "1000005", 30, Invoice())));
            // The cancel names the redemption's reference code and the same 30 points, so the
            // balance must come back to the value read before the redemption.
            var cancel = new CancelPointsSearchOptions
            {
                participantIdentity = Identity("ABS", "1000005"),
                cancelDetails = new CancelDetails { cancelInformation = new CancelInformation { pointAmount = 30, invoiceId = Invoice(), originalTransactionReferenceCode = redemption.transactionInformation.transactionReferenceCode } }
            };
            var result = Bank().CancelPoints(Data(cancel));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            // The cancel gets a provider transaction id of its own, not the redemption's.
            Assert.NotEqual(redemption.transactionInformation.providerTransactionId, result.transactionInformation.providerTransactionId);
            Assert.NotNull(result.transactionInformation.transactionReferenceCode);
            Assert.Equal(before, Balance("1000005"));
        }

        [Fact]
        public void ReturnPoints_gives_the_points_back()
        {
            var redemption = Bank().RedeemPoints(Data(Redemption("ABS", "1000005", 50, Invoice())));
            // This balance is read after the 50-point redemption, so returning 20 of it must raise
            // the balance by exactly 20.
            var before = Balance("1000005");
            var result = Bank().ReturnPoints(Data(Return("1000005", 20, Invoice(), redemption.transactionInformation.transactionReferenceCode)));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            Assert.NotNull(result.transactionInformation.providerTransactionId);
            Assert.NotNull(result.transactionInformation.transactionReferenceCode);
            Assert.Equal(before + 20, Balance("1000005"));
        }

        [Fact]
        public void TransactionHistory_lists_the_transactions_and_the_ending_balance()
        {
            var invoice = Invoice();
            var redemption = Bank().RedeemPoints(Data(Redemption("ABS", "1000006", 10, invoice)));
            // No searchCriteria is set here. The history must still include the redemption just
            // made on account 1000006.
            var result = Bank().TransactionHistory(Data(new TransactionSearchOptions { participantIdentity = Identity("ABS", "1000006") }));

            Assert.Equal(Code(ErrorFields.SUCCESS), result.status.StatusCode);
            // The ending amount must equal the balance that a separate PointBalance call reads.
            Assert.Equal(Balance("1000006"), result.transactionHistory.endingPointAmount);
            var transaction = result.transactionHistory.pointTransaction.Single(t => t.transactionID == redemption.transactionInformation.providerTransactionId);
            // A redemption is listed as a negative amount: 10 redeemed shows as -10.
            Assert.Equal(-10, transaction.pointAmount);
            Assert.Equal("Redemption", transaction.transactionType);
            // The descriptions are compared in order, and the second carries this test's invoice
            // id.
            Assert.Equal(new[] { "Awards Redemption", "Merchant reference " + invoice, "Merchant 1" }, transaction.transactionDecriptions.Select(d => d.description));
            Assert.NotEqual("", transaction.transactionDate);
        }

        [Fact]
        public void The_six_unsupported_operations_answer_not_implemented()
        {
            var bank = Bank();
            // AccountBalances is given a ParticipantIdentity rather than an options object; it
            // still must answer NOT_IMPLEMENTED like the other five.
            var results = new SearchResult[]
            {
                bank.IssuePoints(Data(new IssuePointsSearchOptions())),
                bank.ReversePoints(Data(new ReversePointsSearchOptions())),
                bank.HoldPoints(Data(new HoldPointsSearchOptions())),
                bank.ServiceStatusCheck(Data(new ServiceStatusCheckSearchOptions())),
                bank.AccountBalances(Data(Identity("ABS", "1000001"))),
                bank.TransactionHistoryExtended(Data(new TransactionExtendedSearchOptions())),
            };
            Assert.All(results, r => Assert.Equal(Code(ErrorFields.NOT_IMPLEMENTED), r.status.StatusCode));
        }
    }
}
