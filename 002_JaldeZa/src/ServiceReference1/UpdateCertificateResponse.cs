namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class UpdateCertificateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateCertificateResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.UpdateCertificateResponseBody Body;
        
        public UpdateCertificateResponse() {
        }
        
        public UpdateCertificateResponse(JaldeZa.ServiceReference1.UpdateCertificateResponseBody Body) {
            this.Body = Body;
        }
    }
}
