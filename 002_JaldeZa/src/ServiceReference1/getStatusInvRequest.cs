namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getStatusInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getStatusInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getStatusInvRequestBody Body;
        
        public getStatusInvRequest() {
        }
        
        public getStatusInvRequest(JaldeZa.ServiceReference1.getStatusInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
