namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvCancelResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvCancelResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvCancelResponseBody Body;
        
        public syncInvCancelResponse() {
        }
        
        public syncInvCancelResponse(JaldeZa.ServiceReference1.syncInvCancelResponseBody Body) {
            this.Body = Body;
        }
    }
}
