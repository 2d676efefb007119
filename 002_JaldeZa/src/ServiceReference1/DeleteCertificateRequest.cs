namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCertificate", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.DeleteCertificateRequestBody Body;
        
        public DeleteCertificateRequest() {
        }
        
        public DeleteCertificateRequest(JaldeZa.ServiceReference1.DeleteCertificateRequestBody Body) {
            this.Body = Body;
        }
    }
}
