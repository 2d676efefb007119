namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashCTTWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashCTTWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashCTTWithTokenRequestBody Body;
        
        public getHashCTTWithTokenRequest() {
        }
        
        public getHashCTTWithTokenRequest(JaldeZa.ServiceReference1.getHashCTTWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
