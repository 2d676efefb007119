namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvErrorMTTWithTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvErrorMTTWithTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenResponseBody Body;
        
        public SendInvErrorMTTWithTokenResponse() {
        }
        
        public SendInvErrorMTTWithTokenResponse(JaldeZa.ServiceReference1.SendInvErrorMTTWithTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
