namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class importCertWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="importCertWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.importCertWithTokenRequestBody Body;
        
        public importCertWithTokenRequest() {
        }
        
        public importCertWithTokenRequest(JaldeZa.ServiceReference1.importCertWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
