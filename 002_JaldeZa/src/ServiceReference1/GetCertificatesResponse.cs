namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCertificatesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCertificatesResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetCertificatesResponseBody Body;
        
        public GetCertificatesResponse() {
        }
        
        public GetCertificatesResponse(JaldeZa.ServiceReference1.GetCertificatesResponseBody Body) {
            this.Body = Body;
        }
    }
}
