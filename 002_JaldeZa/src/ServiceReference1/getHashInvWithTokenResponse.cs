namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashInvWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashInvWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashInvWithTokenResponseBody Body;
        
        public getHashInvWithTokenResponse() {
        }
        
        public getHashInvWithTokenResponse(JaldeZa.ServiceReference1.getHashInvWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
