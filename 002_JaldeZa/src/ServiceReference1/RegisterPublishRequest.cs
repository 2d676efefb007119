namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublish", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishRequestBody Body;
        
        public RegisterPublishRequest() {
        }
        
        public RegisterPublishRequest(JaldeZa.ServiceReference1.RegisterPublishRequestBody Body) {
            this.Body = Body;
        }
    }
}
