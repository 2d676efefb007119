namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class RegisterPublishCTTResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RegisterPublishCTTResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.RegisterPublishCTTResponseBody Body;
        
        public RegisterPublishCTTResponse() {
        }
        
        public RegisterPublishCTTResponse(JaldeZa.ServiceReference1.RegisterPublishCTTResponseBody Body) {
            this.Body = Body;
        }
    }
}
