namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class rolBackWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="rolBackWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.rolBackWithTokenRequestBody Body;
        
        public rolBackWithTokenRequest() {
        }
        
        public rolBackWithTokenRequest(JaldeZa.ServiceReference1.rolBackWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
