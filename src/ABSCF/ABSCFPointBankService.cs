/*
 * Adapts points-bank operations to a SOAP provider. Each typed public operation records the
 * caller's event in marsEvent, seeds a result and validates it. It then builds a provider request
 * from the participant identity and the ClientIdentifier and ProgramId application attributes,
 * hands it to an Invoke method, and maps the reply or failure into the result's ServiceStatus. The
 * ImplementationDataObject overloads cast MethodData and turn anything thrown on that path into a
 * PROCESS_FAILURE status, so their callers get a result object back. Each Invoke method opens a
 * provider event under marsEvent, times the remote call, closes the event with SUCCESS or FAILURE,
 * converts faults and timeouts into statuses, and closes its client. ErrorFields values are
 * '|'-separated strings of code, detail template and message, read by PopulateStatus and
 * GetStatusCodeFromErrorMessage; lookups branch on bankIdentifier, and "ELMEDEX_CODE" redemptions
 * also start an unawaited card-service notification.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Timers;
using MarsFramework;
using MarsFramework.Entities;
using MarsFramework.Interfaces;
using MarsFramework.Helpers;
using Maritz.MMS.Entities.Core;
using Maritz.MMS.Entities.Common;
using Maritz.MMS.Entities.PointsBank;
using PointsBankEntities = Maritz.MMS.Entities.PointsBank;
using MMSEntities = Maritz.MMS.Entities;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using Maritz.MMS.Entities.Performance.Interfaces;
using MarsFramework.Cryptography;
using Configuration = System.Configuration;

namespace ABSCF
{
    /// <summary>
    /// Holds per-operation state in the two event fields below, which are rewritten by each public
    /// operation, so helper methods read the event of the operation in progress instead of
    /// receiving it as an argument. Deriving from MarshalByRefObject lets code in another
    /// application domain use an instance through a proxy, and the AppDomain friendly name passed
    /// to every log entry records which domain wrote the entry.
    /// </summary>
    [Serializable]
    public class ABSCFPointBankService : MarshalByRefObject, IPointsBankImpl, IDisposable
    {
        #region IPointsBank Members
        /// <summary>
        /// Assigned from the caller's iEvent as the first step of every typed public operation.
        /// Validation logging, provider event creation, the parse-failure log entries and the
        /// wrapper catch blocks all read it afterward. A helper reached before that assignment
        /// would therefore log under the event of whatever operation ran previously on this
        /// instance.
        /// </summary>
        IEvent marsEvent; // This is the event initialized at MARS level before invoking this method. All events created at lower level must descend here.
        /// <summary>
        /// Replaced by every ABSCF InitializeProviderEvent call. UpdateProviderEvent and the log
        /// entries after a provider call use whichever event was set last, so the initialize, call
        /// and update steps must stay in that order for each call.
        /// </summary>
        IEvent providerEvent; // Event created by the provider service to be logged at the provider level.         
        /// <summary>
        /// MethodData is cast with 'as', so a payload of another type reaches the typed overload as
        /// null. ValidateAccountInfoRequest then rejects it with PARTICIPANT_ERROR, and nothing
        /// throws here.
        /// </summary>
        public AccountInfoSearchResult AccountInfo(ImplementationDataObject data)
        {
            AccountInfoSearchResult ret = null;
            try
            {
                // Provider faults and timeouts are already turned into statuses inside the typed
                // overload, so only exceptions that escape processing or mapping land in the catch
                // below.
                ret = AccountInfo(data.MethodData as PointsBankEntities.ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                // ret is still null whenever the typed call threw, because its assignment never
                // completed, so an empty result is created here to carry the failure status.
                if (ret == null)
                    ret = new AccountInfoSearchResult();

                // These three keys fill the placeholders of the PROCESS_FAILURE detail template
                // inside PopulateStatus, which replaces each key with its value and then strips
                // the braces.
                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                // ErrorCode is the numeric first part of the same ErrorFields string. For example,
                // a string beginning "500|" puts "500" into the detail text.
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                // The exception becomes a status and is returned rather than rethrown, so a caller
                // of this entry point gets a result object whether or not the typed path failed.
                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                // The exception object goes only to the log; the returned status carries the
                // template text. marsEvent was normally set from data.iEvent by the typed overload
                // before it could throw.
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for the Demographics lookup, with the same exception-to-status conversion as
        /// AccountInfo.
        /// </summary>
        public DemographicsSearchResult Demographics(ImplementationDataObject data)
        {
            DemographicsSearchResult ret = null;
            try
            {
                // A MethodData that is not a ParticipantIdentity arrives as null and fails
                // ValidateDemographicsRequest, which returns PARTICIPANT_ERROR on the initialized
                // result.
                ret = Demographics(data.MethodData as PointsBankEntities.ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new DemographicsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for the balance lookup, which reuses the participant account-info provider
        /// calls. A fault from the provider returns as a mapped status from inside the typed call;
        /// PROCESS_FAILURE appears only when something throws out of it.
        /// </summary>
        public PointBalanceSearchResult PointBalance(ImplementationDataObject data)
        {
            PointBalanceSearchResult ret = null;
            try
            {
                // A null identity fails ValidatePointBalanceRequest, so no provider call is made
                // for it.
                ret = PointBalance(data.MethodData as PointsBankEntities.ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new PointBalanceSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for redemption. MethodData is cast to RedeemPointsSearchOptions, and a null
        /// options object is accepted by BuildRedeemPointRequest and routed to the plain handler.
        /// </summary>
        public RedeemPointsSearchResult RedeemPoints(ImplementationDataObject data)
        {
            RedeemPointsSearchResult ret = null;
            try
            {
                // With null options the request reaches the provider with no account number,
                // amount or invoice, only the fixed merchant number and description plus the
                // application identifiers.
                ret = RedeemPoints(data.MethodData as RedeemPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new RedeemPointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }
        /// <summary>
        /// Entry point for cancellation, which the typed overload sends to the provider as a points
        /// return. An exception escaping that path becomes PROCESS_FAILURE on a fresh
        /// CancelPointsSearchResult.
        /// </summary>
        public CancelPointsSearchResult CancelPoints(ImplementationDataObject data)
        {
            CancelPointsSearchResult ret = null;
            try
            {
                // The typed overload does not check the options, so a mismatched payload is still
                // sent as a return request without account or amount.
                ret = CancelPoints(data.MethodData as PointsBankEntities.CancelPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new CancelPointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for returns. Neither the typed overload nor its validator checks the
        /// options, so a null or mismatched MethodData is still sent as a request with only the
        /// client and partner identifiers filled in.
        /// </summary>
        public ReturnPointsSearchResult ReturnPoints(ImplementationDataObject data)
        {
            ReturnPointsSearchResult ret = null;
            try
            {
                ret = ReturnPoints(data.MethodData as PointsBankEntities.ReturnPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new ReturnPointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The typed IssuePoints answers with NOT_IMPLEMENTED and makes no provider call, so this
        /// catch is reached when building that status or writing its log entry throws.
        /// </summary>
        public IssuePointsSearchResult IssuePoints(ImplementationDataObject data)
        {
            IssuePointsSearchResult ret = null;
            try
            {
                // The options are cast but not read by the typed overload.
                ret = IssuePoints(data.MethodData as PointsBankEntities.IssuePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new IssuePointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// As with the other unsupported operations, the typed ReversePoints returns
        /// NOT_IMPLEMENTED, and this wrapper keeps the same return-a-status contract if that path
        /// throws.
        /// </summary>
        public ReversePointsSearchResult ReversePoints(ImplementationDataObject data)
        {
            ReversePointsSearchResult ret = null;
            try
            {
                ret = ReversePoints(data.MethodData as PointsBankEntities.ReversePointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new ReversePointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Entry point for statement retrieval. A MethodData that is not TransactionSearchOptions
        /// becomes null, and the typed overload then sends a request with no account number and no
        /// range type.
        /// </summary>
        public TransactionSearchResult TransactionHistory(ImplementationDataObject data)
        {
            TransactionSearchResult ret = null;
            try
            {
                // Provider faults come back as statuses from InvokeABSForTransactionHistory; only
                // exceptions thrown while mapping the statement reach the catch below.
                ret = TransactionHistory(data.MethodData as PointsBankEntities.TransactionSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new TransactionSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The typed HoldPoints answers NOT_IMPLEMENTED without contacting the provider, so this
        /// wrapper only guards that status build and its log entry.
        /// </summary>
        public HoldPointsSearchResult HoldPoints(ImplementationDataObject data)
        {
            HoldPointsSearchResult ret = null;
            try
            {
                ret = HoldPoints(data.MethodData as PointsBankEntities.HoldPointsSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new HoldPointsSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Status checks are answered with NOT_IMPLEMENTED by the typed overload; the wrapper
        /// mirrors the other entry points so every operation returns a status object.
        /// </summary>
        public ServiceStausSearchResult ServiceStatusCheck(ImplementationDataObject data)
        {
            ServiceStausSearchResult ret = null;
            try
            {
                ret = ServiceStatusCheck(data.MethodData as PointsBankEntities.ServiceStatusCheckSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new ServiceStausSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The typed AccountBalances returns NOT_IMPLEMENTED and logs it; no participant data is
        /// read.
        /// </summary>
        public AccountBalancesSearchResult AccountBalances(ImplementationDataObject data)
        {
            AccountBalancesSearchResult ret = null;
            try
            {
                ret = AccountBalances(data.MethodData as PointsBankEntities.ParticipantIdentity, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new AccountBalancesSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// The typed TransactionHistoryExtended returns NOT_IMPLEMENTED; the extended options cast
        /// here are not inspected.
        /// </summary>
        public TransactionExtendedSearchResult TransactionHistoryExtended(ImplementationDataObject data)
        {
            TransactionExtendedSearchResult ret = null;
            try
            {
                ret = TransactionHistoryExtended(data.MethodData as PointsBankEntities.TransactionExtendedSearchOptions, data.appData, data.iEvent);
            }
            catch (Exception ex)
            {
                if (ret == null)
                    ret = new TransactionExtendedSearchResult();

                var parameters = new Dictionary<string, string>();
                parameters.Add("ExternalServiceCallName", "ABS");
                parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                parameters.Add("ErrorDescription", "ProcessingError");

                ret.status = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true);
                EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
                return ret;
            }
            return ret;
        }

        /// <summary>
        /// Returns the Participant Demographics for a given Participant Account
        /// </summary>
        public PointsBankEntities.DemographicsSearchResult Demographics(PointsBankEntities.ParticipantIdentity participantIdentity,
                                                                        MarsFramework.Entities.ApplicationData appData,
                                                                        IEvent iEvent)
        {
            // The flow is: record the event, seed a result, validate the identity, pick a route by
            // bankIdentifier, build, invoke, process.
            DemographicsSearchResult response = null;
            ServiceStatus serviceStatus = null;
            ParticipantAccountInfoRequest absParticipantAccountInfoRequest = null;
            GlobalParticipantAccountInfoRequest absGlobalParticipantAccountInfoRequest = null;
            try
            {
                marsEvent = iEvent; // IEvent which is passed from upper layer. Used for logging all events.
                // Seeded with the caller's identity, so a validation failure returns it alongside
                // the error. On the provider path this object is replaced by the processed result,
                // which does not carry the incoming identity.
                response = InitializeDemographicsResponse(participantIdentity);
                // Only a non-blank accountIdentifier is required. bankIdentifier is not validated,
                // and any value other than "ABSGLOBAL" falls to the account-number route.
                serviceStatus = ValidateDemographicsRequest(participantIdentity);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The comparison is exact and case-sensitive, so "absglobal" takes the
                    // account-number route. The global route sends accountIdentifier as a username
                    // together with accountPassword.
                    if (participantIdentity.bankIdentifier == "ABSGLOBAL")
                    {
                        absGlobalParticipantAccountInfoRequest = BuildGlobalParticipantAccountInfoRequest(participantIdentity, appData);
                        // serviceStatus is overwritten by the call's own outcome, replacing the
                        // validation status; the processing step reads it before it looks at the
                        // response.
                        var absGlobalParticipantAccountInfoResponse = InvokeABSForGlobalParticipantAccountInfo(absGlobalParticipantAccountInfoRequest, out serviceStatus);
                        response = ProcessDemographicsResponse(absGlobalParticipantAccountInfoResponse, serviceStatus);
                    }
                    else
                    {
                        // The account-number route sends no password; the provider is asked for
                        // the account by number alone.
                        absParticipantAccountInfoRequest = BuildParticipantAccountInfoRequest(participantIdentity, appData);
                        var absParticipantAccountInfoResponse = InvokeABSForParticipantAccountInfo(absParticipantAccountInfoRequest, out serviceStatus);
                        response = ProcessDemographicsResponse(absParticipantAccountInfoResponse, serviceStatus);
                    }
                }
                else
                    response.status = serviceStatus;
            }
            catch
            {
                // Rethrows without resetting the stack trace, so the ImplementationDataObject
                // wrapper converts the exception into PROCESS_FAILURE.
                throw;
            }
            return response;
        }

        /// <summary>
        /// Chooses the result from two layers. A non-success call status is passed through as is;
        /// otherwise the provider's success flag decides between mapping the account data and
        /// translating the failure block. Both overloads of this method feed
        /// BuildDemographicsResponse, so mapping changes belong there.
        /// </summary>
        private PointsBankEntities.DemographicsSearchResult ProcessDemographicsResponse(GlobalParticipantAccountInfoResponse globalParticipantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.DemographicsSearchResult response = new PointsBankEntities.DemographicsSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (globalParticipantAccountInfoResponse != null)
                    {
                        // Compared with true explicitly, so a false flag goes to the failure
                        // translation together with the public message the provider sent for
                        // display.
                        if (globalParticipantAccountInfoResponse.globalParticipantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildDemographicsResponse(globalParticipantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(globalParticipantAccountInfoResponse.globalParticipantAccountInfoFailure, globalParticipantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                // On the success branch this is a new object from BuildDemographicsResponse, not
                // the one created at the top of the method.
                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Credential problems (the username, password or account credential flag) map to
        /// PARTICIPANT_ERROR, and other non-null failures map to UNKNOWN_ERROR. Both carry
        /// publicMessage as DisplayMessage and the provider's failureMessage as their only detail
        /// line, because populateDetailedMessage is false and the template detail is skipped.
        /// </summary>
        private ServiceStatus GetMarsStatusFromABSResponse(GlobalParticipantAccountInfoFailure globalParticipantAccountInfoFailure, string publicMessage)
        {
            ServiceStatus serviceStatus = null;
            try
            {
                if (globalParticipantAccountInfoFailure != null)
                {
                    // Example: a failure with passwordError true and the other two flags false
                    // stops here with PARTICIPANT_ERROR.
                    if (globalParticipantAccountInfoFailure.usernameError == true
                        || globalParticipantAccountInfoFailure.passwordError == true || globalParticipantAccountInfoFailure.accountCredentialError == true)
                    {
                        serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                        serviceStatus.DisplayMessage = publicMessage;
                        serviceStatus.DetailedMessage.Add(globalParticipantAccountInfoFailure.failureMessage);
                        return serviceStatus;
                    }

                    // A failure whose three flags are all false ends here as UNKNOWN_ERROR,
                    // carrying the provider's text as the detail.
                    if (globalParticipantAccountInfoFailure.usernameError == false
                        || globalParticipantAccountInfoFailure.passwordError == false || globalParticipantAccountInfoFailure.accountCredentialError == false)
                    {
                        serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        serviceStatus.DisplayMessage = publicMessage;
                        serviceStatus.DetailedMessage.Add(globalParticipantAccountInfoFailure.failureMessage);
                        return serviceStatus;
                    }

                    if (serviceStatus == null)
                    {
                        serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                        serviceStatus.DisplayMessage = publicMessage;
                        serviceStatus.DetailedMessage.Add(globalParticipantAccountInfoFailure.failureMessage);
                    }
                }
                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Performs one getGlobalParticipantAccountInfo call with its own performance event, and
        /// reports every failure through serviceCallStatus instead of throwing. The returned
        /// response is null whenever the call did not complete. Each catch closes the provider
        /// event with FAILURE before mapping, so every event opened here gets an end time and final
        /// mode.
        /// </summary>
        private GlobalParticipantAccountInfoResponse InvokeABSForGlobalParticipantAccountInfo
            (GlobalParticipantAccountInfoRequest globalParticipantAccountInfoRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServiceClient = null;
            GlobalParticipantAccountInfoResponse absGlobalParticipantAccountInfoResponse = null;
            // Gives the out parameter a value on every path, as C# requires; the success path and
            // each catch replace it.
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "getGlobalParticipantAccountInfo"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The logged copy keeps only username, clientIdentifier and partnerIdentifier, so
                // the password copied in by BuildGlobalParticipantAccountInfoRequest is not
                // written to the request log entry. The real request below is still sent in full.
                var loggableRequest = globalParticipantAccountInfoRequest == null ? null : new GlobalParticipantAccountInfoRequest
                {
                    username = globalParticipantAccountInfoRequest.username,
                    clientIdentifier = globalParticipantAccountInfoRequest.clientIdentifier,
                    partnerIdentifier = globalParticipantAccountInfoRequest.partnerIdentifier
                };
                EventServiceHelper.MakeLogEntry("Sending Global Participant AccountInfo Request to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    loggableRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                // Reset just before the call, so the recorded duration covers only the remote call
                // and not client construction or the request log written after InitializeEvent
                // stamped its own start time.
                providerEvent.StartDateTime = DateTime.Now;

                // Throws FaultException, TimeoutException or other exceptions on failure; each is
                // handled by one of the catch blocks below, from most specific to least.
                absGlobalParticipantAccountInfoResponse = absWebServiceClient.getGlobalParticipantAccountInfo(globalParticipantAccountInfoRequest);

                // Closes the provider event with SUCCESS before the response is logged, so the
                // response entry belongs to a finished event. Success here means only that the
                // call returned; the body may still report a business failure.
                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received Global Participant AccountInfo Response from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                   absGlobalParticipantAccountInfoResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // The processing methods check this status first and only then read the provider's
                // own success flag.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                // Typed faults carry the provider's WebServiceException as Detail. This catch must
                // stay ahead of the plain FaultException catch, because the generic fault type
                // derives from it and would otherwise be caught there.
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // expDetail receives the provider's exceptionMessage. It is always logged here but
                // goes into the status only for unrecognized exception types.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // Untyped faults may still hold a WebServiceException in their detail XML. When
                // that XML parses, the result is mapped exactly as a typed fault would be.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    // Parsing failed, so the status falls back to SUBSYTEM_EXCEPTION with the call
                    // name and code filled into its detail template.
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // The parse exception, not the original fault, is logged, and it goes under
                    // marsEvent rather than providerEvent.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                // A channel timeout becomes TIMEOUT. With an empty parameter map PopulateStatus
                // skips its replace loop, so the TIMEOUT detail template is copied with any braces
                // intact.
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                // Any other exception ends here, including one thrown while logging the response
                // after the SUCCESS update. In that case UpdateProviderEvent runs again and
                // re-records the same event as FAILURE.
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Runs on every path; CloseClient returns at once for the null client left when
                // construction itself failed.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absGlobalParticipantAccountInfoResponse;
        }

        /// <summary>
        /// Maps the caller's identity onto credential fields: accountIdentifier becomes username,
        /// accountPassword becomes password, and the ClientIdentifier and ProgramId attributes
        /// become clientIdentifier and partnerIdentifier. Null inputs leave the matching fields
        /// unset instead of failing.
        /// </summary>
        private GlobalParticipantAccountInfoRequest BuildGlobalParticipantAccountInfoRequest(PointsBankEntities.ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            GlobalParticipantAccountInfoRequest absGlobalParticipantAccountInfoRequest = null;
            try
            {
                absGlobalParticipantAccountInfoRequest = new GlobalParticipantAccountInfoRequest();
                if (participantIdentity != null)
                {
                    // The identifier sent as a username is the same value the account-number route
                    // sends as accountNumber.
                    absGlobalParticipantAccountInfoRequest.username = participantIdentity.accountIdentifier;
                    absGlobalParticipantAccountInfoRequest.password = participantIdentity.accountPassword;
                }
                if (applicationData != null)
                {
                    // GetAttributeValueByCd is looked up by attribute code; "ProgramId" is sent
                    // under the provider's partnerIdentifier name.
                    absGlobalParticipantAccountInfoRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    absGlobalParticipantAccountInfoRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return absGlobalParticipantAccountInfoRequest;
        }

        /// <summary>
        /// Account-number counterpart of the overload above, with the same three-way choice read
        /// from participantAccountInfoSuccess and participantAccountInfoFailure.
        /// </summary>
        private PointsBankEntities.DemographicsSearchResult ProcessDemographicsResponse(ParticipantAccountInfoResponse participantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.DemographicsSearchResult response = new PointsBankEntities.DemographicsSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (participantAccountInfoResponse != null)
                    {
                        // A false success flag routes to the ParticipantAccountInfoFailure
                        // translation, which only distinguishes account-number errors.
                        if (participantAccountInfoResponse.participantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildDemographicsResponse(participantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(participantAccountInfoResponse.participantAccountInfoFailure, participantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the contact tree first, so callers can walk
        /// participant.contactInformation.contactInformation.contactName without null checks. When
        /// the account, participantAccount or demographics is missing, those objects stay empty,
        /// contactNumbers and addresses stay null, and the status is still SUCCESS.
        /// </summary>
        private PointsBankEntities.DemographicsSearchResult BuildDemographicsResponse(ParticipantAccountInfo participantAccountInfo)
        {
            PointsBankEntities.DemographicsSearchResult response = null;
            try
            {
                response = new PointsBankEntities.DemographicsSearchResult();
                response.participant = new PointsBankEntities.Participant();
                response.participant.contactInformation = new Maritz.MMS.Entities.Participant.IndividualInformation();
                response.participant.contactInformation.contactInformation = new Maritz.MMS.Entities.Participant.ParticipantDemographics();
                response.participant.contactInformation.contactInformation.contactName = new Maritz.MMS.Entities.Participant.ContactName();

                // All three levels must be present; a partial account with null demographics
                // yields only the empty name object.
                if (participantAccountInfo != null && participantAccountInfo.participantAccount != null
                    && participantAccountInfo.participantAccount.demographics != null)
                {
                    // Text fields fall back to empty strings through ??, so a missing name arrives
                    // as "" rather than null.
                    response.participant.contactInformation.contactInformation.contactName.firstName
                        = participantAccountInfo.participantAccount.demographics.firstName ?? string.Empty;

                    response.participant.contactInformation.contactInformation.contactName.lastName
                        = participantAccountInfo.participantAccount.demographics.lastName ?? string.Empty;

                    // middleName and middleInitial are both filled from the provider's
                    // middleInitial field, so both hold the same text.
                    response.participant.contactInformation.contactInformation.contactName.middleName
                        = participantAccountInfo.participantAccount.demographics.middleInitial ?? string.Empty;

                    response.participant.contactInformation.contactInformation.contactName.middleInitial
                        = participantAccountInfo.participantAccount.demographics.middleInitial ?? string.Empty;

                    //Fill in Phone numbers
                    response.participant.contactInformation.contactInformation.contactNumbers = new Collection<Maritz.MMS.Entities.Participant.ContactNumber>();

                    // Phones are added only when non-empty, home before work; with neither number
                    // the list exists but is empty.
                    if (!string.IsNullOrEmpty(participantAccountInfo.participantAccount.demographics.homePhone))
                    {
                        response.participant.contactInformation.contactInformation.contactNumbers.Add(new Maritz.MMS.Entities.Participant.ContactNumber
                            {
                                phoneType = Maritz.MMS.Entities.Participant.PhoneType.Home,
                                phoneNumber = participantAccountInfo.participantAccount.demographics.homePhone
                            });
                    }

                    if (!string.IsNullOrEmpty(participantAccountInfo.participantAccount.demographics.businessPhone))
                    {
                        response.participant.contactInformation.contactInformation.contactNumbers.Add(new Maritz.MMS.Entities.Participant.ContactNumber
                            {
                                phoneType = Maritz.MMS.Entities.Participant.PhoneType.Work,
                                phoneNumber = participantAccountInfo.participantAccount.demographics.businessPhone
                            });
                    }

                    // A missing email address becomes "" in the same way as the name fields.
                    response.participant.contactInformation.contactInformation.emailAddress
                        = participantAccountInfo.participantAccount.demographics.emailAddress ?? string.Empty;

                    //Fill in Address
                    response.participant.contactInformation.contactInformation.addresses = new Collection<Maritz.MMS.Entities.Participant.Address>();

                    // Only the statement address is mapped, so at most one address is added, and
                    // it is tagged "STATEMENT".
                    if (participantAccountInfo.participantAccount.demographics.statementAddress != null)
                    {
                        var address = new Maritz.MMS.Entities.Participant.Address();
                        address.addressLine1 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine1 ?? string.Empty;
                        address.addressLine2 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine2 ?? string.Empty;
                        address.addressLine3 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine3 ?? string.Empty;
                        address.addressLine4 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine4 ?? string.Empty;
                        address.addressLine5 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine5 ?? string.Empty;
                        address.addressLine6 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine6 ?? string.Empty;
                        // The provider's country value is copied into countryCode as given; no
                        // code conversion happens here.
                        address.addressType = "STATEMENT";
                        address.city = participantAccountInfo.participantAccount.demographics.statementAddress.city ?? string.Empty;
                        address.countryCode = participantAccountInfo.participantAccount.demographics.statementAddress.country ?? string.Empty;
                        address.postalCode = participantAccountInfo.participantAccount.demographics.statementAddress.postalCode ?? string.Empty;
                        address.stateProvince = participantAccountInfo.participantAccount.demographics.statementAddress.stateProvince ?? string.Empty;
                        response.participant.contactInformation.contactInformation.addresses.Add(address);
                    }
                }

                // SUCCESS is set even when no demographics were present, since the provider
                // already reported success before this method was called.
                response.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Account-number lookup with the same event and fault handling as the global variant.
        /// Unlike that variant it logs the full request, which BuildParticipantAccountInfoRequest
        /// fills with identifiers only and no password.
        /// </summary>
        private ParticipantAccountInfoResponse InvokeABSForParticipantAccountInfo
            (ParticipantAccountInfoRequest participantAccountInfoRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServiceClient = null;
            ParticipantAccountInfoResponse absParticipantAccountInfoResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "getParticipantAccountInfo"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // Logged under providerEvent, which InitializeProviderEvent has just replaced, so
                // the entry belongs to this call's "ABSCF.getParticipantAccountInfo" event.
                EventServiceHelper.MakeLogEntry("Sending  Participant AccountInfo Request to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    participantAccountInfoRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // The same provider operation serves Demographics, PointBalance and the non-global
                // AccountInfo route; each maps a different slice of the response.
                absParticipantAccountInfoResponse = absWebServiceClient.getParticipantAccountInfo(participantAccountInfoRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received  Participant AccountInfo Response from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                   absParticipantAccountInfoResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // Transport-level success only; the processing methods read
                // participantAccountInfoSuccess for the business outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // When the untyped fault's detail parses as a WebServiceException it is mapped by
                // exceptionType just like a typed fault.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);
                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // Logs the parse exception under marsEvent because the fault detail could not
                    // be read into a provider exception.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);
                // Timeouts map to TIMEOUT, and the response stays null, so the processing step
                // returns this status unchanged.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Closes or aborts the channel whether the call succeeded, faulted or timed out.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absParticipantAccountInfoResponse;
        }

        /// <summary>
        /// Wraps the identifiers in an AccountRequest: accountIdentifier is sent as accountNumber,
        /// and the ClientIdentifier and ProgramId attributes as the client and partner identifiers.
        /// Demographics, PointBalance and the non-global AccountInfo route all build their requests
        /// with it.
        /// </summary>
        private ParticipantAccountInfoRequest BuildParticipantAccountInfoRequest(PointsBankEntities.ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            ParticipantAccountInfoRequest absParticipantAccountInfoRequest = null;
            try
            {
                absParticipantAccountInfoRequest = new ParticipantAccountInfoRequest();
                absParticipantAccountInfoRequest.accountRequest = new AccountRequest();
                if (participantIdentity != null)
                {
                    // Validation has already required a non-blank accountIdentifier on the routes
                    // that use this builder.
                    absParticipantAccountInfoRequest.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    // A missing attribute leaves the identifier as whatever GetAttributeValueByCd
                    // returns for an absent code.
                    absParticipantAccountInfoRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    absParticipantAccountInfoRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return absParticipantAccountInfoRequest;
        }

        /// <summary>
        /// Initialize the Demographics search Reponses
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Initialized Demographics Result</returns>
        private PointsBankEntities.DemographicsSearchResult InitializeDemographicsResponse(PointsBankEntities.ParticipantIdentity participantIdentity)
        {
            // The incoming identity object is attached by reference, so the result returned on a
            // validation failure holds the caller's own instance.
            PointsBankEntities.DemographicsSearchResult response = null;
            try
            {
                response = new PointsBankEntities.DemographicsSearchResult();
                response.participant = new PointsBankEntities.Participant();
                // A null identity leaves participantIdentity unset, though that case also fails
                // validation.
                if (participantIdentity != null)
                    response.participant.participantIdentity = participantIdentity;
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Validate Demographics Reques by evaluating required fields.
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Service Status which help identify if all the fields are valid to make the actual service call.</returns>
        private ServiceStatus ValidateDemographicsRequest(PointsBankEntities.ParticipantIdentity participantIdentity)
        {
            // Returns SUCCESS or PARTICIPANT_ERROR; Demographics compares only the status code to
            // decide whether to call the provider.
            ServiceStatus serviceStatus = null;
            try
            {
                // IsNullOrWhiteSpace rejects "" and "   " alike. The failure is logged under
                // marsEvent, which Demographics set just before calling this method.
                if (participantIdentity != null && !string.IsNullOrWhiteSpace(participantIdentity.accountIdentifier))
                {
                    serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    // PARTICIPANT_ERROR with an empty parameter map keeps its detail template
                    // unchanged, braces included.
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, new Dictionary<string, string>(), true);
                    EventServiceHelper.MakeLogEntry("Demographics - Missing AccountIdentifier(s)", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                        "Missing AccountIdentifier(s)", MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// Translate ABS Status to MARS Service Status
        /// </summary>
        /// <param name="participantAccountInfoFailure">Abs failure in ABS Object model</param>
        /// <returns>MARS Status</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(ParticipantAccountInfoFailure participantAccountInfoFailure, string publicMessage)
        {
            // Starts null; one of the three branches below assigns it.
            ServiceStatus serviceStatus = null;
            try
            {
                // accountNumberError true means the provider rejected the account number, which is
                // reported as PARTICIPANT_ERROR with the provider's texts.
                if (participantAccountInfoFailure != null && participantAccountInfoFailure.accountNumberError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(participantAccountInfoFailure.failureMessage);
                    return serviceStatus;
                }

                // A non-null failure with accountNumberError false is reported as UNKNOWN_ERROR
                // with the same display and detail texts.
                if (participantAccountInfoFailure != null && participantAccountInfoFailure.accountNumberError == false)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(participantAccountInfoFailure.failureMessage);
                    return serviceStatus;
                }

                // A null failure block lands here: UNKNOWN_ERROR with the public message as
                // display text and no detail line.
                if (serviceStatus == null)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    if (participantAccountInfoFailure != null)
                        serviceStatus.DetailedMessage.Add(participantAccountInfoFailure.failureMessage);
                }
                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns the Participant Point Balance for a given Participant Account
        /// </summary>
        public PointsBankEntities.PointBalanceSearchResult PointBalance(PointsBankEntities.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData, IEvent iEvent)
        {
            // Same routing as Demographics, but the response is mapped to a balance, and
            // validation also receives appData.
            PointsBankEntities.PointBalanceSearchResult response = null;
            ServiceStatus serviceStatus = null;
            ParticipantAccountInfoRequest absParticipantAccountInfoRequest = null;
            GlobalParticipantAccountInfoRequest absGlobalParticipantAccountInfoRequest = null;
            try
            {
                marsEvent = iEvent; // IEvent which is passed from upper layer. Used for logging all events.
                // Seeded with the caller's identity, which is kept only when validation fails; the
                // provider path replaces the whole result.
                response = InitializePointBalanceResponse(participantIdentity);
                // Requires a non-blank accountIdentifier; appData is passed in but the check shown
                // reads only the identity.
                serviceStatus = ValidatePointBalanceRequest(participantIdentity, appData);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Exact match on "ABSGLOBAL" selects the credential lookup; every other
                    // bankIdentifier, including "ELMEDEX_CODE", uses the account-number lookup for
                    // balances.
                    if (participantIdentity.bankIdentifier == "ABSGLOBAL")
                    {
                        absGlobalParticipantAccountInfoRequest = BuildGlobalParticipantAccountInfoRequest(participantIdentity, appData);
                        var absGlobalParticipantAccountInfoResponse = InvokeABSForGlobalParticipantAccountInfo(absGlobalParticipantAccountInfoRequest, out serviceStatus);
                        // The global response reuses ParticipantAccountInfo for its account block,
                        // so both routes share BuildPointBalanceResponse.
                        response = ProcessPointBalanceResponse(absGlobalParticipantAccountInfoResponse, serviceStatus);
                    }
                    else
                    {
                        absParticipantAccountInfoRequest = BuildParticipantAccountInfoRequest(participantIdentity, appData);
                        var absParticipantAccountInfoResponse = InvokeABSForParticipantAccountInfo(absParticipantAccountInfoRequest, out serviceStatus);
                        response = ProcessPointBalanceResponse(absParticipantAccountInfoResponse, serviceStatus);
                    }
                }
                else
                    response.status = serviceStatus;
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Three-way choice for the global balance: pass through a failed call status, map a
        /// successful account block, or translate the credential failure flags.
        /// </summary>
        private PointsBankEntities.PointBalanceSearchResult ProcessPointBalanceResponse(GlobalParticipantAccountInfoResponse globalParticipantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.PointBalanceSearchResult response = new PointsBankEntities.PointBalanceSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (globalParticipantAccountInfoResponse != null)
                    {
                        // A credential failure gives PARTICIPANT_ERROR through the
                        // GlobalParticipantAccountInfoFailure overload.
                        if (globalParticipantAccountInfoResponse.globalParticipantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildPointBalanceResponse(globalParticipantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(globalParticipantAccountInfoResponse.globalParticipantAccountInfoFailure, globalParticipantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Card accounts, including the Callaria card type, report the provider's card balance
        /// string as is. Other accounts report the numeric redeemable balance converted with
        /// ToString.
        /// </summary>
        private PointsBankEntities.PointBalanceSearchResult BuildPointBalanceResponse(ParticipantAccountInfo participantAccountInfo)
        {
            // A new result is built here; the participant identity from the request is not copied
            // onto it.
            PointsBankEntities.PointBalanceSearchResult response = null;
            try
            {
                response = new PointsBankEntities.PointBalanceSearchResult();
                response.participant = new PointsBankEntities.Participant();
                response.participant.pointBalance = new PointsBankEntities.ParticipantPointBalance();
                if (participantAccountInfo != null)
                {
                    // Example: a card account with accountCardBalance "125.50" reports "125.50"
                    // unchanged, while a points account with accountRedeemableBalance 1200 reports
                    // "1200".
                    if (participantAccountInfo.isCardAccount || participantAccountInfo.isCallariaCardAccount)
                    {
                        response.participant.pointBalance.pointBalance = participantAccountInfo.accountCardBalance;
                    }
                    else
                    {
                        // The numeric balance is converted with default ToString, so decimal
                        // places follow the value's own type.
                        response.participant.pointBalance.pointBalance = participantAccountInfo.accountRedeemableBalance.ToString();
                    }
                    // pointConversionRate is copied for both account kinds.
                    response.participant.pointBalance.pointConversionRate = participantAccountInfo.productPointValue;
                }
                // With a null account block the balance object exists but holds no values, and the
                // status is still SUCCESS.
                response.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Account-number variant of the balance processing; it differs from the global one only in
        /// the flags and failure type it reads.
        /// </summary>
        private PointsBankEntities.PointBalanceSearchResult ProcessPointBalanceResponse(ParticipantAccountInfoResponse participantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.PointBalanceSearchResult response = new PointsBankEntities.PointBalanceSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (participantAccountInfoResponse != null)
                    {
                        if (participantAccountInfoResponse.participantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildPointBalanceResponse(participantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(participantAccountInfoResponse.participantAccountInfoFailure, participantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate PointBalance Reques by evaluating required fields.
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Service Status which help identify if all the fields are valid to make the actual service call.</returns>
        private ServiceStatus ValidatePointBalanceRequest(PointsBankEntities.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData)
        {
            // Same rule as the Demographics validator: a non-null identity with a non-blank
            // accountIdentifier.
            ServiceStatus serviceStatus = null;
            try
            {
                // Example: an identity with accountIdentifier "  " fails here and no provider call
                // is made.
                if (participantIdentity != null && !string.IsNullOrWhiteSpace(participantIdentity.accountIdentifier))
                {
                    serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, new Dictionary<string, string>(), true);
                    EventServiceHelper.MakeLogEntry("PointBalance - Missing AccountIdentifier(s)", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                        "Missing AccountIdentifier", MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// Initialize the PointBalance search Reponses
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Initialized Response</returns>
        private PointsBankEntities.PointBalanceSearchResult InitializePointBalanceResponse(PointsBankEntities.ParticipantIdentity participantIdentity)
        {
            // Seeds the result only for the validation-failure path; on success PointBalance
            // returns the object built by the processing step instead.
            PointsBankEntities.PointBalanceSearchResult response = null;
            try
            {
                response = new PointsBankEntities.PointBalanceSearchResult();
                response.participant = new PointsBankEntities.Participant();
                if (participantIdentity != null)
                    response.participant.participantIdentity = participantIdentity;
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Returns the Participant Details for a given Participant Account
        /// </summary>
        public PointsBankEntities.AccountInfoSearchResult AccountInfo(PointsBankEntities.ParticipantIdentity participantIdentity, MarsFramework.Entities.ApplicationData appData, IEvent iEvent)
        {
            // Like the other lookups, the status of this result decides how the caller treats the
            // identity; the three routes differ in provider operation and mapping.
            AccountInfoSearchResult response = null;
            ServiceStatus serviceStatus = null;
            ParticipantAccountInfoRequest absParticipantAccountInfoRequest = null;
            GlobalParticipantAccountInfoRequest absGlobalParticipantAccountInfoRequest = null;
            try
            {
                marsEvent = iEvent; // IEvent which is passed from upper layer. Used for logging all events.
                // Keeps the caller's identity on the result only for the validation-failure case.
                response = InitializeAccountInfoResponse(participantIdentity);
                // Requires a non-blank accountIdentifier before any route is taken.
                serviceStatus = ValidateAccountInfoRequest(participantIdentity);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Three routes exist. "ABSGLOBAL" uses the credential lookup, "ELMEDEX_CODE"
                    // uses getAccountInfo with its own mapping, and anything else uses the
                    // account-number lookup.
                    if (participantIdentity.bankIdentifier == "ABSGLOBAL")
                    {
                        absGlobalParticipantAccountInfoRequest = BuildGlobalParticipantAccountInfoRequest(participantIdentity, appData);
                        var absGlobalParticipantAccountInfoResponse = InvokeABSForGlobalParticipantAccountInfo(absGlobalParticipantAccountInfoRequest, out serviceStatus);
                        response = ProcessAccountInfoResponse(absGlobalParticipantAccountInfoResponse, serviceStatus);
                    }
                    else if (participantIdentity.bankIdentifier == "ELMEDEX_CODE")
                    {
                        // BuildAccountInfoRequest fills the same fields as
                        // BuildParticipantAccountInfoRequest, but in the AccountInfoRequest type
                        // that getAccountInfo takes.
                        AccountInfoRequest absAccountInfoRequest = BuildAccountInfoRequest(participantIdentity, appData);
                        // This route invokes and maps in one step and does not use serviceStatus;
                        // its status comes back inside the result.
                        response = ProcessAccountInfoResponse(absAccountInfoRequest, appData, iEvent);
                    }
                    else
                    {
                        // The default route also serves any unrecognised bankIdentifier, including
                        // a null one.
                        absParticipantAccountInfoRequest = BuildParticipantAccountInfoRequest(participantIdentity, appData);
                        var absParticipantAccountInfoResponse = InvokeABSForParticipantAccountInfo(absParticipantAccountInfoRequest, out serviceStatus);
                        response = ProcessAccountInfoResponse(absParticipantAccountInfoResponse, serviceStatus);
                    }
                }
                else
                {
                    response.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
            return response;
        }


        /// <summary>
        /// Global lookup processing for AccountInfo: the same three-way choice as the other global
        /// processors, feeding the full BuildAccountInfoResponse mapping.
        /// </summary>
        private PointsBankEntities.AccountInfoSearchResult ProcessAccountInfoResponse(GlobalParticipantAccountInfoResponse globalParticipantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.AccountInfoSearchResult response = new PointsBankEntities.AccountInfoSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (globalParticipantAccountInfoResponse != null)
                    {
                        // On a false flag the credential flags decide between PARTICIPANT_ERROR
                        // and UNKNOWN_ERROR.
                        if (globalParticipantAccountInfoResponse.globalParticipantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildAccountInfoResponse(globalParticipantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(globalParticipantAccountInfoResponse.globalParticipantAccountInfoFailure, globalParticipantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Produces the fullest mapping: identity with an ordered list of account parameters, the
        /// balance, login and redemption flags, and the same contact data as
        /// BuildDemographicsResponse. All nested objects are created first, so a null account block
        /// yields a SUCCESS result holding empty identity, balance and configuration objects.
        /// </summary>
        private PointsBankEntities.AccountInfoSearchResult BuildAccountInfoResponse(ParticipantAccountInfo participantAccountInfo)
        {
            PointsBankEntities.AccountInfoSearchResult response = null;
            try
            {
                response = new PointsBankEntities.AccountInfoSearchResult();
                response.participant = new PointsBankEntities.Participant();

                // Add Contact Info....
                response.participant.contactInformation = new Maritz.MMS.Entities.Participant.IndividualInformation();
                response.participant.contactInformation.contactInformation = new Maritz.MMS.Entities.Participant.ParticipantDemographics();
                response.participant.contactInformation.contactInformation.contactName = new Maritz.MMS.Entities.Participant.ContactName();

                // A fresh identity is created; the caller's identity is replaced by the provider's
                // account number and parameters.
                response.participant.participantIdentity = new PointsBankEntities.ParticipantIdentity();
                response.participant.pointBalance = new PointsBankEntities.ParticipantPointBalance();
                response.participant.participantConfigurations = new PointsBankEntities.ParticipantConfigurations();

                // Everything below depends on the account block; without it accountParms stays
                // null.
                if (participantAccountInfo != null)
                {
                    // BuildAccountParam....
                    response.participant.participantIdentity.accountIdentifier = participantAccountInfo.accountNumber;
                    // Parameters are appended in a fixed order: ProductSegment,
                    // ParticipantIdentifier, SubclientIdentifier, ProductIdentifier,
                    // ExpirationDate, ProjectNumber, ClientProjectKey and DormantAccount.
                    // ActivationDate and EnrollmentDate follow when participantAccount exists,
                    // then any PASSTHROUGH entries.
                    Collection<AccountParm> accountParmCollection = new Collection<AccountParm>();
                    AccountParm accountParam1 = new AccountParm();
                    accountParam1.parmName = "ProductSegment";
                    // ProductSegment is added either way; without demographics it is present with
                    // no value.
                    if (participantAccountInfo.participantAccount != null
                        && participantAccountInfo.participantAccount.demographics != null)
                    {
                        accountParam1.parmValue = participantAccountInfo.participantAccount.demographics.unit;
                    }
                    // The provider's paxNumber, clientNumber and productNumber follow under the
                    // names ParticipantIdentifier, SubclientIdentifier and ProductIdentifier.
                    accountParmCollection.Add(accountParam1);

                    AccountParm accountParam2 = new AccountParm();
                    accountParam2.parmName = "ParticipantIdentifier";
                    accountParam2.parmValue = participantAccountInfo.paxNumber;
                    accountParmCollection.Add(accountParam2);

                    AccountParm accountParam3 = new AccountParm();
                    accountParam3.parmName = "SubclientIdentifier";
                    accountParam3.parmValue = participantAccountInfo.clientNumber;
                    accountParmCollection.Add(accountParam3);

                    AccountParm accountParam4 = new AccountParm();
                    accountParam4.parmName = "ProductIdentifier";
                    accountParam4.parmValue = participantAccountInfo.productNumber;
                    accountParmCollection.Add(accountParam4);

                    // ExpirationDate is added even when the provider sent none, in which case its
                    // value stays unset.
                    AccountParm accountParam5 = new AccountParm();
                    accountParam5.parmName = "ExpirationDate";
                    if (participantAccountInfo.accountExpirationDate != null)
                    {
                        // The value is stored as its default ToString text, so its format is
                        // whatever that conversion produces.
                        accountParam5.parmValue = participantAccountInfo.accountExpirationDate.ToString();
                    }
                    accountParmCollection.Add(accountParam5);

                    AccountParm accountParam6 = new AccountParm();
                    accountParam6.parmName = "ProjectNumber";
                    accountParam6.parmValue = participantAccountInfo.enrollmentProjectNumber;
                    accountParmCollection.Add(accountParam6);

                    AccountParm accountParam7 = new AccountParm();
                    // ClientProjectKey is placed in group "TypeGroupOverride". The checks below
                    // run in sequence and a later match overwrites an earlier one, so precedence
                    // runs from lowest to highest: client bill, card not YourChoice, neither
                    // client bill nor card, YourChoice, Callaria. For example, an account flagged
                    // both client-bill and YourChoice ends as "YOURCHOICE", and any Callaria
                    // account ends as "N/A".
                    accountParam7.parmGroupName = "TypeGroupOverride";
                    accountParam7.parmName = "ClientProjectKey";
                    if (participantAccountInfo.isClientBillAccount == true)
                        accountParam7.parmValue = "ABSCB";

                    if (participantAccountInfo.isCardAccount == true && participantAccountInfo.isYourChoiceCardAccount == false)
                        accountParam7.parmValue = "EYCARD";

                    if (participantAccountInfo.isClientBillAccount == false && participantAccountInfo.isCardAccount == false)
                        accountParam7.parmValue = "ABS";

                    if (participantAccountInfo.isYourChoiceCardAccount == true)
                        accountParam7.parmValue = "YOURCHOICE";

                    if (participantAccountInfo.isCallariaCardAccount == true)
                        accountParam7.parmValue = "N/A";

                    accountParmCollection.Add(accountParam7);

                    AccountParm accountParam8 = new AccountParm();
                    accountParam8.parmName = "DormantAccount";
                    // Status codes are compared after ToUpper, so "d" and "D" both count. Example:
                    // code "p" gives DormantAccount "true", code "O" gives "false", and a null
                    // code gives "false".
                    if (participantAccountInfo.accountStatusCode != null && (participantAccountInfo.accountStatusCode.ToUpper() == "D" ||
                        participantAccountInfo.accountStatusCode.ToUpper() == "P"))
                    {
                        accountParam8.parmValue = "true";
                    }
                    else
                    {
                        accountParam8.parmValue = "false";
                    }
                    accountParmCollection.Add(accountParam8);

                    // The activation and enrollment dates are copied as given, and only when
                    // participantAccount exists.
                    if (participantAccountInfo.participantAccount != null)
                    {
                        AccountParm accountParam9 = new AccountParm();
                        accountParam9.parmName = "ActivationDate";
                        accountParam9.parmValue = participantAccountInfo.participantAccount.accountActivationDate;
                        accountParmCollection.Add(accountParam9);

                        AccountParm accountParam10 = new AccountParm();
                        accountParam10.parmName = "EnrollmentDate";
                        accountParam10.parmValue = participantAccountInfo.participantAccount.accountEnrollmentDate;
                        accountParmCollection.Add(accountParam10);
                    }
                    // Each paxData entry becomes a PASSTHROUGH parameter with the provider's name
                    // and value as given. Entries with the same name are all kept, in provider
                    // order.
                    if (participantAccountInfo.participantAccount != null && participantAccountInfo.participantAccount.demographics != null && participantAccountInfo.participantAccount.demographics.paxData != null && participantAccountInfo.participantAccount.demographics.paxData.Count() > 0)
                    {
                        foreach (paxData pData in participantAccountInfo.participantAccount.demographics.paxData)
                        {
                            AccountParm accountParm11 = new AccountParm();
                            accountParm11.parmGroupName = "PASSTHROUGH";
                            accountParm11.parmName = pData.name;
                            accountParm11.parmValue = pData.value;
                            accountParmCollection.Add(accountParm11);
                        }
                    }
                    // The whole list replaces accountParms at once, so even an account with no
                    // PASSTHROUGH data gets at least the eight fixed parameters.
                    response.participant.participantIdentity.accountParms = accountParmCollection;

                    // Same balance rule as BuildPointBalanceResponse: card accounts report the
                    // card balance text, and other accounts report the redeemable balance through
                    // ToString.
                    if (participantAccountInfo.isCardAccount || participantAccountInfo.isCallariaCardAccount)
                    {
                        response.participant.pointBalance.pointBalance = participantAccountInfo.accountCardBalance;
                    }
                    else
                    {
                        response.participant.pointBalance.pointBalance = participantAccountInfo.accountRedeemableBalance.ToString();
                    }
                    // pointConversionRate is taken from productPointValue for every account kind.
                    response.participant.pointBalance.pointConversionRate = participantAccountInfo.productPointValue;
                    // Mapping participantConfigurations
                    response.participant.participantConfigurations.anonymousParticipant = participantAccountInfo.isAnonymousAccount;
                    // Eight status codes, O, R, D, P, S, A, E and B, compared case-insensitively
                    // through ToUpper, set both allowLogin and allowRedemption; any other code, or
                    // a null one, clears both. The dormant codes D and P are in this set, so a
                    // dormant account still gets both flags true.
                    if (participantAccountInfo.accountStatusCode != null && (participantAccountInfo.accountStatusCode.ToUpper() == "O"
                        || participantAccountInfo.accountStatusCode.ToUpper() == "R" || participantAccountInfo.accountStatusCode.ToUpper() == "D" 
                        || participantAccountInfo.accountStatusCode.ToUpper() == "P" || participantAccountInfo.accountStatusCode.ToUpper() == "S"
                        || participantAccountInfo.accountStatusCode.ToUpper() == "A" || participantAccountInfo.accountStatusCode.ToUpper() == "E"
                        || participantAccountInfo.accountStatusCode.ToUpper() == "B"))
                    {
                        response.participant.participantConfigurations.allowLogin = true;
                        response.participant.participantConfigurations.allowRedemption = true;
                    }
                    else
                    {
                        response.participant.participantConfigurations.allowLogin = false;
                        response.participant.participantConfigurations.allowRedemption = false;
                    }
                    if (participantAccountInfo.participantAccount != null)
                    {
                        response.participant.participantConfigurations.accountName = participantAccountInfo.participantAccount.accountName;
                        // redemptionStatus is converted with Convert.ToBoolean and inverted, so
                        // true means not suspended. A null value converts to false and marks the
                        // account suspended, and text that does not parse as a boolean throws
                        // FormatException up to the wrapper.
                        response.participant.participantConfigurations.accountSuspended = !(Convert.ToBoolean(participantAccountInfo.participantAccount.redemptionStatus));
                        // The contact mapping here follows the same rules as
                        // BuildDemographicsResponse: ?? defaults, phones only when non-empty, and
                        // only the statement address.
                        if (participantAccountInfo.participantAccount.demographics != null)
                        {
                            response.participant.contactInformation.contactInformation.contactName.firstName
                                = participantAccountInfo.participantAccount.demographics.firstName ?? string.Empty;

                            response.participant.contactInformation.contactInformation.contactName.lastName
                                = participantAccountInfo.participantAccount.demographics.lastName ?? string.Empty;

                            response.participant.contactInformation.contactInformation.contactName.middleName
                                = participantAccountInfo.participantAccount.demographics.middleInitial ?? string.Empty;

                            response.participant.contactInformation.contactInformation.contactName.middleInitial
                                = participantAccountInfo.participantAccount.demographics.middleInitial ?? string.Empty;

                            //Fill in Phone numbers
                            response.participant.contactInformation.contactInformation.contactNumbers = new Collection<Maritz.MMS.Entities.Participant.ContactNumber>();

                            if (!string.IsNullOrEmpty(participantAccountInfo.participantAccount.demographics.homePhone))
                            {
                                response.participant.contactInformation.contactInformation.contactNumbers.Add(new Maritz.MMS.Entities.Participant.ContactNumber
                                {
                                    phoneType = Maritz.MMS.Entities.Participant.PhoneType.Home,
                                    phoneNumber = participantAccountInfo.participantAccount.demographics.homePhone
                                });
                            }

                            if (!string.IsNullOrEmpty(participantAccountInfo.participantAccount.demographics.businessPhone))
                            {
                                response.participant.contactInformation.contactInformation.contactNumbers.Add(new Maritz.MMS.Entities.Participant.ContactNumber
                                {
                                    phoneType = Maritz.MMS.Entities.Participant.PhoneType.Work,
                                    phoneNumber = participantAccountInfo.participantAccount.demographics.businessPhone
                                });
                            }

                            response.participant.contactInformation.contactInformation.emailAddress
                                = participantAccountInfo.participantAccount.demographics.emailAddress ?? string.Empty;

                            //Fill in Address
                            response.participant.contactInformation.contactInformation.addresses = new Collection<Maritz.MMS.Entities.Participant.Address>();

                            // Without a statement address the addresses list is created but left
                            // empty.
                            if (participantAccountInfo.participantAccount.demographics.statementAddress != null)
                            {
                                var address = new Maritz.MMS.Entities.Participant.Address();
                                address.addressLine1 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine1 ?? string.Empty;
                                address.addressLine2 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine2 ?? string.Empty;
                                address.addressLine3 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine3 ?? string.Empty;
                                address.addressLine4 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine4 ?? string.Empty;
                                address.addressLine5 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine5 ?? string.Empty;
                                address.addressLine6 = participantAccountInfo.participantAccount.demographics.statementAddress.addressLine6 ?? string.Empty;
                                address.addressType = "STATEMENT";
                                address.city = participantAccountInfo.participantAccount.demographics.statementAddress.city ?? string.Empty;
                                address.countryCode = participantAccountInfo.participantAccount.demographics.statementAddress.country ?? string.Empty;
                                address.postalCode = participantAccountInfo.participantAccount.demographics.statementAddress.postalCode ?? string.Empty;
                                address.stateProvince = participantAccountInfo.participantAccount.demographics.statementAddress.stateProvince ?? string.Empty;
                                response.participant.contactInformation.contactInformation.addresses.Add(address);
                            }
                        }
                    }
                }
                // SUCCESS is set after mapping whether or not the account block was present.
                response.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Account-number processing for AccountInfo; it mirrors the global overload but reads
        /// participantAccountInfoSuccess and the account-number failure type.
        /// </summary>
        private PointsBankEntities.AccountInfoSearchResult ProcessAccountInfoResponse(ParticipantAccountInfoResponse participantAccountInfoResponse, ServiceStatus serviceCallStatus)
        {
            PointsBankEntities.AccountInfoSearchResult response = new PointsBankEntities.AccountInfoSearchResult();
            try
            {
                //Evaluate external service call status first
                if (serviceCallStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    //Check if we have a valid response from ABS
                    if (participantAccountInfoResponse != null)
                    {
                        if (participantAccountInfoResponse.participantAccountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            response = BuildAccountInfoResponse(participantAccountInfoResponse.participantAccountInfo);
                        }
                        else
                        {
                            //Translate ABS Account failure response to MARS status
                            response.status = GetMarsStatusFromABSResponse(participantAccountInfoResponse.participantAccountInfoFailure, participantAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    response.status = serviceCallStatus;

                return response;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Validate Account Info Reques by evaluating required fields.
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Service Status which help identify if all the fields are valid to make the actual service call.</returns>
        private ServiceStatus ValidateAccountInfoRequest(PointsBankEntities.ParticipantIdentity participantIdentity)
        {
            // Returns SUCCESS for a usable identity, otherwise PARTICIPANT_ERROR after logging
            // under marsEvent.
            ServiceStatus serviceStatus = null;
            try
            {
                // Example: a null identity and an identity with an empty accountIdentifier both
                // fail here.
                if (participantIdentity != null && !string.IsNullOrWhiteSpace(participantIdentity.accountIdentifier))
                {
                    serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
                }
                else
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, new Dictionary<string, string>(), true);
                    EventServiceHelper.MakeLogEntry("AccountInfo - Missing AccountIdentifier(s)", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                        "Missing AccountIdentifier(s)", MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// Initialize the account info Reponses
        /// </summary>
        /// <param name="participantIdentity">Account ids</param>
        /// <returns>Initialized Response</returns>
        private PointsBankEntities.AccountInfoSearchResult InitializeAccountInfoResponse(PointsBankEntities.ParticipantIdentity participantIdentity)
        {
            // The seeded result keeps the caller's identity; AccountInfo returns it only when
            // validation fails.
            PointsBankEntities.AccountInfoSearchResult response = null;
            try
            {
                response = new PointsBankEntities.AccountInfoSearchResult();
                response.participant = new PointsBankEntities.Participant();
                if (participantIdentity != null)
                    response.participant.participantIdentity = participantIdentity;
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// Build ABS AccountInfoRequest
        /// </summary>
        private AccountInfoRequest BuildAccountInfoRequest(PointsBankEntities.ParticipantIdentity participantIdentity, ApplicationData applicationData)
        {
            // Builds the request for the "ELMEDEX_CODE" route from the caller's identity and
            // application attributes.
            AccountInfoRequest accountInfoRequest = null;
            try
            {
                // The accountRequest is always created, so the provider receives an account block
                // even when both inputs are null.
                accountInfoRequest = new AccountInfoRequest();
                accountInfoRequest.accountRequest = new AccountRequest();
                if (participantIdentity != null)
                {
                    accountInfoRequest.accountRequest.accountNumber = participantIdentity.accountIdentifier;
                }
                if (applicationData != null)
                {
                    accountInfoRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    accountInfoRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return accountInfoRequest;
        }

        /// <summary>
        /// Process the Account Info response
        /// </summary>
        private PointsBankEntities.AccountInfoSearchResult ProcessAccountInfoResponse(AccountInfoRequest absAccountInfoRequest, ApplicationData appData, IEvent iEvent)
        {
            // Set by InvokeABSForAccountInfo through its out parameter before it is read.
            ServiceStatus status;
            PointsBankEntities.AccountInfoSearchResult accountInfoResponse = new PointsBankEntities.AccountInfoSearchResult();
            try
            {
                // Unlike the other processing methods, this overload also makes the provider call;
                // appData and iEvent are accepted but the call uses marsEvent for its events.
                AccountInfoResponse absAccountInfoResponse = InvokeABSForAccountInfo(absAccountInfoRequest, out status);
                // A failed call leaves the result without a participant and carries only the call
                // status.
                if (status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absAccountInfoResponse != null)
                    {
                        // Only a confirmed success builds the participant, and its objects are
                        // created before the accountInfo null check, so a success without an
                        // account block returns empty objects with SUCCESS.
                        if (absAccountInfoResponse.accountInfoSuccess == true)
                        {
                            //Parse the ABS result and bind it to MARS result
                            accountInfoResponse.participant = new PointsBankEntities.Participant();
                            accountInfoResponse.participant.participantIdentity = new PointsBankEntities.ParticipantIdentity();
                            accountInfoResponse.participant.participantIdentity.accountParms = new Collection<PointsBankEntities.AccountParm>();
                            accountInfoResponse.participant.pointBalance = new PointsBankEntities.ParticipantPointBalance();
                            accountInfoResponse.participant.participantConfigurations = new PointsBankEntities.ParticipantConfigurations();

                            if (absAccountInfoResponse.accountInfo != null)
                            {
                                // Response parameters are hardcoded based on the values by the client.
                                accountInfoResponse.participant.participantIdentity.accountIdentifier = absAccountInfoResponse.accountInfo.accountNumber;
                                // All five parameters use an empty group name. Their order,
                                // ProductSegment, AccountSerialNumber, SubclientIdentifier,
                                // ProductIdentifier, ParticipantIdentifier, differs from
                                // BuildAccountInfoResponse, and there is no ClientProjectKey,
                                // DormantAccount or PASSTHROUGH entry.
                                accountInfoResponse.participant.participantIdentity.accountParms.Add(new PointsBankEntities.AccountParm
                                {
                                    parmGroupName = "",
                                    parmName = "ProductSegment",
                                    parmValue = absAccountInfoResponse.accountInfo.unit
                                });

                                accountInfoResponse.participant.participantIdentity.accountParms.Add(new PointsBankEntities.AccountParm
                                {
                                    parmGroupName = "",
                                    parmName = "AccountSerialNumber",
                                    parmValue = absAccountInfoResponse.accountInfo.accountSerialNumber
                                });

                                accountInfoResponse.participant.participantIdentity.accountParms.Add(new PointsBankEntities.AccountParm
                                {
                                    parmGroupName = "",
                                    parmName = "SubclientIdentifier",
                                    parmValue = absAccountInfoResponse.accountInfo.clientNumber
                                });

                                accountInfoResponse.participant.participantIdentity.accountParms.Add(new PointsBankEntities.AccountParm
                                {
                                    parmGroupName = "",
                                    parmName = "ProductIdentifier",
                                    parmValue = absAccountInfoResponse.accountInfo.productNumber
                                });

                                accountInfoResponse.participant.participantIdentity.accountParms.Add(new PointsBankEntities.AccountParm
                                {
                                    parmGroupName = "",
                                    parmName = "ParticipantIdentifier",
                                    parmValue = absAccountInfoResponse.accountInfo.paxNumber
                                });

                                // The balance is the redeemable balance through ToString; this
                                // route has no card-balance branch.
                                accountInfoResponse.participant.pointBalance.pointBalance = absAccountInfoResponse.accountInfo.accountRedeemableBalance.ToString();
                                accountInfoResponse.participant.pointBalance.pointConversionRate = absAccountInfoResponse.accountInfo.productPointValue;
                                accountInfoResponse.participant.participantConfigurations.accountName = absAccountInfoResponse.accountInfo.accountName;
                                // anonymousParticipant is fixed to false, unlike the other routes,
                                // which copy isAnonymousAccount.
                                accountInfoResponse.participant.participantConfigurations.anonymousParticipant = false;
                                // allowLogin and allowRedemption both follow the provider's open
                                // flag, so a closed account gets both false.
                                accountInfoResponse.participant.participantConfigurations.allowLogin = absAccountInfoResponse.accountInfo.open;
                                accountInfoResponse.participant.participantConfigurations.allowRedemption = absAccountInfoResponse.accountInfo.open;
                                // suspended is copied directly; there is no status-code table or
                                // inversion on this route.
                                accountInfoResponse.participant.participantConfigurations.accountSuspended = absAccountInfoResponse.accountInfo.suspended;
                            }

                            // Reached only inside the success branch; a failure with a null
                            // accountInfoFailure gets no status from this method.
                            accountInfoResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absAccountInfoResponse.accountInfoFailure != null)
                        {
                            //Translate ABS Account failure response to MARS status
                            accountInfoResponse.status = GetMarsStatusFromABSResponse(absAccountInfoResponse.accountInfoFailure, absAccountInfoResponse.publicMessage);
                        }
                    }
                }
                else
                    accountInfoResponse.status = status;
            }
            catch
            {
                throw;
            }
            return accountInfoResponse;
        }

        /// <summary>
        /// Invoke ABS Method GetAccountInfo
        /// </summary>
        /// <param name="getAccountInfoRequest">Constructed ABS Request</param>
        /// <param name="serviceCallStatus">Service status</param>
        /// <returns>GetAccountInfo ABS Response</returns>
        private AccountInfoResponse InvokeABSForAccountInfo(AccountInfoRequest getAccountInfoRequest, out ServiceStatus serviceCallStatus)
        {
            // getAccountInfo call used only by the "ELMEDEX_CODE" AccountInfo route, with the same
            // event, timing and fault handling as the other Invoke methods.
            ABSWebServiceClient absWebServiceClient = null;
            AccountInfoResponse absAccountInfoResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "getAccountInfo"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The request carries identifiers only, so it is logged in full.
                EventServiceHelper.MakeLogEntry("Sending getAccountInfoRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    getAccountInfoRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // The reply's accountInfoSuccess flag is read later by ProcessAccountInfoResponse;
                // this method only records transport success.
                absAccountInfoResponse = absWebServiceClient.getAccountInfo(getAccountInfoRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received AccountInfoResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                  absAccountInfoResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // SUCCESS here means the call returned, whatever the body says.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // Maps by exceptionType; expDetail holds the provider's exceptionMessage for the
                // log entry below.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // A parseable detail is mapped as a typed fault; otherwise the status falls back
                // to SUBSYTEM_EXCEPTION below.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");

                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    // The parse exception is logged under the caller's marsEvent, not under the
                    // closed provider event.
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // Empty parameters leave the TIMEOUT template text as stored, braces included.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // The catch-all also covers failures in event creation or logging, so this method
                // does not throw for those.
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName,
                    MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // CloseClient aborts a faulted channel instead of closing it.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absAccountInfoResponse;
        }

        /// <summary>
        /// Translate ABS Status to MARS Service Status
        /// </summary>
        /// <param name="accountInfoFailure">Abs failure in ABS Object model</param>
        /// <returns>MARS Status</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(AccountInfoFailure accountInfoFailure, string publicMessage)
        {
            // ProcessAccountInfoResponse calls this only when accountInfoFailure is non-null, so
            // the branches below see a failure block.
            ServiceStatus serviceStatus = null;
            try
            {
                // accountNumberError true maps to PARTICIPANT_ERROR, and a non-null failure with
                // it false maps to UNKNOWN_ERROR; both carry the provider's public and failure
                // messages.
                if (accountInfoFailure != null && accountInfoFailure.accountNumberError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(accountInfoFailure.failureMessage);
                    return serviceStatus;
                }

                if (accountInfoFailure != null && accountInfoFailure.accountNumberError == false)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(accountInfoFailure.failureMessage);
                    return serviceStatus;
                }

                // Only a failure whose accountNumberError is neither true nor false would reach
                // this block.
                if (serviceStatus == null)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(accountInfoFailure.failureMessage);
                }

                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Call to process Redeem Points Search Results
        /// </summary>
        public PointsBankEntities.RedeemPointsSearchResult RedeemPoints(PointsBankEntities.RedeemPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Starts null and is set by InitializeRedeemPointsResponse before any branch can use
            // it.
            PointsBankEntities.RedeemPointsSearchResult response = null;

            try
            {
                // Recorded before anything can log, since the redemption call and its event
                // creation read marsEvent.
                marsEvent = iEvent;
                // An empty result; unlike the lookups, no identity is copied onto it.
                response = InitializeRedeemPointsResponse();
                // ValidateRedeemPointsRequest checks no fields and returns the SUCCESS status, so
                // a redemption request is built whenever validation returns.
                var validateRedeemPointsServiceStatus = ValidateRedeemPointsRequest();

                if (validateRedeemPointsServiceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Built before routing, so both handlers send the same account, amount,
                    // invoice and fixed merchant fields.
                    var absRedeemPointsRequest = BuildRedeemPointRequest(searchOptions, appData);

                    // Only "ELMEDEX_CODE" accounts take the route that echoes redemption details
                    // and can notify the card service. Every other bank identifier uses the plain
                    // ABS handler.
                    if (searchOptions != null && searchOptions.participantIdentity != null && searchOptions.participantIdentity.bankIdentifier == "ELMEDEX_CODE")
                    {
                        // ref lets the handler replace the initialized result; the "ELMEDEX_CODE"
                        // handler builds a new one when the call succeeds.
                        ProcessRedeemPointsResponse(absRedeemPointsRequest, searchOptions, ref response);
                    }
                    else
                    {
                        // The plain handler fills in the result passed by reference instead of
                        // replacing it.
                        ProcessRedeemPointsResponseForABS(absRedeemPointsRequest, searchOptions, ref response);
                    }
                }
                else
                {
                    response.status = validateRedeemPointsServiceStatus;
                }
            }
            catch
            {
                throw;
            }

            return response;
        }

        /// <summary>
        /// On call success this records only the provider's transaction number and reference code.
        /// Provider failures are translated, but the preexisting-transaction identifiers are not
        /// copied, so a FAILOVER_SUCCESS status arrives here without transaction details.
        /// </summary>
        private void ProcessRedeemPointsResponseForABS(RedeemPointsRequest absRedeemPointsRequest, PointsBankEntities.RedeemPointsSearchOptions searchOptions, ref PointsBankEntities.RedeemPointsSearchResult redeemPointResponse)
        {
            try
            {
                ServiceStatus serviceStatus;
                RedeemPointsResponse absRedeemPointsResponse = InvokeABSForRedeemPoints(absRedeemPointsRequest, out serviceStatus);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Guards against a null result passed by reference; RedeemPoints passes the
                    // object from InitializeRedeemPointsResponse.
                    if (redeemPointResponse == null)
                        redeemPointResponse = new PointsBankEntities.RedeemPointsSearchResult();

                    // A null response after a successful call leaves the result's status
                    // unchanged.
                    if (absRedeemPointsResponse != null)
                    {
                        if (absRedeemPointsResponse.redeemPointsSuccess == true)
                        {
                            redeemPointResponse.transactionInformation = new PointsBankEntities.TransactionInformation();
                            // providerTransactionId and transactionReferenceCode are what later
                            // cancel or return requests refer back to through
                            // originalTransactionReferenceCode.
                            redeemPointResponse.transactionInformation.providerTransactionId = absRedeemPointsResponse.transactionNumber;
                            redeemPointResponse.transactionInformation.transactionReferenceCode = absRedeemPointsResponse.relatedTransactionReferenceCode;

                            redeemPointResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else
                        {
                            // Uses the RedeemPointsFailure translation, whose first matching flag
                            // decides the error.
                            redeemPointResponse.status = GetMarsStatusFromABSResponse(absRedeemPointsResponse.redeemPointsFailure, absRedeemPointsResponse.publicMessage);
                        }
                    }
                }
                else
                {
                    // Transport or fault status from the invoke step is passed through unchanged.
                    redeemPointResponse.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        private PointsBankEntities.RedeemPointsSearchResult InitializeRedeemPointsResponse()
        {
            PointsBankEntities.RedeemPointsSearchResult response = null;
            try
            {
                // A new result with no status; the redemption handlers set one on every path where
                // the call fails or the provider answers.
                response = new PointsBankEntities.RedeemPointsSearchResult();
            }
            catch
            {
                throw;
            }
            return response;
        }

        private ServiceStatus ValidateRedeemPointsRequest()
        {
            ServiceStatus serviceStatus = null;
            try
            {
                // No field is inspected, so this returns SUCCESS regardless of the options.
                serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        private RedeemPointsRequest BuildRedeemPointRequest(PointsBankEntities.RedeemPointsSearchOptions searchOptions, ApplicationData applicationData)
        {
            RedeemPointsRequest redeemPointRequest = null;
            try
            {
                // The account block is created up front, so the provider always receives one.
                redeemPointRequest = new RedeemPointsRequest();
                redeemPointRequest.accountRequest = new AccountRequest();
                // The fixed text "1" is sent as externalMerchantNumber on every redemption.
                redeemPointRequest.externalMerchantNumber = "1";

                if (applicationData != null)
                {
                    redeemPointRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    redeemPointRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }

                // Null options leave the account number, amount and invoice unset, while the
                // client identifiers and description are still filled.
                if (searchOptions != null)
                {
                    if (searchOptions.participantIdentity != null)
                    {
                        redeemPointRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                    }
                    if (searchOptions.redemptionDetails != null && searchOptions.redemptionDetails.redemptionInformation != null)
                    {
                        // pointAmount is sent as its ToString text; for example an integer 250
                        // becomes "250". invoiceId travels as merchantReferenceNumber.
                        redeemPointRequest.pointRedemptionAmount = searchOptions.redemptionDetails.redemptionInformation.pointAmount.ToString();
                        redeemPointRequest.merchantReferenceNumber = searchOptions.redemptionDetails.redemptionInformation.invoiceId;
                    }
                }
                // The description is fixed for every redemption.
                redeemPointRequest.redemptionDescription = "Awards Redemption";
            }
            catch
            {
                throw;
            }
            return redeemPointRequest;
        }

        private void ProcessRedeemPointsResponse(RedeemPointsRequest absRedeemPointsRequest, PointsBankEntities.RedeemPointsSearchOptions searchOptions, ref PointsBankEntities.RedeemPointsSearchResult redeemPointResponse)
        {
            ServiceStatus serviceStatus;
            RedeemPointsResponse absRedeemPointsResponse;
            // Set only when the serial number ends in a recognized country suffix; it gates the
            // notification below.
            bool isRCExecuted = false;
            try
            {
                // Uses the same invoke step as the plain handler; only the handling of the reply
                // differs.
                absRedeemPointsResponse = InvokeABSForRedeemPoints(absRedeemPointsRequest, out serviceStatus);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // On call success a fresh result replaces the initialized one. Its empty
                    // redemption and transaction objects stay in place even when the provider
                    // reports failure.
                    redeemPointResponse = new PointsBankEntities.RedeemPointsSearchResult();
                    redeemPointResponse.redemptionDetails = new PointsBankEntities.RedemptionDetails();
                    redeemPointResponse.redemptionDetails.redemptionInformation = new PointsBankEntities.RedemptionInformation();
                    redeemPointResponse.transactionInformation = new PointsBankEntities.TransactionInformation();

                    if (absRedeemPointsResponse != null)
                    {
                        if (absRedeemPointsResponse.redeemPointsSuccess == true)
                        {
                            // invoiceId and pointAmount come from the provider's reply rather than
                            // the request, so the result shows what the provider recorded.
                            redeemPointResponse.redemptionDetails.redemptionInformation.invoiceId = absRedeemPointsResponse.merchantReferenceNumber;
                            redeemPointResponse.redemptionDetails.redemptionInformation.pointAmount = absRedeemPointsResponse.pointRedemptionAmount;
                            // The provider's transaction number and reference code are copied as
                            // on the plain route.
                            redeemPointResponse.transactionInformation.providerTransactionId = absRedeemPointsResponse.transactionNumber;
                            redeemPointResponse.transactionInformation.transactionReferenceCode = absRedeemPointsResponse.relatedTransactionReferenceCode;

                            if (searchOptions.participantIdentity != null && !string.IsNullOrEmpty(searchOptions.participantIdentity.bankIdentifier) && searchOptions.participantIdentity.bankIdentifier == "ELMEDEX_CODE")
                            {
                                // The card request is built even when the serial number is empty,
                                // but it is sent only when isRCExecuted is set.
                                Request_v1 request = new Request_v1();
                                if (!string.IsNullOrEmpty(absRedeemPointsResponse.accountSerialNumber))
                                {
                                    // EndsWith is case-sensitive here. Example: serial
                                    // "123456789USA" gives CountryCode "010" and CertificateNumber
                                    // "123456789", and "123456789CAN" gives "020" with the same
                                    // certificate. Any other ending still sets CertificateNumber
                                    // but leaves isRCExecuted false, so nothing is sent.
                                    if (absRedeemPointsResponse.accountSerialNumber.EndsWith("USA"))
                                    {
                                        request.CountryCode = "010";
                                        isRCExecuted = true;
                                    }
                                    else if (absRedeemPointsResponse.accountSerialNumber.EndsWith("CAN"))
                                    {
                                        request.CountryCode = "020";
                                        isRCExecuted = true;
                                    }
                                    // Drops the three-character suffix; a serial of exactly three
                                    // characters gives "", and a shorter one gives "" without
                                    // calling Remove.
                                    request.CertificateNumber = absRedeemPointsResponse.accountSerialNumber.Length >= 3 ? absRedeemPointsResponse.accountSerialNumber.Remove(absRedeemPointsResponse.accountSerialNumber.Length - 3) : string.Empty;
                                }
                                try
                                {
                                    // The guard sits inside its own try, so a failure to start the
                                    // task is logged without changing the redemption result.
                                    if (isRCExecuted)
                                    {
                                        // The notification runs on a pool task and is not awaited,
                                        // so the redemption result is returned without waiting for
                                        // it. This catch only sees failures in starting the task.
                                        // Failures inside the call are handled in
                                        // CallRibbonCardRedemptionService. The task gets this
                                        // call's event, since a later call replaces marsEvent.
                                        IEvent redemptionEvent = marsEvent;
                                        Task.Factory.StartNew(() => CallRibbonCardRedemptionService(request, redemptionEvent));
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Logged under providerEvent, which here is still the
                                    // doRedeemPoints event, at INFORMATIONAL severity, so the
                                    // redemption keeps its status.
                                    EventServiceHelper.MakeLogEntry("Received Error Response from Elmedex",
                                        providerEvent, AppDomain.CurrentDomain.FriendlyName, ex.Message, MMSEntities.Performance.Severity.INFORMATIONAL);
                                }
                            }

                            // SUCCESS is set right after the notification task is started,
                            // whatever that task's outcome later turns out to be.
                            redeemPointResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else if (absRedeemPointsResponse.redeemPointsFailure != null)
                        {
                            redeemPointResponse.status = GetMarsStatusFromABSResponse(absRedeemPointsResponse.redeemPointsFailure, absRedeemPointsResponse.publicMessage);
                        }

                        // FAILOVER_SUCCESS comes only from the preexistingTransactionError branch
                        // of the RedeemPointsFailure translation. The transaction fields are then
                        // replaced with the earlier transaction's identifiers, so the result
                        // points at the transaction the provider already recorded.
                        if (redeemPointResponse.status != null && redeemPointResponse.status.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.FAILOVER_SUCCESS))
                        {
                            redeemPointResponse.transactionInformation = new PointsBankEntities.TransactionInformation();
                            // redeemPointsFailure is non-null on this path, since FAILOVER_SUCCESS
                            // is produced only from a non-null failure block.
                            redeemPointResponse.transactionInformation.providerTransactionId = absRedeemPointsResponse.redeemPointsFailure.preexistingTransactionNumber;
                            redeemPointResponse.transactionInformation.transactionReferenceCode = absRedeemPointsResponse.redeemPointsFailure.preexistingRelatedTransactionReferenceCode;
                        }
                    }
                }
                else
                {
                    // On a failed call the result initialized by RedeemPoints keeps its empty
                    // shape and gains only the status.
                    redeemPointResponse.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        private RedeemPointsResponse InvokeABSForRedeemPoints(RedeemPointsRequest redeemPointRequest, out ServiceStatus serviceCallStatus)
        {
            // The redemption call shares the event, timing and fault handling of the other Invoke
            // methods; only the operation name, log texts and types differ.
            ABSWebServiceClient absWebServiceClient = null;
            RedeemPointsResponse absRedeemPointResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "doRedeemPoints"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The full request is logged, including account number, amount and invoice.
                EventServiceHelper.MakeLogEntry("Sending RedeemPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    redeemPointRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // On success the reply carries redeemPointsSuccess plus either transaction
                // identifiers or a failure block; this method does not inspect it.
                absRedeemPointResponse = absWebServiceClient.doRedeemPoints(redeemPointRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received RedeemPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                  absRedeemPointResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // Transport-level success; the handlers read redeemPointsSuccess for the business
                // outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // Maps the typed fault by exceptionType; the processing handlers then pass the
                // status through unchanged.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // An untyped fault whose detail parses is mapped like a typed fault.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");

                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // A timeout returns a null response and the TIMEOUT status, so the handler does
                // not mark the redemption successful.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // Any other exception is reported as SUBSYTEM_EXCEPTION rather than thrown.
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName,
                    MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Runs on every path; a null client is ignored.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absRedeemPointResponse;
        }

        /// <summary>
        /// Translate ABS Status to MARS Service Status
        /// </summary>
        /// <param name="redeemPointsFailure">Abs failure in ABS Object model</param>
        /// <returns>MARS Status</returns>
        private ServiceStatus GetMarsStatusFromABSResponse(RedeemPointsFailure redeemPointsFailure, string publicMessage)
        {
            // Checks run in a fixed precedence and the first match wins: account error, merchant
            // reference or external merchant number error, insufficient points, preexisting
            // transaction. Example: a failure flagged both insufficientPointsError and
            // preexistingTransactionError returns PAYMENT_POINTS_ERROR, so no failover identifiers
            // are copied.
            ServiceStatus serviceStatus = null;
            try
            {
                // accountNumberError is checked first, so it wins over every other flag set on the
                // same failure.
                if (redeemPointsFailure != null && redeemPointsFailure.accountNumberError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(redeemPointsFailure.failureMessage);
                    return serviceStatus;
                }

                // Either merchant field error is reported as PAYMENT_ERROR.
                if (redeemPointsFailure != null && (redeemPointsFailure.merchantReferenceNumberError == true || redeemPointsFailure.externalMerchantNumberError == true))
                {
                    serviceStatus = PopulateStatus(ErrorFields.PAYMENT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(redeemPointsFailure.failureMessage);

                    return serviceStatus;
                }

                // Insufficient points map to PAYMENT_POINTS_ERROR with the provider's public
                // message for display.
                if (redeemPointsFailure != null && redeemPointsFailure.insufficientPointsError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PAYMENT_POINTS_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(redeemPointsFailure.failureMessage);
                    return serviceStatus;
                }

                // FAILOVER_SUCCESS is the status ProcessRedeemPointsResponse looks for before
                // copying preexistingTransactionNumber and
                // preexistingRelatedTransactionReferenceCode into the result.
                if (redeemPointsFailure != null && redeemPointsFailure.preexistingTransactionError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(redeemPointsFailure.failureMessage);
                    return serviceStatus;
                }

                // A null failure block, or one with no recognized flag, ends as UNKNOWN_ERROR; the
                // detail line is added only when the block exists.
                if (serviceStatus == null)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    if (redeemPointsFailure != null)
                        serviceStatus.DetailedMessage.Add(redeemPointsFailure.failureMessage);
                }
                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        private void CallRibbonCardRedemptionService(Request_v1 request, IEvent redemptionEvent)
        {
            // Runs on a thread-pool task and reads only its arguments, configuration and static
            // helpers, never the shared event fields. Every exception, including a missing setting
            // or a failed decrypt, is logged at INFORMATIONAL severity and swallowed, so nothing
            // escapes the task.
            Collection<NameValueParameter> logParameters = null;
            NameValueParameter certificateParameter = null;
            IEvent cardEvent = null;
            RibbonCardRedemptionWSD_v1_PortTypeClient ribbonCardClient = null;
            try
            {
                // CertificateNumber is attached to the request log entry as a named parameter;
                // with a null request the parameter is added with no value.
                logParameters = new Collection<NameValueParameter>();
                certificateParameter = new NameValueParameter();
                certificateParameter.parameterName = "CertificateNumber";
                if (request != null)
                {
                    // The request object is logged as a whole, and the certificate number is also
                    // passed separately as a log parameter.
                    certificateParameter.parameterValue = request.CertificateNumber;
                }
                logParameters.Add(certificateParameter);

                // Opens the card call's own provider event under the redemption's event. It is
                // kept apart from providerEvent, which a later call on the same instance replaces
                // while this task is still running.
                cardEvent = InitializeProviderEvent(redemptionEvent, "Elmedex", "RibbonCardRedemption");
                EventServiceHelper.MakeLogEntry("Sending RibbonCardRedemption Request to Elmedex", cardEvent, AppDomain.CurrentDomain.FriendlyName,
                    request, MMSEntities.Performance.Severity.INFORMATIONAL, logParameters);

                // The start time is reset after the request is logged, so the event's duration
                // covers client setup, credential loading and the remote call.
                cardEvent.StartDateTime = DateTime.Now;

                // A new client is created for each notification and closed in the finally block.
                ribbonCardClient = new RibbonCardRedemptionWSD_v1_PortTypeClient();
                // Credentials come from the UserName and Password app settings, and a missing key
                // makes ToString throw into the catch below. The Password setting holds base64
                // text that is decoded and then decrypted with the AES helper on every call.
                ribbonCardClient.ClientCredentials.UserName.UserName = Configuration.ConfigurationManager.AppSettings["UserName"].ToString();
                ribbonCardClient.ClientCredentials.UserName.Password = AESEncryptionDecryption.DecryptStringFromBytes_Aes(
                    Convert.FromBase64String(Configuration.ConfigurationManager.AppSettings["Password"].ToString()));

                // Synchronous call on the task's thread; the redemption that started it has
                // usually returned by now.
                Response_v1 ribbonCardResponse = ribbonCardClient.RibbonCardRedemption_v1(request);

                // End time, SUCCESS mode and CreateEvent are set inline rather than through
                // UpdateProviderEvent, which would touch the shared providerEvent field.
                cardEvent.EndDateTime = DateTime.Now;
                cardEvent.Mode = MMSEntities.Performance.Mode.SUCCESS;
                // The card event is sent to CreateEvent a second time, now with its end time and
                // mode, after the first send in InitializeProviderEvent.
                EventServiceHelper.CreateEvent(cardEvent as MMSEntities.Performance.MMSEvent);
                EventServiceHelper.MakeLogEntry("Received RibbonCardRedemption Response from Elmedex", cardEvent, AppDomain.CurrentDomain.FriendlyName,
                    ribbonCardResponse, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            catch (Exception ex)
            {
                // cardEvent is still null if the failure happened while creating it.
                EventServiceHelper.MakeLogEntry("Received Error Response from Elmedex",
                    cardEvent, AppDomain.CurrentDomain.FriendlyName, ex.Message, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            finally
            {
                // Closes or aborts the card client; it is null when the failure came before the
                // client was created.
                CloseClient(ribbonCardClient);
            }
        }

        public PointsBankEntities.CancelPointsSearchResult CancelPoints(PointsBankEntities.CancelPointsSearchOptions searchOptions, MarsFramework.Entities.ApplicationData applicationData, IEvent iEvent)
        {
            // Cancellation is sent to the provider as a points return (doReturnPoints) built from
            // cancelDetails; the flow matches ReturnPoints apart from where the fields come from
            // and the log texts.
            PointsBankEntities.CancelPointsSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                // An empty result that the processing step fills in place through ref.
                response = InitializeCancelPointsResponse();
                // Returns SUCCESS without inspecting the options.
                var validateCancelPointsServiceStatus = ValidateCancelPointsRequest();

                if (validateCancelPointsServiceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Builds a ReturnPointsRequest; there is no separate cancel request type.
                    var absCancelPointsRequest = BuildCancelPointsRequest(searchOptions, applicationData);
                    // The result is passed by ref but, unlike the "ELMEDEX_CODE" redemption
                    // handler, is never replaced when non-null.
                    ProcessCancelPointsResponse(absCancelPointsRequest, ref response);

                }
                else
                {
                    response.status = validateCancelPointsServiceStatus;
                }
            }
            catch
            {
                throw;
            }

            return response;
        }

        /// <summary>
        /// A new result with no status; ProcessCancelPointsResponse sets one after the call.
        /// </summary>
        private PointsBankEntities.CancelPointsSearchResult InitializeCancelPointsResponse()
        {
            PointsBankEntities.CancelPointsSearchResult response = null;
            try
            {
                response = new PointsBankEntities.CancelPointsSearchResult();
            }
            catch
            {
                throw;
            }
            return response;
        }

        /// <summary>
        /// No field check is done, so the cancellation always proceeds to the provider once
        /// validation returns.
        /// </summary>
        private ServiceStatus ValidateCancelPointsRequest()
        {
            ServiceStatus serviceStatus = null;
            try
            {
                serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        private ReturnPointsRequest BuildCancelPointsRequest(PointsBankEntities.CancelPointsSearchOptions searchOptions, ApplicationData applicationData)
        {
            // Returned even when both inputs are null, holding only an empty account block.
            ReturnPointsRequest returnPointRequest = null;
            try
            {
                returnPointRequest = new ReturnPointsRequest();
                returnPointRequest.accountRequest = new AccountRequest();
                // Null options leave account, amount, references and description unset.
                if (searchOptions != null)
                {
                    if (searchOptions.participantIdentity != null)
                    {
                        returnPointRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                    }
                    if (searchOptions.cancelDetails != null && searchOptions.cancelDetails.cancelInformation != null)
                    {
                        // invoiceId travels as merchantReferenceNumber, and externalMerchantNumber
                        // "1" is set only inside this branch.
                        returnPointRequest.merchantReferenceNumber = searchOptions.cancelDetails.cancelInformation.invoiceId;
                        returnPointRequest.externalMerchantNumber = "1";
                        // The amount is sent as ToString text, and
                        // originalTransactionReferenceCode, the reference code from the earlier
                        // redemption, goes out as relatedTransactionReferenceCode.
                        returnPointRequest.pointReturnAmount = searchOptions.cancelDetails.cancelInformation.pointAmount.ToString();
                        returnPointRequest.relatedTransactionReferenceCode = searchOptions.cancelDetails.cancelInformation.originalTransactionReferenceCode;
                    }
                    // The description needs only non-null options, so it is sent even without
                    // cancelInformation.
                    returnPointRequest.returnDescription = "Awards Return";
                }
                // The client identifiers come from the application attributes, as for every other
                // request.
                if (applicationData != null)
                {
                    returnPointRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    returnPointRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return returnPointRequest;
        }

        private void ProcessCancelPointsResponse(ReturnPointsRequest absCancelPointsRequest, ref PointsBankEntities.CancelPointsSearchResult cancelPointsResponse)
        {
            // Only a provider-confirmed return records transaction identifiers. Failures are
            // mapped through the ReturnPointsFailure translation, and no preexisting-transaction
            // identifiers are copied on this path.
            try
            {
                ServiceStatus serviceStatus;
                // Calls doReturnPoints through InvokeABSForCancelPoints, which logs with
                // cancel-specific texts.
                ReturnPointsResponse absCancelPointsResponse = InvokeABSForCancelPoints(absCancelPointsRequest, out serviceStatus);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    if (absCancelPointsResponse != null)
                    {
                        // The provider's returnPointsSuccess flag decides between recording
                        // identifiers and translating the failure.
                        if (absCancelPointsResponse.returnPointsSuccess == true)
                        {
                            if (cancelPointsResponse == null)
                                cancelPointsResponse = new PointsBankEntities.CancelPointsSearchResult();

                            cancelPointsResponse.transactionInformation = new PointsBankEntities.TransactionInformation();
                            cancelPointsResponse.transactionInformation.providerTransactionId = absCancelPointsResponse.transactionNumber;
                            cancelPointsResponse.transactionInformation.transactionReferenceCode = absCancelPointsResponse.relatedTransactionReferenceCode;

                            cancelPointsResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else
                        {
                            // Writes to the result passed by ref without a null check;
                            // CancelPoints passes the object from InitializeCancelPointsResponse.
                            cancelPointsResponse.status = GetMarsStatusFromABSResponse(absCancelPointsResponse.returnPointsFailure, absCancelPointsResponse.publicMessage);
                        }
                    }
                }
                else
                {
                    // A failed call passes its status through unchanged.
                    cancelPointsResponse.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        private ServiceStatus GetMarsStatusFromABSResponse(ReturnPointsFailure returnPointsFailure, string publicMessage)
        {
            // Same precedence as the redemption translation, with
            // relatedTransactionReferenceCodeError added to the payment-error group and
            // insufficientReturnablePointsError as the points check. Example: a failure whose only
            // flag is relatedTransactionReferenceCodeError maps to PAYMENT_ERROR.
            ServiceStatus serviceStatus = null;
            try
            {
                // An account-number error is reported as PARTICIPANT_ERROR before any other flag
                // is checked.
                if (returnPointsFailure != null && returnPointsFailure.accountNumberError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(returnPointsFailure.failureMessage);
                    return serviceStatus;
                }

                // Any of the three reference errors yields PAYMENT_ERROR.
                if (returnPointsFailure != null && (returnPointsFailure.merchantReferenceNumberError == true || returnPointsFailure.externalMerchantNumberError == true
                                        || returnPointsFailure.relatedTransactionReferenceCodeError == true))
                {
                    serviceStatus = PopulateStatus(ErrorFields.PAYMENT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(returnPointsFailure.failureMessage);

                    return serviceStatus;
                }

                // Not enough returnable points maps to PAYMENT_POINTS_ERROR.
                if (returnPointsFailure != null && returnPointsFailure.insufficientReturnablePointsError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PAYMENT_POINTS_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(returnPointsFailure.failureMessage);
                    return serviceStatus;
                }

                // FAILOVER_SUCCESS is produced here too, but the cancel and return handlers only
                // store it as the status; they copy no preexisting identifiers.
                if (returnPointsFailure != null && returnPointsFailure.preexistingTransactionError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.FAILOVER_SUCCESS, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(returnPointsFailure.failureMessage);
                    return serviceStatus;
                }
                // A null block, or one with no recognized flag, ends as UNKNOWN_ERROR.
                if (serviceStatus == null)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    if (returnPointsFailure != null)
                        serviceStatus.DetailedMessage.Add(returnPointsFailure.failureMessage);
                }
                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        private ReturnPointsResponse InvokeABSForCancelPoints(ReturnPointsRequest absCancelPointsRequest, out ServiceStatus serviceCallStatus)
        {
            // Calls the same doReturnPoints operation as InvokeABSForReturnPoints, and its
            // provider event carries the same service code "ABSCF.doReturnPoints", so the two
            // differ in the logs only by their message texts.
            ABSWebServiceClient absWebServiceClient = null;
            ReturnPointsResponse absCancelPointResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "doReturnPoints"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The full return request built from cancelDetails is logged.
                EventServiceHelper.MakeLogEntry("Sending CancelPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    absCancelPointsRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // The reply is a ReturnPointsResponse, read by ProcessCancelPointsResponse.
                absCancelPointResponse = absWebServiceClient.doReturnPoints(absCancelPointsRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received CancelPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                  absCancelPointResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // Transport-level success only; returnPointsSuccess decides the business outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // The typed fault maps by exceptionType as in every other Invoke method.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // An untyped fault is parsed for a WebServiceException before falling back to
                // SUBSYTEM_EXCEPTION.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");

                    // SUBSYTEM_EXCEPTION with the call name and code substituted into its detail.
                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // A timeout returns TIMEOUT and a null response.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // Every other exception becomes SUBSYTEM_EXCEPTION.
                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName,
                    MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Closes or aborts the client on every path.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absCancelPointResponse;
        }

        public PointsBankEntities.TransactionSearchResult TransactionHistory(PointsBankEntities.TransactionSearchOptions searchOptions, MarsFramework.Entities.ApplicationData appData, IEvent iEvent)
        {
            // Statement retrieval follows the record, initialize, validate, build and process
            // steps of the other write operations, with no routing by bankIdentifier.
            PointsBankEntities.TransactionSearchResult response = null;

            try
            {
                // Set before the provider event is created, since InitializeProviderEvent takes
                // its ClientName from marsEvent.
                marsEvent = iEvent;
                response = InitializeTransactionHistoryResponse();
                // No fields are checked, so an absent account number is sent on to the provider as
                // is.
                var validateTransactionHistoryServiceStatus = ValidateTransactionHistoryRequest();

                if (validateTransactionHistoryServiceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // The range type and dates come from searchCriteria; see
                    // BuildTransactionHistoryRequest for the defaults.
                    var absTransactionRequest = BuildTransactionHistoryRequest(searchOptions, appData);
                    // The processing step fills the result passed by ref, creating one only if it
                    // is null.
                    ProcessTransactionHistoryResponse(absTransactionRequest, ref response);
                }
                else
                {
                    response.status = validateTransactionHistoryServiceStatus;
                }
            }
            catch
            {
                throw;
            }

            return response;
        }

        private PointsBankEntities.TransactionSearchResult InitializeTransactionHistoryResponse()
        {
            PointsBankEntities.TransactionSearchResult response = null;
            try
            {
                response = new PointsBankEntities.TransactionSearchResult();
            }
            catch
            {
                throw;
            }
            return response;
        }

        private ServiceStatus ValidateTransactionHistoryRequest()
        {
            ServiceStatus serviceStatus = null;
            try
            {
                serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        private StatementRequest BuildTransactionHistoryRequest(PointsBankEntities.TransactionSearchOptions searchOptions, ApplicationData applicationData)
        {
            // rangeType is the name of the TransactionRange value, and dates are copied only for
            // ActiveDateRange. Example: FullHistory sends rangeType "FullHistory" with no dates
            // even when startDate and endDate are filled.
            StatementRequest absStatementRequest = null;
            try
            {
                absStatementRequest = new StatementRequest();
                absStatementRequest.accountRequest = new AccountRequest();
                // With null options rangeType stays unset rather than FullHistory, since the
                // default below sits inside this block.
                if (searchOptions != null)
                {
                    if (searchOptions.participantIdentity != null)
                    {
                        absStatementRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                    }
                    if (searchOptions.searchCriteria != null)
                    {
                        // The enum name becomes the wire value, so renaming a TransactionRange
                        // member changes what the provider receives.
                        absStatementRequest.rangeType = searchOptions.searchCriteria.transactionRange.ToString();
                        // Compares names as strings; only ActiveDateRange carries dates.
                        if (TransactionRange.ActiveDateRange.ToString() == absStatementRequest.rangeType)
                        {
                            absStatementRequest.startDate = searchOptions.searchCriteria.startDate;
                            absStatementRequest.endDate = searchOptions.searchCriteria.endDate;
                        }
                    }
                    else
                    {
                        // A null searchCriteria requests the full history.
                        absStatementRequest.rangeType = TransactionRange.FullHistory.ToString();
                    }
                }

                // The client identifiers are added whether or not options were given.
                if (applicationData != null)
                {
                    absStatementRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    absStatementRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }
            return absStatementRequest;


        }

        private void ProcessTransactionHistoryResponse(StatementRequest absTransactionRequest, ref PointsBankEntities.TransactionSearchResult transactionHistoryResponse)
        {
            try
            {
                ServiceStatus serviceStatus;
                // The provider's statementSuccess flag, read after the call status, decides
                // between mapping transactions and translating the failure.
                StatementResponse absStatementResponse = InvokeABSForTransactionHistory(absTransactionRequest, out serviceStatus);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Guards against a null result passed by ref; TransactionHistory passes an
                    // initialized one.
                    if (transactionHistoryResponse == null)
                        transactionHistoryResponse = new PointsBankEntities.TransactionSearchResult();

                    // Created on every successful call, even when the provider then reports
                    // failure, so callers see a history object with a failure status.
                    transactionHistoryResponse.transactionHistory = new PointsBankEntities.TransactionHistory();

                    if (absStatementResponse != null)
                    {
                        if (absStatementResponse.statementSuccess == true)
                        {
                            // The ending balance is copied as given; no starting balance is
                            // mapped.
                            transactionHistoryResponse.transactionHistory.endingPointAmount = absStatementResponse.endingBalance;
                            transactionHistoryResponse.transactionHistory.pointTransaction = new Collection<PointsBankEntities.PointTransaction>();

                            // With a null transactions list the collection stays empty but
                            // present.
                            if (absStatementResponse.transactions != null)
                            {
                                foreach (var transaction in absStatementResponse.transactions)
                                {
                                    var pointTransaction = new PointsBankEntities.PointTransaction();
                                    pointTransaction.transactionID = transaction.transactionID;
                                    pointTransaction.pointAmount = transaction.amount;
                                    // Null dates become empty strings; other values use their
                                    // default ToString text.
                                    pointTransaction.transactionDate = transaction.transactionDate == null ? string.Empty : transaction.transactionDate.ToString();
                                    pointTransaction.confirmationDate = transaction.confirmationDate == null ? string.Empty : transaction.confirmationDate.ToString();

                                    // Each transaction gets exactly three description entries, in
                                    // the order description, description2, description3, including
                                    // entries whose text is null.
                                    var descriptions = new Collection<Descriptions>();
                                    var description1 = new Descriptions();
                                    description1.description = transaction.description;
                                    descriptions.Add(description1);

                                    var description2 = new Descriptions();
                                    description2.description = transaction.description2;
                                    descriptions.Add(description2);

                                    var description3 = new Descriptions();
                                    description3.description = transaction.description3;
                                    descriptions.Add(description3);

                                    pointTransaction.transactionDecriptions = descriptions;
                                    // transactionType is filled from the provider's eventTypeDesc
                                    // field.
                                    pointTransaction.transactionType = transaction.eventTypeDesc;

                                    transactionHistoryResponse.transactionHistory.pointTransaction.Add(pointTransaction);
                                }
                            }

                            transactionHistoryResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else
                        {
                            // Statement failures map through the StatementFailure overload, which
                            // distinguishes only account-number errors.
                            transactionHistoryResponse.status = GetMarsStatusFromABSResponse(absStatementResponse.statementFailure, absStatementResponse.publicMessage);
                        }
                    }
                }
                else
                {
                    transactionHistoryResponse.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        private ServiceStatus GetMarsStatusFromABSResponse(StatementFailure statementFailure, string publicMessage)
        {
            // Statement failures have one mapped flag: accountNumberError gives PARTICIPANT_ERROR,
            // and everything else, including a null block, gives UNKNOWN_ERROR.
            ServiceStatus serviceStatus = null;
            try
            {
                // An account-number error returns at once with the provider's public and failure
                // messages.
                if (statementFailure != null && statementFailure.accountNumberError == true)
                {
                    serviceStatus = PopulateStatus(ErrorFields.PARTICIPANT_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    serviceStatus.DetailedMessage.Add(statementFailure.failureMessage);
                    return serviceStatus;
                }

                // Reached by every other failure; the detail line is added only when the block
                // exists.
                if (serviceStatus == null)
                {
                    serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false);
                    serviceStatus.DisplayMessage = publicMessage;
                    if (statementFailure != null)
                        serviceStatus.DetailedMessage.Add(statementFailure.failureMessage);
                }
                return serviceStatus;
            }
            catch
            {
                throw;
            }
        }

        private StatementResponse InvokeABSForTransactionHistory(StatementRequest absTransactionRequest, out ServiceStatus serviceCallStatus)
        {
            // getStatement call with the shared event, timing and fault handling.
            ABSWebServiceClient absWebServiceClient = null;
            StatementResponse absStatementResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                InitializeProviderEvent(marsEvent, "getStatement"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The full statement request, including the account number, range and any dates,
                // is logged.
                EventServiceHelper.MakeLogEntry("Sending TransactionHistoryRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    absTransactionRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // The reply may hold many transactions; it is logged in full below.
                absStatementResponse = absWebServiceClient.getStatement(absTransactionRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received TransactionHistoryResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                  absStatementResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                // Transport-level success; statementSuccess decides the outcome.
                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // Maps by exceptionType; expDetail feeds the log entry only.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // A parseable untyped fault is mapped as a typed one.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");

                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // Timeout maps to TIMEOUT with the template copied unmodified.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName,
                    MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Closes or aborts the client on every path.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }

            return absStatementResponse;
        }

        public PointsBankEntities.ReturnPointsSearchResult ReturnPoints(PointsBankEntities.ReturnPointsSearchOptions returnPointsSearchOptions, ApplicationData applicationData, IEvent iEvent)
        {
            // Same flow as CancelPoints, but the request is built from returnDetails.
            PointsBankEntities.ReturnPointsSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                // An empty result, filled in place by the processing step.
                response = InitializeReturnPointsResponse();
                // Returns SUCCESS without checking the options.
                var validateReturnPointsServiceStatus = ValidateReturnPointsRequest();

                if (validateReturnPointsServiceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // Built even from null options, in which case only the application identifiers
                    // are filled.
                    var absReturnPointsRequest = BuildReturnPointsRequest(returnPointsSearchOptions, applicationData);
                    ProcessReturnPointsResponse(absReturnPointsRequest, ref response);
                }
                else
                {
                    response.status = validateReturnPointsServiceStatus;
                }
            }
            catch
            {
                throw;
            }

            return response;
        }

        private PointsBankEntities.ReturnPointsSearchResult InitializeReturnPointsResponse()
        {
            PointsBankEntities.ReturnPointsSearchResult response = null;
            try
            {
                response = new PointsBankEntities.ReturnPointsSearchResult();
            }
            catch
            {
                throw;
            }
            return response;
        }

        private ServiceStatus ValidateReturnPointsRequest()
        {
            ServiceStatus serviceStatus = null;
            try
            {
                serviceStatus = PopulateStatus(ErrorFields.SUCCESS, null, true);
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        private ReturnPointsRequest BuildReturnPointsRequest(PointsBankEntities.ReturnPointsSearchOptions searchOptions, ApplicationData applicationData)
        {
            // Mirrors BuildCancelPointsRequest field for field, reading
            // returnDetails.returnInformation instead of cancelDetails.cancelInformation.
            ReturnPointsRequest returnPointRequest = null;
            try
            {
                returnPointRequest = new ReturnPointsRequest();
                returnPointRequest.accountRequest = new AccountRequest();
                if (searchOptions != null)
                {
                    if (searchOptions.participantIdentity != null)
                    {
                        returnPointRequest.accountRequest.accountNumber = searchOptions.participantIdentity.accountIdentifier;
                    }
                    if (searchOptions.returnDetails != null && searchOptions.returnDetails.returnInformation != null)
                    {
                        // externalMerchantNumber "1" is set only when returnInformation is
                        // present.
                        returnPointRequest.merchantReferenceNumber = searchOptions.returnDetails.returnInformation.invoiceId;
                        returnPointRequest.externalMerchantNumber = "1";
                        returnPointRequest.pointReturnAmount = searchOptions.returnDetails.returnInformation.pointAmount.ToString();
                        returnPointRequest.relatedTransactionReferenceCode = searchOptions.returnDetails.returnInformation.originalTransactionReferenceCode;
                    }
                    // The description "Awards Return" is the same text used for cancellations.
                    returnPointRequest.returnDescription = "Awards Return";
                }
                // The client identifiers come from the application attributes.
                if (applicationData != null)
                {
                    returnPointRequest.accountRequest.clientIdentifier = applicationData.GetAttributeValueByCd("ClientIdentifier");
                    returnPointRequest.accountRequest.partnerIdentifier = applicationData.GetAttributeValueByCd("ProgramId");
                }
            }
            catch
            {
                throw;
            }

            return returnPointRequest;
        }

        private void ProcessReturnPointsResponse(ReturnPointsRequest absRetunPointsRequest, ref PointsBankEntities.ReturnPointsSearchResult returnPointsResponse)
        {
            try
            {
                ServiceStatus serviceStatus;
                // Calls doReturnPoints through InvokeABSForReturnPoints; the reply type is the
                // same as for cancellations.
                ReturnPointsResponse absReturnPointsResponse = InvokeABSForReturnPoints(absRetunPointsRequest, out serviceStatus);
                if (serviceStatus.StatusCode == GetStatusCodeFromErrorMessage(ErrorFields.SUCCESS))
                {
                    // A null reply after a successful call leaves the status unchanged.
                    if (absReturnPointsResponse != null)
                    {
                        if (absReturnPointsResponse.returnPointsSuccess == true)
                        {
                            if (returnPointsResponse == null)
                                returnPointsResponse = new PointsBankEntities.ReturnPointsSearchResult();

                            // The provider's transaction number and related reference code
                            // identify the return.
                            returnPointsResponse.transactionInformation = new PointsBankEntities.TransactionInformation();
                            returnPointsResponse.transactionInformation.providerTransactionId = absReturnPointsResponse.transactionNumber;
                            returnPointsResponse.transactionInformation.transactionReferenceCode = absReturnPointsResponse.relatedTransactionReferenceCode;

                            returnPointsResponse.status = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
                        }
                        else
                        {
                            // Failures map through the ReturnPointsFailure overload, first
                            // matching flag wins.
                            returnPointsResponse.status = GetMarsStatusFromABSResponse(absReturnPointsResponse.returnPointsFailure, absReturnPointsResponse.publicMessage);
                        }
                    }
                }
                else
                {
                    // The call status is passed through for faults and timeouts.
                    returnPointsResponse.status = serviceStatus;
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Same call as InvokeABSForCancelPoints under the same "ABSCF.doReturnPoints" service
        /// code; only the log texts differ.
        /// </summary>
        private ReturnPointsResponse InvokeABSForReturnPoints(ReturnPointsRequest absReturnPointsRequest, out ServiceStatus serviceCallStatus)
        {
            ABSWebServiceClient absWebServiceClient = null;
            ReturnPointsResponse absReturnPointResponse = null;
            serviceCallStatus = new ServiceStatus();
            try
            {
                // Replaces providerEvent for this call; UpdateProviderEvent below closes the same
                // object.
                InitializeProviderEvent(marsEvent, "doReturnPoints"); // Initialize event for logging calls made to the provider service
                absWebServiceClient = new ABSWebServiceClient();

                // The full request is logged before the timer is reset.
                EventServiceHelper.MakeLogEntry("Sending ReturnPointsRequest to ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                    absReturnPointsRequest, MMSEntities.Performance.Severity.INFORMATIONAL);

                providerEvent.StartDateTime = DateTime.Now;

                // Any exception from the call is handled by the catches below, so this method
                // returns normally.
                absReturnPointResponse = absWebServiceClient.doReturnPoints(absReturnPointsRequest);

                UpdateProviderEvent(MMSEntities.Performance.Mode.SUCCESS);
                EventServiceHelper.MakeLogEntry("Received ReturnPointsResponse from ABS", providerEvent, AppDomain.CurrentDomain.FriendlyName,
                  absReturnPointResponse, MMSEntities.Performance.Severity.INFORMATIONAL);

                serviceCallStatus = PopulateStatus(ErrorFields.SUCCESS, new Dictionary<string, string>(), true);
            }
            catch (FaultException<WebServiceException> ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                // Maps the typed fault; expDetail holds the provider's exceptionMessage.
                serviceCallStatus = GetMarsStatusFromWebServiceException(ex.Detail, out expDetail);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
            }
            catch (FaultException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                string expDetail;
                WebServiceException webServiceException;
                Exception exception;

                // Falls back to SUBSYTEM_EXCEPTION when the detail cannot be parsed.
                if (TryBuildWebServiceExceptionObjectFromFaultException(ex, out webServiceException, out exception))
                {
                    serviceCallStatus = GetMarsStatusFromWebServiceException(webServiceException, out expDetail);

                    EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, AppDomain.CurrentDomain.FriendlyName, expDetail, MMSEntities.Performance.Severity.ERROR);
                }
                else
                {
                    var parameters = new Dictionary<string, string>();
                    parameters.Add("ExternalServiceCallName", "ABS");
                    parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.SUBSYTEM_EXCEPTION).ToString());
                    parameters.Add("ErrorDescription", "ProcessingError");

                    serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, parameters, true);
                    EventServiceHelper.MakeLogEntry("ProcessingError", marsEvent, exception, AppDomain.CurrentDomain.FriendlyName,
                        MMSEntities.Performance.Severity.ERROR);
                }
            }
            catch (TimeoutException ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                // A timeout maps to TIMEOUT.
                serviceCallStatus = PopulateStatus(ErrorFields.TIMEOUT, new Dictionary<string, string>(), true);

                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName, MMSEntities.Performance.Severity.ERROR);
            }
            catch (Exception ex)
            {
                UpdateProviderEvent(MMSEntities.Performance.Mode.FAILURE);

                serviceCallStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, new Dictionary<string, string>(), true);
                EventServiceHelper.MakeLogEntry("ProcessingError", providerEvent, ex, AppDomain.CurrentDomain.FriendlyName,
                    MMSEntities.Performance.Severity.ERROR);
            }
            finally
            {
                // Closes or aborts the client whatever the outcome.
                CloseClient(absWebServiceClient);
                absWebServiceClient = null;
            }
            return absReturnPointResponse;
        }

        /// <summary>
        /// Attempts to Convert a .NET Fault Exception to ABS's WebService Exception
        /// </summary>
        private bool TryBuildWebServiceExceptionObjectFromFaultException(FaultException faultException, out WebServiceException webServiceException, out Exception detailedException)
        {
            // Both out values start null, so on failure the caller sees a null webServiceException
            // and, in the success case, a null detailedException.
            detailedException = null;
            webServiceException = null;
            try
            {
                // CreateMessageFault exposes the SOAP fault, and the reader at its detail contents
                // returns the detail element and its children as XML text. A fault without detail
                // fails here and ends in the false return.
                var fexDetails = faultException.CreateMessageFault().GetReaderAtDetailContents().ReadOuterXml();

                // Load XML to string and deserialize it as Soap fault.
                string xmlFileContent;
                XmlDocument xmldoc = new XmlDocument();
                // With XmlResolver set to null, external resources referenced by the fault XML are
                // not fetched while loading.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(fexDetails);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                // The detail's own root element is dropped and its children move under a new root
                // named WebServiceException. Example:
                // <fault><exceptionType>ServerException</exceptionType></fault> becomes
                // <WebServiceException><exceptionType>ServerException</exceptionType></WebServiceException>.
                XmlElement root = doc.CreateElement("WebServiceException");
                doc.AppendChild(root);
                // Setting InnerXml parses the child markup into the new document, so children that
                // are not well-formed fail here.
                root.InnerXml = xmldoc.DocumentElement.InnerXml;

                xmlFileContent = doc.OuterXml;

                // XmlSerializer maps child elements onto WebServiceException members by name; a
                // root name or namespace it does not expect throws, and the catch turns that into
                // false.
                var deSerializer = new XmlSerializer(typeof(WebServiceException));
                // Only exceptionType, exceptionMessage and publicMessage are read from the result
                // later, by GetMarsStatusFromWebServiceException.
                webServiceException = (WebServiceException)deSerializer.Deserialize(new StringReader(xmlFileContent));
            }
            catch (Exception ex)
            {
                // The parse failure is handed back so the caller can log it in place of the fault.
                detailedException = ex;
                return false;
            }

            // True means webServiceException is populated and can be mapped by exceptionType.
            return true;
        }

        /// <summary>
        /// Update provider event
        /// </summary>
        /// <param name="mode">Mode</param>
        private void UpdateProviderEvent(MMSEntities.Performance.Mode mode)
        {
            // Every Invoke method calls this in its success path and in each catch.
            try
            {
                // Closes whichever event the last InitializeProviderEvent(IEvent, string) stored,
                // so it must run after that call for the same operation.
                providerEvent.EndDateTime = DateTime.Now;
                providerEvent.Mode = mode;

                // The event goes to CreateEvent a second time, now with end time and final mode;
                // the first send, with mode BEGIN, happened in InitializeProviderEvent.
                EventServiceHelper.CreateEvent(providerEvent as MMSEntities.Performance.MMSEvent);

            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Initialize common settings for an event.
        /// </summary>
        /// <param name="serviceCode">Service Code</param>
        /// <param name="clientName">Client Name</param>
        /// <param name="parentEvent">Event</param>
        /// <returns>Returns Initialize event</returns>
        private IEvent InitializeEvent(string serviceCode, string clientName, IEvent parentEvent)
        {
            IEvent evt = null;
            try
            {
                // A new event object for each provider or card call.
                evt = new MMSEntities.Performance.MMSEvent();
                // parentEvent must be non-null, since its TransactionID is read below; a parent
                // that is not an MMSEvent leaves ParentEvent null through the 'as' cast.
                evt.ParentEvent = parentEvent as MMSEntities.Performance.MMSEvent;
                // Each event gets its own EventID but inherits TransactionID, which ties every
                // provider and card event to the caller's transaction.
                evt.EventID = Guid.NewGuid();
                // Copied from the parent, so all events of one operation share this ID.
                evt.TransactionID = parentEvent.TransactionID;
                // The service code, such as "ABSCF.getStatement", is resolved to a service id by
                // EventServiceHelper.
                evt.ServiceID = EventServiceHelper.GetServiceIdFromServiceCode(serviceCode);
                evt.ClientName = clientName;
                // This start time is later reset just before the remote call, so the recorded
                // duration excludes setup.
                evt.StartDateTime = DateTime.Now;
                // Mode starts as BEGIN and is changed to SUCCESS or FAILURE when the call ends.
                evt.Mode = Maritz.MMS.Entities.Performance.Mode.BEGIN;
            }
            catch
            {
                throw;
            }
            return evt;
        }

        /// <summary>
        /// Initialize ABS Event
        /// </summary>
        /// <param name="parentEvent">Event</param>
        private void InitializeProviderEvent(IEvent parentEvent, string operationName)
        {
            try
            {
                // Overwrites providerEvent. ClientName comes from marsEvent rather than
                // parentEvent, so marsEvent must be set even though the parent is passed in; for
                // example, operation "doRedeemPoints" yields service code "ABSCF.doRedeemPoints".
                providerEvent = InitializeEvent("ABSCF." + operationName, marsEvent.ClientName, parentEvent);
                // The BEGIN record is created before the request is logged, so log entries can
                // refer to an existing event.
                EventServiceHelper.CreateEvent(providerEvent as MMSEntities.Performance.MMSEvent);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Like the ABSCF overload, but the provider prefix is supplied and the event is returned,
        /// not stored in providerEvent, and takes its ClientName from parentEvent. It is used for
        /// the card-service call, which produces a service code such as
        /// "Elmedex.RibbonCardRedemption".
        /// </summary>
        private IEvent InitializeProviderEvent(IEvent parentEvent, string provider, string operationName)
        {
            // Unlike the ABSCF overload, the new event is returned and providerEvent is left
            // untouched.
            IEvent evt = null;
            try
            {
                // ClientName is read from parentEvent, so a background task can pass the
                // redemption's own event.
                evt = InitializeEvent(provider + "." + operationName, parentEvent.ClientName, parentEvent);
                EventServiceHelper.CreateEvent(evt as MMSEntities.Performance.MMSEvent);
            }
            catch
            {
                throw;
            }
            return evt;
        }

        /// <summary>
        /// Closes a service client after its call, or aborts it when its channel has faulted or
        /// the close fails, so that no channel is left open.
        /// </summary>
        private static void CloseClient(ICommunicationObject client)
        {
            // Callers pass null when the client was never created.
            if (client == null)
                return;
            try
            {
                // A faulted channel is aborted directly; any other state gets an orderly Close
                // first.
                if (client.State == CommunicationState.Faulted)
                    client.Abort();
                else
                    client.Close();
            }
            catch (CommunicationException)
            {
                // Close failed with a CommunicationException, so the channel is aborted to release
                // it.
                client.Abort();
            }
            catch (TimeoutException)
            {
                // A Close that timed out is aborted the same way; other exception types propagate
                // out of the caller's finally block.
                client.Abort();
            }
        }

        private ServiceStatus GetMarsStatusFromWebServiceException(WebServiceException webServiceException, out string detailedExceptionMessage)
        {
            // Set on every case of the switch below.
            ServiceStatus serviceStatus = null;
            string publicMessage = null;
            // The out value starts empty so it is defined even if reading the exception fails.
            detailedExceptionMessage = string.Empty;
            try
            {
                publicMessage = webServiceException.publicMessage;
                detailedExceptionMessage = webServiceException.exceptionMessage;
                // exceptionType is matched exactly and case-sensitively, and a null value falls to
                // default. Every case sets publicMessage as the display message.
                switch (webServiceException.exceptionType)
                {
                    // Request format problems map to INVALID_REQUEST with the template detail.
                    case "RequestFormatException":
                        serviceStatus = PopulateStatus(ErrorFields.INVALID_REQUEST, null, true, publicMessage);
                        break;
                    // These three types share PROCESS_FAILURE, with the call name and code
                    // substituted into the template.
                    case "RequestValidationException":
                    case "InvalidTransportSchemeException":
                    case "InvalidMethodException":
                        var parameters = new Dictionary<string, string>();
                        parameters.Add("ExternalServiceCallName", "ABS");
                        parameters.Add("ErrorCode", GetStatusCodeFromErrorMessage(ErrorFields.PROCESS_FAILURE).ToString());
                        parameters.Add("ErrorDescription", "ProcessingError");
                        serviceStatus = PopulateStatus(ErrorFields.PROCESS_FAILURE, parameters, true, publicMessage);
                        break;
                    // A server-side exception maps to SUBSYTEM_EXCEPTION.
                    case "ServerException":
                        serviceStatus = PopulateStatus(ErrorFields.SUBSYTEM_EXCEPTION, null, true, publicMessage);
                        break;
                    // Unknown types map to UNKNOWN_ERROR without the template detail.
                    default:
                        serviceStatus = PopulateStatus(ErrorFields.UNKNOWN_ERROR, null, false, publicMessage);
                        // Only this case puts the provider's exceptionMessage into
                        // DetailedMessage; the known types keep just their template detail.
                        serviceStatus.DetailedMessage.Add(detailedExceptionMessage);
                        break;
                }
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// Populate Status for the given error Code
        /// </summary>
        /// <param name="errorMessage">Error Code</param>
        /// <param name="parameters">List of Key Value pairs to substitute the error message</param>
        /// <param name="populateDetailedMessage">Do you need DetailedMessage With Error Message</param>
        /// <returns>MARS Service Status Object</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage)
        {
            // Left at 0 when the code part does not parse.
            int code = 0;
            string detailedMessage;
            ServiceStatus status = null;

            try
            {
                // DetailedMessage is created empty, so callers can Add to it even when no detail
                // is populated.
                status = new ServiceStatus();
                status.DetailedMessage = new Collection<string>();

                // errorMessage must hold at least three '|'-separated parts: status code, detail
                // template and status message. Example: "300|Call to {ExternalServiceCallName}
                // failed|Failed" gives StatusCode 300 and StatusMessage "Failed".
                string[] statusMsgs = errorMessage.Split('|');

                if (statusMsgs.Length > 0)
                {
                    // A code part that is not an int gives StatusCode 0 instead of an exception.
                    status.StatusCode = int.TryParse(statusMsgs[0], out code) ? code : 0;
                    if (populateDetailedMessage)
                    {
                        // Index 1 is read only when the detail is wanted, but index 2 below is
                        // read in every case, so the three-part format is needed either way.
                        detailedMessage = statusMsgs[1];
                        if (parameters != null)
                        {
                            // Each key is replaced by its value and then all braces are removed.
                            // Example: "{ExternalServiceCallName} error {ErrorCode}" with
                            // ExternalServiceCallName=ABS and ErrorCode=300 gives "ABS error
                            // ErrorCode" after the first pass and "ABS error 300" after the
                            // second. With a null or empty map the loop does not run and the
                            // braces stay.
                            foreach (var item in parameters)
                            {
                                detailedMessage = detailedMessage.Replace(item.Key, item.Value);
                                // Stripping runs inside the loop, so the braces are already gone
                                // after the first parameter; later keys still match because
                                // replacement is by bare key text.
                                detailedMessage = detailedMessage.Replace("{", "");
                                detailedMessage = detailedMessage.Replace("}", "");
                            }
                        }
                        status.DetailedMessage.Add(detailedMessage);
                    }
                    // The status message is always the third part, whether or not the detail was
                    // populated.
                    status.StatusMessage = statusMsgs[2];
                }
            }
            catch
            {
                throw;
            }
            return status;
        }

        /// <summary>
        /// Populate Status for the given error Code
        /// </summary>
        /// <param name="errorMessage">Error Code</param>
        /// <param name="parameters">List of Key Value pairs to substitute the error message</param>
        /// <param name="populateDetailedMessage">Do you need DetailedMessage With Error Message</param>
        /// <param name="displayMessage">Message to be displayed</param>
        /// <returns>MARS Service Status Object</returns>
        private ServiceStatus PopulateStatus(string errorMessage, Dictionary<string, string> parameters, bool populateDetailedMessage, string displayMessage)
        {
            ServiceStatus serviceStatus = null;
            try
            {
                // Status code, detail and message come from the base overload; this one adds only
                // the display text.
                serviceStatus = PopulateStatus(errorMessage, parameters, populateDetailedMessage);
                // The base overload never sets DisplayMessage, so nothing is overwritten here.
                serviceStatus.DisplayMessage = displayMessage;
            }
            catch
            {
                throw;
            }
            return serviceStatus;
        }

        /// <summary>
        /// Gets Status Code from Error Message
        /// </summary>
        /// <param name="errorMessage">Status Code and MEssage</param>
        /// <returns>Status Code</returns>
        private long GetStatusCodeFromErrorMessage(string errorMessage)
        {
            // Returned as 0 when the input is blank or its first part is not a number.
            long statusCode = 0;
            try
            {
                // Example: "404|x|y" gives 404, and null or "  " gives 0. The callers compare this
                // long with the int StatusCode that PopulateStatus parsed from the same string.
                if (!string.IsNullOrWhiteSpace(errorMessage))
                {
                    string[] statusMsgs = errorMessage.Split('|');
                    if (statusMsgs.Length > 0)
                    {
                        // TryParse sets statusCode to 0 on failure, so an unparsable code also
                        // returns 0.
                        long.TryParse(statusMsgs[0], out statusCode);
                    }
                }
            }
            catch
            {
                throw;
            }
            return statusCode;
        }

        public IssuePointsSearchResult IssuePoints(IssuePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            // Returns the NOT_IMPLEMENTED status with its template detail, makes no provider call,
            // and logs the result under the caller's event.
            IssuePointsSearchResult response = null;

            try
            {
                // Recorded so the log entry below goes under the caller's event.
                marsEvent = iEvent;
                response = new IssuePointsSearchResult();
                // Uses an empty parameter map, so the NOT_IMPLEMENTED detail template is copied
                // unchanged.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                // The whole result object is logged at INFORMATIONAL severity.
                EventServiceHelper.MakeLogEntry("IssuePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            catch
            {
                throw;
            }

            return response;
        }

        public ReversePointsSearchResult ReversePoints(ReversePointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            ReversePointsSearchResult response = null;

            try
            {
                // No provider call; the options are ignored.
                marsEvent = iEvent;
                response = new ReversePointsSearchResult();
                // Same NOT_IMPLEMENTED status as IssuePoints.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ReversePointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            catch
            {
                throw;
            }

            return response;
        }

        public HoldPointsSearchResult HoldPoints(HoldPointsSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            HoldPointsSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                response = new HoldPointsSearchResult();
                // Answers NOT_IMPLEMENTED without reading the options.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("HoldPointsResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            catch
            {
                throw;
            }

            return response;
        }

        public ServiceStausSearchResult ServiceStatusCheck(ServiceStatusCheckSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            ServiceStausSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                response = new ServiceStausSearchResult();
                // Returns NOT_IMPLEMENTED; no connectivity check against the provider takes place.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("ServiceStatusCheckResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
            }
            catch
            {
                throw;
            }

            return response;
        }

        public AccountBalancesSearchResult AccountBalances(ParticipantIdentity participantIdentity, ApplicationData appData, IEvent iEvent)
        {
            AccountBalancesSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                response = new AccountBalancesSearchResult();
                // No balances are fetched; the identity is ignored.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("AccountBalancesResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
                // Returns from inside the try, unlike the sibling methods, with the same result.
                return response;
            }
            catch
            {
                throw;
            }
        }

        public TransactionExtendedSearchResult TransactionHistoryExtended(TransactionExtendedSearchOptions searchOptions, ApplicationData appData, IEvent iEvent)
        {
            TransactionExtendedSearchResult response = null;

            try
            {
                marsEvent = iEvent;
                response = new TransactionExtendedSearchResult();
                // Answers NOT_IMPLEMENTED and logs it under the caller's event.
                response.status = PopulateStatus(ErrorFields.NOT_IMPLEMENTED, null, true);
                EventServiceHelper.MakeLogEntry("TransactionHistoryExtendedResponse", marsEvent, AppDomain.CurrentDomain.FriendlyName,
                                                    response, MMSEntities.Performance.Severity.INFORMATIONAL);
                // The extended options are not inspected.
                return response;
            }
            catch
            {
                throw;
            }
        }
        #endregion
        /// <summary>
        /// Runs only if Dispose was never called, since Dispose suppresses finalization.
        /// </summary>
        ~ABSCFPointBankService()
        {
            // Passes false because managed objects may already be finalized by now.
            Dispose(false);
        }

        /// <summary>
        /// Each service client is closed by the method that created it, so disposal has no channels
        /// to release.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // Stops the finalizer from running again for an instance already disposed.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only sets the disposed flag, once; the fields hold events and a flag, nothing that needs
        /// releasing.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            if (!disposed)
            {
                // Later calls see the flag and do nothing.
                disposed = true;
            }
        }

        /// <summary>
        /// Guards Dispose(bool), so repeated disposal does nothing further.
        /// </summary>
        bool disposed = false;
    }
}
