namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncCertRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncCert", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncCertRequestBody Body;
        
        public syncCertRequest() {
        }
        
        public syncCertRequest(JaldeZa.ServiceReference1.syncCertRequestBody Body) {
            this.Body = Body;
        }
    }
}
