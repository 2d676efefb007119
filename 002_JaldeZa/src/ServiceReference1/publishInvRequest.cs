namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class publishInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="publishInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.publishInvRequestBody Body;
        
        public publishInvRequest() {
        }
        
        public publishInvRequest(JaldeZa.ServiceReference1.publishInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
