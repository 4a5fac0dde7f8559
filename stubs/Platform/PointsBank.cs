// Stand-in for the platform's Maritz.MMS.Entities.PointsBank library: only the members that the
// plug-in and the host program use.
using System;
using System.Collections.ObjectModel;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Participant;

namespace Maritz.MMS.Entities.PointsBank
{
    public enum TransactionRange { FullHistory, ActiveDateRange }

    [Serializable]
    public class ParticipantIdentity
    {
        public string bankIdentifier { get; set; }
        public string accountIdentifier { get; set; }
        public string accountPassword { get; set; }
        public Collection<AccountParm> accountParms { get; set; }
    }

    [Serializable]
    public class AccountParm
    {
        public string parmGroupName { get; set; }
        public string parmName { get; set; }
        public string parmValue { get; set; }
    }

    [Serializable]
    public class Participant
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public IndividualInformation contactInformation { get; set; }
        public ParticipantPointBalance pointBalance { get; set; }
        public ParticipantConfigurations participantConfigurations { get; set; }
    }

    [Serializable]
    public class ParticipantPointBalance
    {
        public string pointBalance { get; set; }
        public decimal pointConversionRate { get; set; }
    }

    [Serializable]
    public class ParticipantConfigurations
    {
        public string accountName { get; set; }
        public bool anonymousParticipant { get; set; }
        public bool allowLogin { get; set; }
        public bool allowRedemption { get; set; }
        public bool accountSuspended { get; set; }
    }

    [Serializable]
    public class RedemptionDetails
    {
        public RedemptionInformation redemptionInformation { get; set; }
    }

    [Serializable]
    public class RedemptionInformation
    {
        public string invoiceId { get; set; }
        public decimal pointAmount { get; set; }
    }

    [Serializable]
    public class CancelDetails
    {
        public CancelInformation cancelInformation { get; set; }
    }

    [Serializable]
    public class CancelInformation
    {
        public string invoiceId { get; set; }
        public decimal pointAmount { get; set; }
        public string originalTransactionReferenceCode { get; set; }
    }

    [Serializable]
    public class ReturnDetails
    {
        public ReturnInformation returnInformation { get; set; }
    }

    [Serializable]
    public class ReturnInformation
    {
        public string invoiceId { get; set; }
        public decimal pointAmount { get; set; }
        public string originalTransactionReferenceCode { get; set; }
    }

    [Serializable]
    public class TransactionInformation
    {
        public string providerTransactionId { get; set; }
        public string transactionReferenceCode { get; set; }
    }

    [Serializable]
    public class TransactionHistorySearchCriteria
    {
        public TransactionRange transactionRange { get; set; }
        public DateTime? startDate { get; set; }
        public DateTime? endDate { get; set; }
    }

    [Serializable]
    public class TransactionHistory
    {
        public decimal endingPointAmount { get; set; }
        public Collection<PointTransaction> pointTransaction { get; set; }
    }

    [Serializable]
    public class PointTransaction
    {
        public string transactionID { get; set; }
        public decimal pointAmount { get; set; }
        public string transactionDate { get; set; }
        public string confirmationDate { get; set; }
        public string transactionType { get; set; }
        public Collection<Descriptions> transactionDecriptions { get; set; }
    }

    [Serializable]
    public class Descriptions
    {
        public string description { get; set; }
    }

    [Serializable]
    public class RedeemPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public RedemptionDetails redemptionDetails { get; set; }
    }

    [Serializable]
    public class CancelPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public CancelDetails cancelDetails { get; set; }
    }

    [Serializable]
    public class ReturnPointsSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public ReturnDetails returnDetails { get; set; }
    }

    [Serializable]
    public class TransactionSearchOptions
    {
        public ParticipantIdentity participantIdentity { get; set; }
        public TransactionHistorySearchCriteria searchCriteria { get; set; }
    }

    [Serializable] public class IssuePointsSearchOptions { }
    [Serializable] public class ReversePointsSearchOptions { }
    [Serializable] public class HoldPointsSearchOptions { }
    [Serializable] public class ServiceStatusCheckSearchOptions { }
    [Serializable] public class TransactionExtendedSearchOptions { }

    [Serializable]
    public abstract class SearchResult
    {
        public ServiceStatus status { get; set; }
    }

    [Serializable]
    public class AccountInfoSearchResult : SearchResult
    {
        public Participant participant { get; set; }
    }

    [Serializable]
    public class DemographicsSearchResult : SearchResult
    {
        public Participant participant { get; set; }
    }

    [Serializable]
    public class PointBalanceSearchResult : SearchResult
    {
        public Participant participant { get; set; }
    }

    [Serializable]
    public class RedeemPointsSearchResult : SearchResult
    {
        public RedemptionDetails redemptionDetails { get; set; }
        public TransactionInformation transactionInformation { get; set; }
    }

    [Serializable]
    public class CancelPointsSearchResult : SearchResult
    {
        public TransactionInformation transactionInformation { get; set; }
    }

    [Serializable]
    public class ReturnPointsSearchResult : SearchResult
    {
        public TransactionInformation transactionInformation { get; set; }
    }

    [Serializable]
    public class TransactionSearchResult : SearchResult
    {
        public TransactionHistory transactionHistory { get; set; }
    }

    [Serializable] public class IssuePointsSearchResult : SearchResult { }
    [Serializable] public class ReversePointsSearchResult : SearchResult { }
    [Serializable] public class HoldPointsSearchResult : SearchResult { }
    [Serializable] public class ServiceStausSearchResult : SearchResult { }
    [Serializable] public class AccountBalancesSearchResult : SearchResult { }
    [Serializable] public class TransactionExtendedSearchResult : SearchResult { }
}
