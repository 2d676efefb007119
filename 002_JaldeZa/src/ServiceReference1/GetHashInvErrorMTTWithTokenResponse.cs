namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvErrorMTTWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvErrorMTTWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenResponseBody Body;
        
        public GetHashInvErrorMTTWithTokenResponse() {
        }
        
        public GetHashInvErrorMTTWithTokenResponse(JaldeZa.ServiceReference1.GetHashInvErrorMTTWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
