namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getHashInvResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="getHashInvResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.getHashInvResponseBody Body;
        
        public getHashInvResponse() {
        }
        
        public getHashInvResponse(JaldeZa.ServiceReference1.getHashInvResponseBody Body) {
            this.Body = Body;
        }
    }
}
