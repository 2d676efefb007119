namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class importCertWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="importCertWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.importCertWithTokenResponseBody Body;
        
        public importCertWithTokenResponse() {
        }
        
        public importCertWithTokenResponse(JaldeZa.ServiceReference1.importCertWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
