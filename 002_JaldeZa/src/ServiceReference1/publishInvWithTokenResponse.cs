namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class publishInvWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="publishInvWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.publishInvWithTokenResponseBody Body;
        
        public publishInvWithTokenResponse() {
        }
        
        public publishInvWithTokenResponse(JaldeZa.ServiceReference1.publishInvWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
