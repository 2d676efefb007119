namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getStatusInvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusInvResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getStatusInvResponseBody Body;
        
        public getStatusInvResponse() {
        }
        
        public getStatusInvResponse(JaldeZa.ServiceReference1.getStatusInvResponseBody Body) {
            this.Body = Body;
        }
    }
}
