namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReceivedRegisterPublishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReceivedRegisterPublish", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.ReceivedRegisterPublishRequestBody Body;
        
        public ReceivedRegisterPublishRequest() {
        }
        
        public ReceivedRegisterPublishRequest(JaldeZa.ServiceReference1.ReceivedRegisterPublishRequestBody Body) {
            this.Body = Body;
        }
    }
}
