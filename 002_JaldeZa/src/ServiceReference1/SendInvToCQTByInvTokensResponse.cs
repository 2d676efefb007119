namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvToCQTByInvTokensResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvToCQTByInvTokensResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvToCQTByInvTokensResponseBody Body;
        
        public SendInvToCQTByInvTokensResponse() {
        }
        
        public SendInvToCQTByInvTokensResponse(JaldeZa.ServiceReference1.SendInvToCQTByInvTokensResponseBody Body) {
            this.Body = Body;
        }
    }
}
