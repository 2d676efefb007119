namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class rolBackWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="rolBackWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.rolBackWithTokenResponseBody Body;
        
        public rolBackWithTokenResponse() {
        }
        
        public rolBackWithTokenResponse(JaldeZa.ServiceReference1.rolBackWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
