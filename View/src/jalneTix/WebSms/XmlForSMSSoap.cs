using System;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace jalneTix.WebSms
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(ConfigurationName = "WebSms.XmlForSMSSoap")]
    public interface XmlForSMSSoap
    {
        [OperationContractAttribute(Action = "http://tempuri.org/HelloWorld", ReplyAction = "*")]
        HelloWorldResponse HelloWorld(
            HelloWorldRequest request);

        [OperationContractAttribute(Action = "http://tempuri.org/getxml", ReplyAction = "*")]
        getxmlResponse getxml(
            getxmlRequest request);
    }
}
