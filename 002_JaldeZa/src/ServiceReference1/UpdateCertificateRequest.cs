namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateCertificateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCertificate", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.UpdateCertificateRequestBody Body;
        
        public UpdateCertificateRequest() {
        }
        
        public UpdateCertificateRequest(JaldeZa.ServiceReference1.UpdateCertificateRequestBody Body) {
            this.Body = Body;
        }
    }
}
