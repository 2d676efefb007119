namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class publishCTTWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="publishCTTWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.publishCTTWithTokenResponseBody Body;
        
        public publishCTTWithTokenResponse() {
        }
        
        public publishCTTWithTokenResponse(JaldeZa.ServiceReference1.publishCTTWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
