namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteCertificateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DeleteCertificateResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.DeleteCertificateResponseBody Body;
        
        public DeleteCertificateResponse() {
        }
        
        public DeleteCertificateResponse(JaldeZa.ServiceReference1.DeleteCertificateResponseBody Body) {
            this.Body = Body;
        }
    }
}
