namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvErrorMTTWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvErrorMTTWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenRequestBody Body;
        
        public GetHashInvErrorMTTWithTokenRequest() {
        }
        
        public GetHashInvErrorMTTWithTokenRequest(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
