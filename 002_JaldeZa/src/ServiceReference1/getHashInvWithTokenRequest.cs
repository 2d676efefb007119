namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashInvWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashInvWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashInvWithTokenRequestBody Body;
        
        public getHashInvWithTokenRequest() {
        }
        
        public getHashInvWithTokenRequest(JaldeZa.ServiceReference1.getHashInvWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
