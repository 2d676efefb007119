namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvSmartCAResponseBody Body;
        
        public GetHashInvSmartCAResponse() {
        }
        
        public GetHashInvSmartCAResponse(JaldeZa.ServiceReference1.GetHashInvSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
