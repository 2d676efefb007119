namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCertificatesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCertificates", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetCertificatesRequestBody Body;
        
        public GetCertificatesRequest() {
        }
        
        public GetCertificatesRequest(JaldeZa.ServiceReference1.GetCertificatesRequestBody Body) {
            this.Body = Body;
        }
    }
}
