namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class publishCTTWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="publishCTTWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.publishCTTWithTokenRequestBody Body;
        
        public publishCTTWithTokenRequest() {
        }
        
        public publishCTTWithTokenRequest(JaldeZa.ServiceReference1.publishCTTWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
