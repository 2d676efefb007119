namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncDecisionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncDecision", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncDecisionRequestBody Body;
        
        public syncDecisionRequest() {
        }
        
        public syncDecisionRequest(JaldeZa.ServiceReference1.syncDecisionRequestBody Body) {
            this.Body = Body;
        }
    }
}
