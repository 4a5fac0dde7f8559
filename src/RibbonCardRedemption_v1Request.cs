/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="RibbonCardRedemption_v1", WrapperNamespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_v1", IsWrapped=true)]
public partial class RibbonCardRedemption_v1Request {
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_" +
        "v1", Order=0)]
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
    public Request_v1 request;
    
    public RibbonCardRedemption_v1Request() {
    }
    
    public RibbonCardRedemption_v1Request(Request_v1 request) {
        this.request = request;
    }
}
