namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncDecisionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncDecisionResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncDecisionResponseBody Body;
        
        public syncDecisionResponse() {
        }
        
        public syncDecisionResponse(JaldeZa.ServiceReference1.syncDecisionResponseBody Body) {
            this.Body = Body;
        }
    }
}
