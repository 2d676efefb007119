namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class setCusCertRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="setCusCert", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.setCusCertRequestBody Body;
        
        public setCusCertRequest() {
        }
        
        public setCusCertRequest(JaldeZa.ServiceReference1.setCusCertRequestBody Body) {
            this.Body = Body;
        }
    }
}
