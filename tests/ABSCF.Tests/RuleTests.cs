/*
 * Checks the rules underneath the jobs: how account parameters and configuration flags are
 * derived, and how each kind of failure maps to a status code. The tests share the "services"
 * fixture and the Platform helpers with JobTests. One test loads the plug-in into a separate
 * application domain whose configuration points at a closed port. Another leaves out the event so
 * that the call fails inside the plug-in.
 */
using System;
using System.IO;
using System.Linq;
using MarsFramework;
using MarsFramework.Interfaces;
using Maritz.MMS.Entities.Common;
using Maritz.MMS.Entities.PointsBank;
using Xunit;
using static ABSCF.Tests.Platform;

namespace ABSCF.Tests
{
    /// <summary>The rules, branches and error paths that the jobs rest on.</summary>
    [Collection("services")]
    public class RuleTests
    {
        /// <summary>
        /// The shared fixture. It is used here to show that no notification line appears.
        /// </summary>
        readonly Services services;

        public RuleTests(Services services)
        {
            this.services = services;
        }

        /// <summary>
        /// Single throws unless exactly one parameter has this name, so every lookup also checks
        /// that the name is unique.
        /// </summary>
        static AccountParm Parm(AccountInfoSearchResult result, string name) =>
            result.participant.participantIdentity.accountParms.Single(p => p.parmName == name);

        [Fact]
        public void ClientProjectKey_follows_the_account_type_precedence()
        {
            // Each entry is "account=expected key". The whole text is compared, so a failure shows
            // which account gave which key. Account 1000003 matches no type and must get "N/A".
            foreach (var expected in new[] { "1000005=ABSCB", "1000002=EYCARD", "1000001=ABS", "1000004=YOURCHOICE", "1000003=N/A" })
            {
                var account = expected.Split('=')[0];
                var parm = Parm(Bank().AccountInfo(Data(Identity("ABS", account))), "ClientProjectKey");
                Assert.Equal("TypeGroupOverride", parm.parmGroupName);
                Assert.Equal(expected, account + "=" + parm.parmValue);
            }
        }

        [Fact]
        public void Status_code_and_redemption_status_set_dormancy_login_redemption_and_suspension()
        {
            // Account 1000006 is dormant but still allowed to log in and redeem.
            var dormant = Bank().AccountInfo(Data(Identity("ABS", "1000006")));
            Assert.Equal("true", Parm(dormant, "DormantAccount").parmValue);
            Assert.True(dormant.participant.participantConfigurations.allowLogin && dormant.participant.participantConfigurations.allowRedemption);

            // Account 1000007 is closed: it is not dormant, it may neither log in nor redeem, and
            // it is suspended.
            var closed = Bank().AccountInfo(Data(Identity("ABS", "1000007")));
            Assert.Equal("false", Parm(closed, "DormantAccount").parmValue);
            Assert.False(closed.participant.participantConfigurations.allowLogin || closed.participant.participantConfigurations.allowRedemption);
            Assert.True(closed.participant.participantConfigurations.accountSuspended);
        }

        [Fact]
        public void PaxData_entries_pass_through_in_order()
        {
            var result = Bank().AccountInfo(Data(Identity("ABS", "1000001")));
            // The pass-through entries must keep the order in which the services send them:
            // Region, then Tier.
            Assert.Equal(new[] { "Region=North", "Tier=Gold" },
                result.participant.participantIdentity.accountParms.Where(p => p.parmGroupName == "PASSTHROUGH").Select(p => p.parmName + "=" + p.parmValue));
        }

        [Fact]
        public void Failures_of_the_lookups_map_to_participant_error()
        {
            var unknown = Bank().AccountInfo(Data(Identity("ABS", "9999999")));
            Assert.Equal(Code(ErrorFields.PARTICIPANT_ERROR), unknown.status.StatusCode);
            // The services' reason for the failure must reach DisplayMessage unchanged.
            Assert.Equal("The account number is not known.", unknown.status.DisplayMessage);

            var wrongPassword = Bank().Demographics(Data(Identity("ABSGLOBAL", "jdoe", "wrong")));
            Assert.Equal(Code(ErrorFields.PARTICIPANT_ERROR), wrongPassword.status.StatusCode);
            Assert.Equal("The password does not match.", wrongPassword.status.DisplayMessage);
        }

        [Fact]
        public void Redeeming_more_than_the_balance_is_a_points_error()
        {
            // Even a single point is more than account 1000007 holds, so its balance is below 1.
            var result = Bank().RedeemPoints(Data(Redemption("ABS", "1000007", 1, Invoice())));
            Assert.Equal(Code(ErrorFields.PAYMENT_POINTS_ERROR), result.status.StatusCode);
        }

