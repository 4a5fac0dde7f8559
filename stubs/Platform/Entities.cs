// Stand-in for the platform's Maritz.MMS.Entities library: only the members that the plug-in and
// the host program use.
using System;
using System.Collections.ObjectModel;

namespace Maritz.MMS.Entities.Core
{
    [Serializable]
    public class ServiceStatus
    {
        public long StatusCode { get; set; }
        public string StatusMessage { get; set; }
        public Collection<string> DetailedMessage { get; set; }
        public string DisplayMessage { get; set; }
    }

    [Serializable]
    public class NameValueParameter
    {
        public string parameterName { get; set; }
        public string parameterValue { get; set; }
    }
}

namespace Maritz.MMS.Entities.Common
{
    /// <summary>Each entry is "code|detail template|status message".</summary>
    public static class ErrorFields
    {
        public const string SUCCESS = "0|The request completed successfully.|Success";
        public const string PROCESS_FAILURE = "1001|Call to {ExternalServiceCallName} failed with error {ErrorCode}: {ErrorDescription}|Process Failure";
        public const string PARTICIPANT_ERROR = "1002|The participant account is missing or not valid.|Participant Error";
        public const string UNKNOWN_ERROR = "1003|The provider reported an unknown error.|Unknown Error";
        public const string SUBSYTEM_EXCEPTION = "1004|{ExternalServiceCallName} raised error {ErrorCode}: {ErrorDescription}|Subsystem Exception";
        public const string TIMEOUT = "1005|The provider did not answer in time.|Timeout";
        public const string INVALID_REQUEST = "1006|The provider could not read the request.|Invalid Request";
        public const string PAYMENT_ERROR = "1007|The payment could not be made.|Payment Error";
        public const string PAYMENT_POINTS_ERROR = "1008|The account does not hold enough points.|Payment Points Error";
        public const string FAILOVER_SUCCESS = "1009|The transaction had already been made.|Failover Success";
        public const string NOT_IMPLEMENTED = "1010|The provider does not implement this operation.|Not Implemented";
    }
}

namespace Maritz.MMS.Entities.Performance.Interfaces
{
    public interface IEvent
    {
        Guid EventID { get; set; }
        Guid TransactionID { get; set; }
        int ServiceID { get; set; }
        string ClientName { get; set; }
        MMSEvent ParentEvent { get; set; }
        DateTime StartDateTime { get; set; }
        DateTime EndDateTime { get; set; }
        Mode Mode { get; set; }
    }
}

namespace Maritz.MMS.Entities.Performance
{
    public enum Mode { BEGIN, SUCCESS, FAILURE }

    public enum Severity { INFORMATIONAL, ERROR }

    [Serializable]
    public class MMSEvent : Interfaces.IEvent
    {
        public Guid EventID { get; set; }
        public Guid TransactionID { get; set; }
        public int ServiceID { get; set; }
        public string ClientName { get; set; }
        public MMSEvent ParentEvent { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
        public Mode Mode { get; set; }
    }
}

namespace Maritz.MMS.Entities.Participant
{
    public enum PhoneType { Home, Work }

    [Serializable]
    public class IndividualInformation
    {
        public ParticipantDemographics contactInformation { get; set; }
    }

    [Serializable]
    public class ParticipantDemographics
    {
        public ContactName contactName { get; set; }
        public Collection<ContactNumber> contactNumbers { get; set; }
        public string emailAddress { get; set; }
        public Collection<Address> addresses { get; set; }
    }

    [Serializable]
    public class ContactName
    {
        public string firstName { get; set; }
        public string middleName { get; set; }
        public string middleInitial { get; set; }
        public string lastName { get; set; }
    }

    [Serializable]
    public class ContactNumber
    {
        public PhoneType phoneType { get; set; }
        public string phoneNumber { get; set; }
    }

    [Serializable]
    public class Address
    {
        public string addressType { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string addressLine3 { get; set; }
        public string addressLine4 { get; set; }
        public string addressLine5 { get; set; }
        public string addressLine6 { get; set; }
        public string city { get; set; }
        public string stateProvince { get; set; }
        public string postalCode { get; set; }
        public string countryCode { get; set; }
    }
}
