namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncClientInvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncClientInvResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncClientInvResponseBody Body;
        
        public syncClientInvResponse() {
        }
        
        public syncClientInvResponse(JaldeZa.ServiceReference1.syncClientInvResponseBody Body) {
            this.Body = Body;
        }
    }
}
