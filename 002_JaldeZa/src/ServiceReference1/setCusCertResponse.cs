namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setCusCertResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="setCusCertResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.setCusCertResponseBody Body;
        
        public setCusCertResponse() {
        }
        
        public setCusCertResponse(JaldeZa.ServiceReference1.setCusCertResponseBody Body) {
            this.Body = Body;
        }
    }
}
