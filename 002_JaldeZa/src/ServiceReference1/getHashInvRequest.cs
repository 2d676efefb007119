namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashInvRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashInv", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashInvRequestBody Body;
        
        public getHashInvRequest() {
        }
        
        public getHashInvRequest(JaldeZa.ServiceReference1.getHashInvRequestBody Body) {
            this.Body = Body;
        }
    }
}
