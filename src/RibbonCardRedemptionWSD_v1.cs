/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="RibbonCardRedemption_v1Response", WrapperNamespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_v1", IsWrapped=true)]
public partial class RibbonCardRedemption_v1Response {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_" +
        "v1", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Response_v1 response;
    
    public RibbonCardRedemption_v1Response() {
    }
    
    public RibbonCardRedemption_v1Response(Response_v1 response) {
        this.response = response;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_v1", ConfigurationName="RibbonCardRedemptionWSD_v1_PortType")]
public interface RibbonCardRedemptionWSD_v1_PortType {
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="AmAmrObvifen_GblB2B_Webservice_Voucher_RibbonCardRedemptionWSD_v1_Binder_Ribbon" +
        "CardRedemption_v1", ReplyAction="*")]
    [System.ServiceModel.XmlSerializerFormatAttribute()]
    [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
    RibbonCardRedemption_v1Response RibbonCardRedemption_v1(RibbonCardRedemption_v1Request request);
    
    /// <remarks/>
    [System.ServiceModel.OperationContractAttribute(Action="AmAmrObvifen_GblB2B_Webservice_Voucher_RibbonCardRedemptionWSD_v1_Binder_Ribbon" +
        "CardRedemption_v1", ReplyAction="*")]
    System.Threading.Tasks.Task<RibbonCardRedemption_v1Response> RibbonCardRedemption_v1Async(RibbonCardRedemption_v1Request request);
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public partial class RibbonCardRedemptionWSD_v1_PortTypeClient : System.ServiceModel.ClientBase<RibbonCardRedemptionWSD_v1_PortType>, RibbonCardRedemptionWSD_v1_PortType {
    
    public RibbonCardRedemptionWSD_v1_PortTypeClient() {
    }
    
    public RibbonCardRedemptionWSD_v1_PortTypeClient(string endpointConfigurationName) : 
            base(endpointConfigurationName) {
    }
    
    public RibbonCardRedemptionWSD_v1_PortTypeClient(string endpointConfigurationName, string remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RibbonCardRedemptionWSD_v1_PortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(endpointConfigurationName, remoteAddress) {
    }
    
    public RibbonCardRedemptionWSD_v1_PortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RibbonCardRedemption_v1Response RibbonCardRedemptionWSD_v1_PortType.RibbonCardRedemption_v1(RibbonCardRedemption_v1Request request) {
        return base.Channel.RibbonCardRedemption_v1(request);
    }
    
    public Response_v1 RibbonCardRedemption_v1(Request_v1 request) {
        RibbonCardRedemption_v1Request inValue = new RibbonCardRedemption_v1Request();
        inValue.request = request;
        RibbonCardRedemption_v1Response retVal = ((RibbonCardRedemptionWSD_v1_PortType)(this)).RibbonCardRedemption_v1(inValue);
        return retVal.response;
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.Threading.Tasks.Task<RibbonCardRedemption_v1Response> RibbonCardRedemptionWSD_v1_PortType.RibbonCardRedemption_v1Async(RibbonCardRedemption_v1Request request) {
        return base.Channel.RibbonCardRedemption_v1Async(request);
    }
    
    public System.Threading.Tasks.Task<RibbonCardRedemption_v1Response> RibbonCardRedemption_v1Async(Request_v1 request) {
        RibbonCardRedemption_v1Request inValue = new RibbonCardRedemption_v1Request();
        inValue.request = request;
        return ((RibbonCardRedemptionWSD_v1_PortType)(this)).RibbonCardRedemption_v1Async(inValue);
    }
}
