namespace ABS {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://abs.webservices.rewards.example/services/ABSWebService", ConfigurationName="IABSWebService")]
    public interface IABSWebService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getPointBalance", Name="getPointBalanceException")]
        getPointBalanceResponse getPointBalance(getPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountBalances", Name="getAccountBalancesException")]
        getAccountBalancesResponse getAccountBalances(getAccountBalancesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentPointBalance", Name="getDocumentPointBalanceException")]
        getDocumentPointBalanceResponse getDocumentPointBalance(getDocumentPointBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRedeemPoints", Name="doRedeemPointsException")]
        doRedeemPointsResponse doRedeemPoints(doRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doHoldPoints", Name="doHoldPointsException")]
        doHoldPointsResponse doHoldPoints(doHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doRemoveHoldPoints", Name="doRemoveHoldPointsException")]
        doRemoveHoldPointsResponse doRemoveHoldPoints(doRemoveHoldPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentRedeemPoints", Name="doDocumentRedeemPointsException")]
        doDocumentRedeemPointsResponse doDocumentRedeemPoints(doDocumentRedeemPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnPoints", Name="doReturnPointsException")]
        doReturnPointsResponse doReturnPoints(doReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doDocumentReturnPoints", Name="doDocumentReturnPointsException")]
        doDocumentReturnPointsResponse doDocumentReturnPoints(doDocumentReturnPointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doSubmitMerchantOrder", Name="doSubmitMerchantOrderException")]
        doSubmitMerchantOrderResponse doSubmitMerchantOrder(doSubmitMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReturnMerchantOrder", Name="doReturnMerchantOrderException")]
        doReturnMerchantOrderResponse doReturnMerchantOrder(doReturnMerchantOrderRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getStatement", Name="getStatementException")]
        getStatementResponse getStatement(getStatementRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getAccountInfo", Name="getAccountInfoException")]
        getAccountInfoResponse getAccountInfo(getAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getDocumentInfo", Name="getDocumentInfoException")]
        getDocumentInfoResponse getDocumentInfo(getDocumentInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantInfo", Name="getParticipantInfoException")]
        getParticipantInfoResponse getParticipantInfo(getParticipantInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doChangeParticipant", Name="doChangeParticipantException")]
        doChangeParticipantResponse doChangeParticipant(doChangeParticipantRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssuePoints", Name="doIssuePointsException")]
        doIssuePointsResponse doIssuePoints(doIssuePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReversePoints", Name="doReversePointsException")]
        doReversePointsResponse doReversePoints(doReversePointsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccountConfirmation", Name="doIssueAccountConfirmationException")]
        doIssueAccountConfirmationResponse doIssueAccountConfirmation(doIssueAccountConfirmationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doIssueAccounts", Name="doIssueAccountsException")]
        doIssueAccountsResponse doIssueAccounts(doIssueAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/doReverseAccount", Name="doReverseAccountException")]
        doReverseAccountResponse doReverseAccount(doReverseAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getCardBalance", Name="getPointBalanceException")]
        getCardBalanceResponse getCardBalance(getCardBalanceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantAccountInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getParticipantAccountInfo", Name="getParticipantAccountInfoException")]
        getParticipantAccountInfoResponse getParticipantAccountInfo(getParticipantAccountInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="https://abs.webservices.rewards.example/services/ABSWebService/getGlobalParticipantAccountInfo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(WebServiceException), Action="https://abs.webservices.rewards.example/services/ABSWebService/getGlobalParticipantAccountInfo", Name="getGlobalParticipantAccountInfoException")]
        getGlobalParticipantAccountInfoResponse getGlobalParticipantAccountInfo(getGlobalParticipantAccountInfoRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ABSWebServiceClient : System.ServiceModel.ClientBase<IABSWebService>, IABSWebService
    {
        public ABSWebServiceClient()
        {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public ABSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getPointBalanceResponse ABS.IABSWebService.getPointBalance(ABS.getPointBalanceRequest request)
        {
            return base.Channel.getPointBalance(request);
        }
        
        public ABS.PointBalanceResponse getPointBalance(ABS.PointBalanceRequest getPointBalanceRequest1)
        {
            ABS.getPointBalanceRequest inValue = new ABS.getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            ABS.getPointBalanceResponse retVal = ((ABS.IABSWebService)(this)).getPointBalance(inValue);
            return retVal.getPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getAccountBalancesResponse ABS.IABSWebService.getAccountBalances(ABS.getAccountBalancesRequest request)
        {
            return base.Channel.getAccountBalances(request);
        }
        
        public ABS.AccountBalancesResponse getAccountBalances(ABS.AccountBalancesRequest getAccountBalancesRequest1)
        {
            ABS.getAccountBalancesRequest inValue = new ABS.getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            ABS.getAccountBalancesResponse retVal = ((ABS.IABSWebService)(this)).getAccountBalances(inValue);
            return retVal.getAccountBalancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getDocumentPointBalanceResponse ABS.IABSWebService.getDocumentPointBalance(ABS.getDocumentPointBalanceRequest request)
        {
            return base.Channel.getDocumentPointBalance(request);
        }
        
        public ABS.DocumentPointBalanceResponse getDocumentPointBalance(ABS.DocumentPointBalanceRequest getDocumentPointBalanceRequest1)
        {
            ABS.getDocumentPointBalanceRequest inValue = new ABS.getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            ABS.getDocumentPointBalanceResponse retVal = ((ABS.IABSWebService)(this)).getDocumentPointBalance(inValue);
            return retVal.getDocumentPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doRedeemPointsResponse ABS.IABSWebService.doRedeemPoints(ABS.doRedeemPointsRequest request)
        {
            return base.Channel.doRedeemPoints(request);
        }
        
        public ABS.RedeemPointsResponse doRedeemPoints(ABS.RedeemPointsRequest doRedeemPointsRequest1)
        {
            ABS.doRedeemPointsRequest inValue = new ABS.doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            ABS.doRedeemPointsResponse retVal = ((ABS.IABSWebService)(this)).doRedeemPoints(inValue);
            return retVal.doRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doHoldPointsResponse ABS.IABSWebService.doHoldPoints(ABS.doHoldPointsRequest request)
        {
            return base.Channel.doHoldPoints(request);
        }
        
        public ABS.HoldPointsResponse doHoldPoints(ABS.HoldPointsRequest doHoldPointsRequest1)
        {
            ABS.doHoldPointsRequest inValue = new ABS.doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            ABS.doHoldPointsResponse retVal = ((ABS.IABSWebService)(this)).doHoldPoints(inValue);
            return retVal.doHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doRemoveHoldPointsResponse ABS.IABSWebService.doRemoveHoldPoints(ABS.doRemoveHoldPointsRequest request)
        {
            return base.Channel.doRemoveHoldPoints(request);
        }
        
        public ABS.RemoveHoldPointsResponse doRemoveHoldPoints(ABS.RemoveHoldPointsRequest doRemoveHoldPointsRequest1)
        {
            ABS.doRemoveHoldPointsRequest inValue = new ABS.doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            ABS.doRemoveHoldPointsResponse retVal = ((ABS.IABSWebService)(this)).doRemoveHoldPoints(inValue);
            return retVal.doRemoveHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doDocumentRedeemPointsResponse ABS.IABSWebService.doDocumentRedeemPoints(ABS.doDocumentRedeemPointsRequest request)
        {
            return base.Channel.doDocumentRedeemPoints(request);
        }
        
        public ABS.DocumentRedeemPointsResponse doDocumentRedeemPoints(ABS.DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1)
        {
            ABS.doDocumentRedeemPointsRequest inValue = new ABS.doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            ABS.doDocumentRedeemPointsResponse retVal = ((ABS.IABSWebService)(this)).doDocumentRedeemPoints(inValue);
            return retVal.doDocumentRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doReturnPointsResponse ABS.IABSWebService.doReturnPoints(ABS.doReturnPointsRequest request)
        {
            return base.Channel.doReturnPoints(request);
        }
        
        public ABS.ReturnPointsResponse doReturnPoints(ABS.ReturnPointsRequest doReturnPointsRequest1)
        {
            ABS.doReturnPointsRequest inValue = new ABS.doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            ABS.doReturnPointsResponse retVal = ((ABS.IABSWebService)(this)).doReturnPoints(inValue);
            return retVal.doReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doDocumentReturnPointsResponse ABS.IABSWebService.doDocumentReturnPoints(ABS.doDocumentReturnPointsRequest request)
        {
            return base.Channel.doDocumentReturnPoints(request);
        }
        
        public ABS.DocumentReturnPointsResponse doDocumentReturnPoints(ABS.DocumentReturnPointsRequest doDocumentReturnPointsRequest1)
        {
            ABS.doDocumentReturnPointsRequest inValue = new ABS.doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            ABS.doDocumentReturnPointsResponse retVal = ((ABS.IABSWebService)(this)).doDocumentReturnPoints(inValue);
            return retVal.doDocumentReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doSubmitMerchantOrderResponse ABS.IABSWebService.doSubmitMerchantOrder(ABS.doSubmitMerchantOrderRequest request)
        {
            return base.Channel.doSubmitMerchantOrder(request);
        }
        
        public ABS.SubmitMerchantOrderResponse doSubmitMerchantOrder(ABS.SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1)
        {
            ABS.doSubmitMerchantOrderRequest inValue = new ABS.doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            ABS.doSubmitMerchantOrderResponse retVal = ((ABS.IABSWebService)(this)).doSubmitMerchantOrder(inValue);
            return retVal.doSubmitMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doReturnMerchantOrderResponse ABS.IABSWebService.doReturnMerchantOrder(ABS.doReturnMerchantOrderRequest request)
        {
            return base.Channel.doReturnMerchantOrder(request);
        }
        
        public ABS.ReturnMerchantOrderResponse doReturnMerchantOrder(ABS.ReturnMerchantOrderRequest doReturnMerchantOrderRequest1)
        {
            ABS.doReturnMerchantOrderRequest inValue = new ABS.doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            ABS.doReturnMerchantOrderResponse retVal = ((ABS.IABSWebService)(this)).doReturnMerchantOrder(inValue);
            return retVal.doReturnMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getStatementResponse ABS.IABSWebService.getStatement(ABS.getStatementRequest request)
        {
            return base.Channel.getStatement(request);
        }
        
        public ABS.StatementResponse getStatement(ABS.StatementRequest getStatementRequest1)
        {
            ABS.getStatementRequest inValue = new ABS.getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            ABS.getStatementResponse retVal = ((ABS.IABSWebService)(this)).getStatement(inValue);
            return retVal.getStatementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getAccountInfoResponse ABS.IABSWebService.getAccountInfo(ABS.getAccountInfoRequest request)
        {
            return base.Channel.getAccountInfo(request);
        }
        
        public ABS.AccountInfoResponse getAccountInfo(ABS.AccountInfoRequest getAccountInfoRequest1)
        {
            ABS.getAccountInfoRequest inValue = new ABS.getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            ABS.getAccountInfoResponse retVal = ((ABS.IABSWebService)(this)).getAccountInfo(inValue);
            return retVal.getAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getDocumentInfoResponse ABS.IABSWebService.getDocumentInfo(ABS.getDocumentInfoRequest request)
        {
            return base.Channel.getDocumentInfo(request);
        }
        
        public ABS.DocumentInfoResponse getDocumentInfo(ABS.DocumentInfoRequest getDocumentInfoRequest1)
        {
            ABS.getDocumentInfoRequest inValue = new ABS.getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            ABS.getDocumentInfoResponse retVal = ((ABS.IABSWebService)(this)).getDocumentInfo(inValue);
            return retVal.getDocumentInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getParticipantInfoResponse ABS.IABSWebService.getParticipantInfo(ABS.getParticipantInfoRequest request)
        {
            return base.Channel.getParticipantInfo(request);
        }
        
        public ABS.ParticipantInfoResponse getParticipantInfo(ABS.ParticipantInfoRequest getParticipantInfoRequest1)
        {
            ABS.getParticipantInfoRequest inValue = new ABS.getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            ABS.getParticipantInfoResponse retVal = ((ABS.IABSWebService)(this)).getParticipantInfo(inValue);
            return retVal.getParticipantInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doChangeParticipantResponse ABS.IABSWebService.doChangeParticipant(ABS.doChangeParticipantRequest request)
        {
            return base.Channel.doChangeParticipant(request);
        }
        
        public ABS.ChangeParticipantResponse doChangeParticipant(ABS.ChangeParticipantRequest doChangeParticipantRequest1)
        {
            ABS.doChangeParticipantRequest inValue = new ABS.doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            ABS.doChangeParticipantResponse retVal = ((ABS.IABSWebService)(this)).doChangeParticipant(inValue);
            return retVal.doChangeParticipantResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doIssuePointsResponse ABS.IABSWebService.doIssuePoints(ABS.doIssuePointsRequest request)
        {
            return base.Channel.doIssuePoints(request);
        }
        
        public ABS.IssuePointsResponse doIssuePoints(ABS.IssuePointsRequest doIssuePointsRequest1)
        {
            ABS.doIssuePointsRequest inValue = new ABS.doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            ABS.doIssuePointsResponse retVal = ((ABS.IABSWebService)(this)).doIssuePoints(inValue);
            return retVal.doIssuePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doReversePointsResponse ABS.IABSWebService.doReversePoints(ABS.doReversePointsRequest request)
        {
            return base.Channel.doReversePoints(request);
        }
        
        public ABS.ReversePointsResponse doReversePoints(ABS.ReversePointsRequest doReversePointsRequest1)
        {
            ABS.doReversePointsRequest inValue = new ABS.doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            ABS.doReversePointsResponse retVal = ((ABS.IABSWebService)(this)).doReversePoints(inValue);
            return retVal.doReversePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doIssueAccountConfirmationResponse ABS.IABSWebService.doIssueAccountConfirmation(ABS.doIssueAccountConfirmationRequest request)
        {
            return base.Channel.doIssueAccountConfirmation(request);
        }
        
        public ABS.IssueAccountConfirmationResponse doIssueAccountConfirmation(ABS.IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1)
        {
            ABS.doIssueAccountConfirmationRequest inValue = new ABS.doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            ABS.doIssueAccountConfirmationResponse retVal = ((ABS.IABSWebService)(this)).doIssueAccountConfirmation(inValue);
            return retVal.doIssueAccountConfirmationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doIssueAccountsResponse ABS.IABSWebService.doIssueAccounts(ABS.doIssueAccountsRequest request)
        {
            return base.Channel.doIssueAccounts(request);
        }
        
        public ABS.IssueAccountsResponse doIssueAccounts(ABS.IssueAccountsRequest doIssueAccountsRequest1)
        {
            ABS.doIssueAccountsRequest inValue = new ABS.doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            ABS.doIssueAccountsResponse retVal = ((ABS.IABSWebService)(this)).doIssueAccounts(inValue);
            return retVal.doIssueAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.doReverseAccountResponse ABS.IABSWebService.doReverseAccount(ABS.doReverseAccountRequest request)
        {
            return base.Channel.doReverseAccount(request);
        }
        
        public ABS.ReverseAccountResponse doReverseAccount(ABS.ReverseAccountRequest doReverseAccountRequest1)
        {
            ABS.doReverseAccountRequest inValue = new ABS.doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            ABS.doReverseAccountResponse retVal = ((ABS.IABSWebService)(this)).doReverseAccount(inValue);
            return retVal.doReverseAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getCardBalanceResponse ABS.IABSWebService.getCardBalance(ABS.getCardBalanceRequest request)
        {
            return base.Channel.getCardBalance(request);
        }
        
        public ABS.CardBalanceResponse getCardBalance(ABS.CardBalanceRequest getCardBalanceRequest1)
        {
            ABS.getCardBalanceRequest inValue = new ABS.getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            ABS.getCardBalanceResponse retVal = ((ABS.IABSWebService)(this)).getCardBalance(inValue);
            return retVal.getCardBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getParticipantAccountInfoResponse ABS.IABSWebService.getParticipantAccountInfo(ABS.getParticipantAccountInfoRequest request)
        {
            return base.Channel.getParticipantAccountInfo(request);
        }
        
        public ABS.ParticipantAccountInfoResponse getParticipantAccountInfo(ABS.ParticipantAccountInfoRequest getParticipantAccountInfoRequest1)
        {
            ABS.getParticipantAccountInfoRequest inValue = new ABS.getParticipantAccountInfoRequest();
            inValue.getParticipantAccountInfoRequest1 = getParticipantAccountInfoRequest1;
            ABS.getParticipantAccountInfoResponse retVal = ((ABS.IABSWebService)(this)).getParticipantAccountInfo(inValue);
            return retVal.getParticipantAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABS.getGlobalParticipantAccountInfoResponse ABS.IABSWebService.getGlobalParticipantAccountInfo(ABS.getGlobalParticipantAccountInfoRequest request)
        {
            return base.Channel.getGlobalParticipantAccountInfo(request);
        }
        
        public ABS.GlobalParticipantAccountInfoResponse getGlobalParticipantAccountInfo(ABS.GlobalParticipantAccountInfoRequest getGlobalParticipantAccountInfoRequest1)
        {
            ABS.getGlobalParticipantAccountInfoRequest inValue = new ABS.getGlobalParticipantAccountInfoRequest();
            inValue.getGlobalParticipantAccountInfoRequest1 = getGlobalParticipantAccountInfoRequest1;
            ABS.getGlobalParticipantAccountInfoResponse retVal = ((ABS.IABSWebService)(this)).getGlobalParticipantAccountInfo(inValue);
            return retVal.getGlobalParticipantAccountInfoResponse1;
        }
    }
}
