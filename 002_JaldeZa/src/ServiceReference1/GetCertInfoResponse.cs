namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCertInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCertInfoResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetCertInfoResponseBody Body;
        
        public GetCertInfoResponse() {
        }
        
        public GetCertInfoResponse(JaldeZa.ServiceReference1.GetCertInfoResponseBody Body) {
            this.Body = Body;
        }
    }
}
