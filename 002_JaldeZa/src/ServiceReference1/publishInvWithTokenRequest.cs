namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class publishInvWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="publishInvWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.publishInvWithTokenRequestBody Body;
        
        public publishInvWithTokenRequest() {
        }
        
        public publishInvWithTokenRequest(JaldeZa.ServiceReference1.publishInvWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
