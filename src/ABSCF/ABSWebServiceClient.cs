namespace ABSCF {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ABSWebServiceClient : System.ServiceModel.ClientBase<ABSCF.IABSWebService>, ABSCF.IABSWebService {
        
        public ABSWebServiceClient() {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ABSWebServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ABSWebServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getPointBalanceResponse ABSCF.IABSWebService.getPointBalance(ABSCF.getPointBalanceRequest request) {
            return base.Channel.getPointBalance(request);
        }
        
        public ABSCF.PointBalanceResponse getPointBalance(ABSCF.PointBalanceRequest getPointBalanceRequest1) {
            ABSCF.getPointBalanceRequest inValue = new ABSCF.getPointBalanceRequest();
            inValue.getPointBalanceRequest1 = getPointBalanceRequest1;
            ABSCF.getPointBalanceResponse retVal = ((ABSCF.IABSWebService)(this)).getPointBalance(inValue);
            return retVal.getPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getAccountBalancesResponse ABSCF.IABSWebService.getAccountBalances(ABSCF.getAccountBalancesRequest request) {
            return base.Channel.getAccountBalances(request);
        }
        
        public ABSCF.AccountBalancesResponse getAccountBalances(ABSCF.AccountBalancesRequest getAccountBalancesRequest1) {
            ABSCF.getAccountBalancesRequest inValue = new ABSCF.getAccountBalancesRequest();
            inValue.getAccountBalancesRequest1 = getAccountBalancesRequest1;
            ABSCF.getAccountBalancesResponse retVal = ((ABSCF.IABSWebService)(this)).getAccountBalances(inValue);
            return retVal.getAccountBalancesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getDocumentPointBalanceResponse ABSCF.IABSWebService.getDocumentPointBalance(ABSCF.getDocumentPointBalanceRequest request) {
            return base.Channel.getDocumentPointBalance(request);
        }
        
        public ABSCF.DocumentPointBalanceResponse getDocumentPointBalance(ABSCF.DocumentPointBalanceRequest getDocumentPointBalanceRequest1) {
            ABSCF.getDocumentPointBalanceRequest inValue = new ABSCF.getDocumentPointBalanceRequest();
            inValue.getDocumentPointBalanceRequest1 = getDocumentPointBalanceRequest1;
            ABSCF.getDocumentPointBalanceResponse retVal = ((ABSCF.IABSWebService)(this)).getDocumentPointBalance(inValue);
            return retVal.getDocumentPointBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doRedeemPointsResponse ABSCF.IABSWebService.doRedeemPoints(ABSCF.doRedeemPointsRequest request) {
            return base.Channel.doRedeemPoints(request);
        }
        
        public ABSCF.RedeemPointsResponse doRedeemPoints(ABSCF.RedeemPointsRequest doRedeemPointsRequest1) {
            ABSCF.doRedeemPointsRequest inValue = new ABSCF.doRedeemPointsRequest();
            inValue.doRedeemPointsRequest1 = doRedeemPointsRequest1;
            ABSCF.doRedeemPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doRedeemPoints(inValue);
            return retVal.doRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doHoldPointsResponse ABSCF.IABSWebService.doHoldPoints(ABSCF.doHoldPointsRequest request) {
            return base.Channel.doHoldPoints(request);
        }
        
        public ABSCF.HoldPointsResponse doHoldPoints(ABSCF.HoldPointsRequest doHoldPointsRequest1) {
            ABSCF.doHoldPointsRequest inValue = new ABSCF.doHoldPointsRequest();
            inValue.doHoldPointsRequest1 = doHoldPointsRequest1;
            ABSCF.doHoldPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doHoldPoints(inValue);
            return retVal.doHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doRemoveHoldPointsResponse ABSCF.IABSWebService.doRemoveHoldPoints(ABSCF.doRemoveHoldPointsRequest request) {
            return base.Channel.doRemoveHoldPoints(request);
        }
        
        public ABSCF.RemoveHoldPointsResponse doRemoveHoldPoints(ABSCF.RemoveHoldPointsRequest doRemoveHoldPointsRequest1) {
            ABSCF.doRemoveHoldPointsRequest inValue = new ABSCF.doRemoveHoldPointsRequest();
            inValue.doRemoveHoldPointsRequest1 = doRemoveHoldPointsRequest1;
            ABSCF.doRemoveHoldPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doRemoveHoldPoints(inValue);
            return retVal.doRemoveHoldPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doDocumentRedeemPointsResponse ABSCF.IABSWebService.doDocumentRedeemPoints(ABSCF.doDocumentRedeemPointsRequest request) {
            return base.Channel.doDocumentRedeemPoints(request);
        }
        
        public ABSCF.DocumentRedeemPointsResponse doDocumentRedeemPoints(ABSCF.DocumentRedeemPointsRequest doDocumentRedeemPointsRequest1) {
            ABSCF.doDocumentRedeemPointsRequest inValue = new ABSCF.doDocumentRedeemPointsRequest();
            inValue.doDocumentRedeemPointsRequest1 = doDocumentRedeemPointsRequest1;
            ABSCF.doDocumentRedeemPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doDocumentRedeemPoints(inValue);
            return retVal.doDocumentRedeemPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doReturnPointsResponse ABSCF.IABSWebService.doReturnPoints(ABSCF.doReturnPointsRequest request) {
            return base.Channel.doReturnPoints(request);
        }
        
        public ABSCF.ReturnPointsResponse doReturnPoints(ABSCF.ReturnPointsRequest doReturnPointsRequest1) {
            ABSCF.doReturnPointsRequest inValue = new ABSCF.doReturnPointsRequest();
            inValue.doReturnPointsRequest1 = doReturnPointsRequest1;
            ABSCF.doReturnPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doReturnPoints(inValue);
            return retVal.doReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doDocumentReturnPointsResponse ABSCF.IABSWebService.doDocumentReturnPoints(ABSCF.doDocumentReturnPointsRequest request) {
            return base.Channel.doDocumentReturnPoints(request);
        }
        
        public ABSCF.DocumentReturnPointsResponse doDocumentReturnPoints(ABSCF.DocumentReturnPointsRequest doDocumentReturnPointsRequest1) {
            ABSCF.doDocumentReturnPointsRequest inValue = new ABSCF.doDocumentReturnPointsRequest();
            inValue.doDocumentReturnPointsRequest1 = doDocumentReturnPointsRequest1;
            ABSCF.doDocumentReturnPointsResponse retVal = ((ABSCF.IABSWebService)(this)).doDocumentReturnPoints(inValue);
            return retVal.doDocumentReturnPointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doSubmitMerchantOrderResponse ABSCF.IABSWebService.doSubmitMerchantOrder(ABSCF.doSubmitMerchantOrderRequest request) {
            return base.Channel.doSubmitMerchantOrder(request);
        }
        
        public ABSCF.SubmitMerchantOrderResponse doSubmitMerchantOrder(ABSCF.SubmitMerchantOrderRequest doSubmitMerchantOrderRequest1) {
            ABSCF.doSubmitMerchantOrderRequest inValue = new ABSCF.doSubmitMerchantOrderRequest();
            inValue.doSubmitMerchantOrderRequest1 = doSubmitMerchantOrderRequest1;
            ABSCF.doSubmitMerchantOrderResponse retVal = ((ABSCF.IABSWebService)(this)).doSubmitMerchantOrder(inValue);
            return retVal.doSubmitMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doReturnMerchantOrderResponse ABSCF.IABSWebService.doReturnMerchantOrder(ABSCF.doReturnMerchantOrderRequest request) {
            return base.Channel.doReturnMerchantOrder(request);
        }
        
        public ABSCF.ReturnMerchantOrderResponse doReturnMerchantOrder(ABSCF.ReturnMerchantOrderRequest doReturnMerchantOrderRequest1) {
            ABSCF.doReturnMerchantOrderRequest inValue = new ABSCF.doReturnMerchantOrderRequest();
            inValue.doReturnMerchantOrderRequest1 = doReturnMerchantOrderRequest1;
            ABSCF.doReturnMerchantOrderResponse retVal = ((ABSCF.IABSWebService)(this)).doReturnMerchantOrder(inValue);
            return retVal.doReturnMerchantOrderResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getStatementResponse ABSCF.IABSWebService.getStatement(ABSCF.getStatementRequest request) {
            return base.Channel.getStatement(request);
        }
        
        public ABSCF.StatementResponse getStatement(ABSCF.StatementRequest getStatementRequest1) {
            ABSCF.getStatementRequest inValue = new ABSCF.getStatementRequest();
            inValue.getStatementRequest1 = getStatementRequest1;
            ABSCF.getStatementResponse retVal = ((ABSCF.IABSWebService)(this)).getStatement(inValue);
            return retVal.getStatementResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getAccountInfoResponse ABSCF.IABSWebService.getAccountInfo(ABSCF.getAccountInfoRequest request) {
            return base.Channel.getAccountInfo(request);
        }
        
        public ABSCF.AccountInfoResponse getAccountInfo(ABSCF.AccountInfoRequest getAccountInfoRequest1) {
            ABSCF.getAccountInfoRequest inValue = new ABSCF.getAccountInfoRequest();
            inValue.getAccountInfoRequest1 = getAccountInfoRequest1;
            ABSCF.getAccountInfoResponse retVal = ((ABSCF.IABSWebService)(this)).getAccountInfo(inValue);
            return retVal.getAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getDocumentInfoResponse ABSCF.IABSWebService.getDocumentInfo(ABSCF.getDocumentInfoRequest request) {
            return base.Channel.getDocumentInfo(request);
        }
        
        public ABSCF.DocumentInfoResponse getDocumentInfo(ABSCF.DocumentInfoRequest getDocumentInfoRequest1) {
            ABSCF.getDocumentInfoRequest inValue = new ABSCF.getDocumentInfoRequest();
            inValue.getDocumentInfoRequest1 = getDocumentInfoRequest1;
            ABSCF.getDocumentInfoResponse retVal = ((ABSCF.IABSWebService)(this)).getDocumentInfo(inValue);
            return retVal.getDocumentInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getParticipantInfoResponse ABSCF.IABSWebService.getParticipantInfo(ABSCF.getParticipantInfoRequest request) {
            return base.Channel.getParticipantInfo(request);
        }
        
        public ABSCF.ParticipantInfoResponse getParticipantInfo(ABSCF.ParticipantInfoRequest getParticipantInfoRequest1) {
            ABSCF.getParticipantInfoRequest inValue = new ABSCF.getParticipantInfoRequest();
            inValue.getParticipantInfoRequest1 = getParticipantInfoRequest1;
            ABSCF.getParticipantInfoResponse retVal = ((ABSCF.IABSWebService)(this)).getParticipantInfo(inValue);
            return retVal.getParticipantInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doChangeParticipantResponse ABSCF.IABSWebService.doChangeParticipant(ABSCF.doChangeParticipantRequest request) {
            return base.Channel.doChangeParticipant(request);
        }
        
        public ABSCF.ChangeParticipantResponse doChangeParticipant(ABSCF.ChangeParticipantRequest doChangeParticipantRequest1) {
            ABSCF.doChangeParticipantRequest inValue = new ABSCF.doChangeParticipantRequest();
            inValue.doChangeParticipantRequest1 = doChangeParticipantRequest1;
            ABSCF.doChangeParticipantResponse retVal = ((ABSCF.IABSWebService)(this)).doChangeParticipant(inValue);
            return retVal.doChangeParticipantResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doIssuePointsResponse ABSCF.IABSWebService.doIssuePoints(ABSCF.doIssuePointsRequest request) {
            return base.Channel.doIssuePoints(request);
        }
        
        public ABSCF.IssuePointsResponse doIssuePoints(ABSCF.IssuePointsRequest doIssuePointsRequest1) {
            ABSCF.doIssuePointsRequest inValue = new ABSCF.doIssuePointsRequest();
            inValue.doIssuePointsRequest1 = doIssuePointsRequest1;
            ABSCF.doIssuePointsResponse retVal = ((ABSCF.IABSWebService)(this)).doIssuePoints(inValue);
            return retVal.doIssuePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doReversePointsResponse ABSCF.IABSWebService.doReversePoints(ABSCF.doReversePointsRequest request) {
            return base.Channel.doReversePoints(request);
        }
        
        public ABSCF.ReversePointsResponse doReversePoints(ABSCF.ReversePointsRequest doReversePointsRequest1) {
            ABSCF.doReversePointsRequest inValue = new ABSCF.doReversePointsRequest();
            inValue.doReversePointsRequest1 = doReversePointsRequest1;
            ABSCF.doReversePointsResponse retVal = ((ABSCF.IABSWebService)(this)).doReversePoints(inValue);
            return retVal.doReversePointsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doIssueAccountConfirmationResponse ABSCF.IABSWebService.doIssueAccountConfirmation(ABSCF.doIssueAccountConfirmationRequest request) {
            return base.Channel.doIssueAccountConfirmation(request);
        }
        
        public ABSCF.IssueAccountConfirmationResponse doIssueAccountConfirmation(ABSCF.IssueAccountConfirmationRequest doIssueAccountConfirmationRequest1) {
            ABSCF.doIssueAccountConfirmationRequest inValue = new ABSCF.doIssueAccountConfirmationRequest();
            inValue.doIssueAccountConfirmationRequest1 = doIssueAccountConfirmationRequest1;
            ABSCF.doIssueAccountConfirmationResponse retVal = ((ABSCF.IABSWebService)(this)).doIssueAccountConfirmation(inValue);
            return retVal.doIssueAccountConfirmationResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doIssueAccountsResponse ABSCF.IABSWebService.doIssueAccounts(ABSCF.doIssueAccountsRequest request) {
            return base.Channel.doIssueAccounts(request);
        }
        
        public ABSCF.IssueAccountsResponse doIssueAccounts(ABSCF.IssueAccountsRequest doIssueAccountsRequest1) {
            ABSCF.doIssueAccountsRequest inValue = new ABSCF.doIssueAccountsRequest();
            inValue.doIssueAccountsRequest1 = doIssueAccountsRequest1;
            ABSCF.doIssueAccountsResponse retVal = ((ABSCF.IABSWebService)(this)).doIssueAccounts(inValue);
            return retVal.doIssueAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.doReverseAccountResponse ABSCF.IABSWebService.doReverseAccount(ABSCF.doReverseAccountRequest request) {
            return base.Channel.doReverseAccount(request);
        }
        
        public ABSCF.ReverseAccountResponse doReverseAccount(ABSCF.ReverseAccountRequest doReverseAccountRequest1) {
            ABSCF.doReverseAccountRequest inValue = new ABSCF.doReverseAccountRequest();
            inValue.doReverseAccountRequest1 = doReverseAccountRequest1;
            ABSCF.doReverseAccountResponse retVal = ((ABSCF.IABSWebService)(this)).doReverseAccount(inValue);
            return retVal.doReverseAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getCardBalanceResponse ABSCF.IABSWebService.getCardBalance(ABSCF.getCardBalanceRequest request) {
            return base.Channel.getCardBalance(request);
        }
        
        public ABSCF.CardBalanceResponse getCardBalance(ABSCF.CardBalanceRequest getCardBalanceRequest1) {
            ABSCF.getCardBalanceRequest inValue = new ABSCF.getCardBalanceRequest();
            inValue.getCardBalanceRequest1 = getCardBalanceRequest1;
            ABSCF.getCardBalanceResponse retVal = ((ABSCF.IABSWebService)(this)).getCardBalance(inValue);
            return retVal.getCardBalanceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getParticipantAccountInfoResponse ABSCF.IABSWebService.getParticipantAccountInfo(ABSCF.getParticipantAccountInfoRequest request) {
            return base.Channel.getParticipantAccountInfo(request);
        }
        
        public ABSCF.ParticipantAccountInfoResponse getParticipantAccountInfo(ABSCF.ParticipantAccountInfoRequest getParticipantAccountInfoRequest1) {
            ABSCF.getParticipantAccountInfoRequest inValue = new ABSCF.getParticipantAccountInfoRequest();
            inValue.getParticipantAccountInfoRequest1 = getParticipantAccountInfoRequest1;
            ABSCF.getParticipantAccountInfoResponse retVal = ((ABSCF.IABSWebService)(this)).getParticipantAccountInfo(inValue);
            return retVal.getParticipantAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getGlobalParticipantAccountInfoResponse ABSCF.IABSWebService.getGlobalParticipantAccountInfo(ABSCF.getGlobalParticipantAccountInfoRequest request) {
            return base.Channel.getGlobalParticipantAccountInfo(request);
        }
        
        public ABSCF.GlobalParticipantAccountInfoResponse getGlobalParticipantAccountInfo(ABSCF.GlobalParticipantAccountInfoRequest getGlobalParticipantAccountInfoRequest1) {
            ABSCF.getGlobalParticipantAccountInfoRequest inValue = new ABSCF.getGlobalParticipantAccountInfoRequest();
            inValue.getGlobalParticipantAccountInfoRequest1 = getGlobalParticipantAccountInfoRequest1;
            ABSCF.getGlobalParticipantAccountInfoResponse retVal = ((ABSCF.IABSWebService)(this)).getGlobalParticipantAccountInfo(inValue);
            return retVal.getGlobalParticipantAccountInfoResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ABSCF.getStatementWithDetailResponse ABSCF.IABSWebService.getStatementWithDetail(ABSCF.getStatementWithDetailRequest request) {
            return base.Channel.getStatementWithDetail(request);
        }
        
        public ABSCF.StatementWithDetailResponse getStatementWithDetail(ABSCF.StatementRequest getStatementWithDetailRequest1) {
            ABSCF.getStatementWithDetailRequest inValue = new ABSCF.getStatementWithDetailRequest();
            inValue.getStatementWithDetailRequest1 = getStatementWithDetailRequest1;
            ABSCF.getStatementWithDetailResponse retVal = ((ABSCF.IABSWebService)(this)).getStatementWithDetail(inValue);
            return retVal.getStatementWithDetailResponse1;
        }
    }
}
