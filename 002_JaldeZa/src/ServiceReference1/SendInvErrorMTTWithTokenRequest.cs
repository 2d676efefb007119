namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTWithTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTTWithToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenRequestBody Body;
        
        public SendInvErrorMTTWithTokenRequest() {
        }
        
        public SendInvErrorMTTWithTokenRequest(JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
