namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncCertResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncCertResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncCertResponseBody Body;
        
        public syncCertResponse() {
        }
        
        public syncCertResponse(JaldeZa.ServiceReference1.syncCertResponseBody Body) {
            this.Body = Body;
        }
    }
}
