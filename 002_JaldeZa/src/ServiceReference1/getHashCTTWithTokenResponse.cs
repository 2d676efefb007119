namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashCTTWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashCTTWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashCTTWithTokenResponseBody Body;
        
        public getHashCTTWithTokenResponse() {
        }
        
        public getHashCTTWithTokenResponse(JaldeZa.ServiceReference1.getHashCTTWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
