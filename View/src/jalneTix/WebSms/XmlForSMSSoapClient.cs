namespace jalneTix.WebSms {
    
    // The messages of the SMS panel's web service (contract XmlForSMSSoap): the request and the
    // answer of each operation, wrapped in the operation's element as a .asmx service takes them.
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelloWorld", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class HelloWorldRequest {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HelloWorldResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class HelloWorldResponse {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getxml", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getxmlRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string xml;
        
        public getxmlRequest(string xml) {
            this.xml = xml;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="getxmlResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class getxmlResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string getxmlResult;
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class XmlForSMSSoapClient : System.ServiceModel.ClientBase<jalneTix.WebSms.XmlForSMSSoap>, jalneTix.WebSms.XmlForSMSSoap {
        public XmlForSMSSoapClient() {
        }
        
        HelloWorldResponse jalneTix.WebSms.XmlForSMSSoap.HelloWorld(HelloWorldRequest request) {
            return base.Channel.HelloWorld(request);
        }
        
        getxmlResponse jalneTix.WebSms.XmlForSMSSoap.getxml(getxmlRequest request) {
            return base.Channel.getxml(request);
        }
        
        public string getxml(string xml) {
            return ((jalneTix.WebSms.XmlForSMSSoap)(this)).getxml(new getxmlRequest(xml)).getxmlResult;
        }
    }
}
