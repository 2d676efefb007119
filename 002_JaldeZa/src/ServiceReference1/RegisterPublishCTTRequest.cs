namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishCTTRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublishCTT", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishCTTRequestBody Body;
        
        public RegisterPublishCTTRequest() {
        }
        
        public RegisterPublishCTTRequest(JaldeZa.ServiceReference1.RegisterPublishCTTRequestBody Body) {
            this.Body = Body;
        }
    }
}
