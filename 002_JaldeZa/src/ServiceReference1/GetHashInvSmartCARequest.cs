namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvSmartCARequestBody Body;
        
        public GetHashInvSmartCARequest() {
        }
        
        public GetHashInvSmartCARequest(JaldeZa.ServiceReference1.GetHashInvSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