        [Fact]
        public void A_repeated_ELMEDEX_CODE_redemption_answers_the_earlier_ids_and_another_country_sends_no_notification()
        {
            var invoice = Invoice();
            // Both calls use the same invoice. The second must answer FAILOVER_SUCCESS with the
            // first call's ids rather than redeeming again.
            var first = Bank().RedeemPoints(Data(Redemption("ELMEDEX_CODE", "2000003", 15, invoice)));
            var again = Bank().RedeemPoints(Data(Redemption("ELMEDEX_CODE", "2000003", 15, invoice)));

            Assert.Equal(Code(ErrorFields.SUCCESS), first.status.StatusCode);
            Assert.Equal(Code(ErrorFields.FAILOVER_SUCCESS), again.status.StatusCode);
            Assert.Equal(first.transactionInformation.providerTransactionId, again.transactionInformation.providerTransactionId);
            Assert.Equal(first.transactionInformation.transactionReferenceCode, again.transactionInformation.transactionReferenceCode);
            // The output is never cleared, so this checks that no line since start-up has named
            // this certificate. A passing run waits the full 2 seconds.
            Assert.False(services.WaitForLine(line => line.Contains("CertificateNumber=664201"), TimeSpan.FromSeconds(2)));
        }

        [Fact]
        public void Returning_against_an_unknown_transaction_is_a_payment_error()
        {
            // "RC-UNKNOWN" is a reference code that no redemption was given, so the return must
            // fail with PAYMENT_ERROR.
            var result = Bank().ReturnPoints(Data(Return("1000005", 5, Invoice(), "RC-UNKNOWN")));
            Assert.Equal(Code(ErrorFields.PAYMENT_ERROR), result.status.StatusCode);
        }

        [Fact]
        public void A_fault_from_the_service_is_a_process_failure()
        {
            // identified: false leaves out the ClientIdentifier attribute. The expected detail
            // quotes error 1001 from the service call.
            var result = Bank().PointBalance(Data(Identity("ABS", "1000001"), identified: false));
            Assert.Equal(Code(ErrorFields.PROCESS_FAILURE), result.status.StatusCode);
            Assert.Equal("Call to ABS failed with error 1001: ProcessingError", result.status.DetailedMessage.Single());
        }

        [Fact]
        public void An_endpoint_where_nothing_listens_is_a_subsystem_exception()
        {
            // The platform loads the plug-in in an application domain of its own; this one's
            // configuration points the ABS client at a port where nothing listens.
            var config = Path.Combine(Path.GetTempPath(), "absf-closed-port-" + Guid.NewGuid().ToString("N") + ".config");
            // The temporary copy has a GUID in its name, so separate runs don't overwrite each
            // other's copy. Only addresses containing ":8731/" are changed, to port 9.
            File.WriteAllText(config, File.ReadAllText(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile).Replace(":8731/", ":9/"));
            var domain = AppDomain.CreateDomain("closed-port", null, new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
            try
            {
                var bank = (IPointsBankImpl)domain.CreateInstanceAndUnwrap(typeof(ABSCFPointBankService).Assembly.FullName, typeof(ABSCFPointBankService).FullName);
                var result = bank.PointBalance(Data(Identity("ABS", "1000001")));
                Assert.Equal(Code(ErrorFields.SUBSYTEM_EXCEPTION), result.status.StatusCode);
            }
            finally
            {
                // This is done in finally, so the domain is unloaded and the file deleted even
                // when the assertion fails.
                AppDomain.Unload(domain);
                File.Delete(config);
            }
        }

        [Fact]
        public void A_call_that_throws_inside_the_plug_in_is_a_process_failure()
        {
            var data = Data(Identity("ABS", "1000001"));
            // With no event set, the call fails inside the plug-in. It must still come back as a
            // PROCESS_FAILURE status rather than as an exception.
            data.iEvent = null;
            Assert.Equal(Code(ErrorFields.PROCESS_FAILURE), Bank().AccountInfo(data).status.StatusCode);
        }

        [Fact]
        public void TransactionHistory_with_ActiveDateRange_keeps_the_transactions_between_the_dates()
        {
            var redemption = Bank().RedeemPoints(Data(Redemption("ABS", "1000006", 5, Invoice())));
            var id = redemption.transactionInformation.providerTransactionId;
            // Each call asks for a fresh ActiveDateRange history over the given window and reports
            // whether the new redemption's id is listed.
            Func<DateTime, DateTime, bool> listed = (start, end) => Bank().TransactionHistory(Data(new TransactionSearchOptions
            {
                participantIdentity = Identity("ABS", "1000006"),
                searchCriteria = new TransactionHistorySearchCriteria { transactionRange = TransactionRange.ActiveDateRange, startDate = start, endDate = end }
            })).transactionHistory.pointTransaction.Any(t => t.transactionID == id);

            // The redemption was just made, so a window of one hour either side of now, in local
            // time, must list it. A window nine to ten days ago must not.
            Assert.True(listed(DateTime.Now.AddHours(-1), DateTime.Now.AddHours(1)));
            Assert.False(listed(DateTime.Now.AddDays(-10), DateTime.Now.AddDays(-9)));
        }
    }
}
