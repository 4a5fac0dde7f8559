/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://ns.elmedex.com/AmAmrObvifen_GblB2B.Webservice.Voucher:RibbonCardRedemptionWSD_v1")]
public partial class ResponseMessage_v1 : object {
    
    private string messageCodeField;
    
    private long messageLevelNumberField;
    
    private string messageTextField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
    public string MessageCode {
        get {
            return this.messageCodeField;
        }
        set {
            this.messageCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
    public long MessageLevelNumber {
        get {
            return this.messageLevelNumberField;
        }
        set {
            this.messageLevelNumberField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
    public string MessageText {
        get {
            return this.messageTextField;
        }
        set {
            this.messageTextField = value;
        }
    }
}
