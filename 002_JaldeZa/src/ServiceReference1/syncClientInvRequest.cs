namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class syncClientInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="syncClientInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.syncClientInvRequestBody Body;
        
        public syncClientInvRequest() {
        }
        
        public syncClientInvRequest(JaldeZa.ServiceReference1.syncClientInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
