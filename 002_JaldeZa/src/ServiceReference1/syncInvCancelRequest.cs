namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncInvCancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncInvCancel", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncInvCancelRequestBody Body;
        
        public syncInvCancelRequest() {
        }
        
        public syncInvCancelRequest(JaldeZa.ServiceReference1.syncInvCancelRequestBody Body) {
            this.Body = Body;
        }
    }
}
