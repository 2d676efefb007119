namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetCertInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetCertInfo", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetCertInfoRequestBody Body;
        
        public GetCertInfoRequest() {
        }
        
        public GetCertInfoRequest(JaldeZa.ServiceReference1.GetCertInfoRequestBody Body) {
            this.Body = Body;
        }
    }
}
