namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvToCQTByInvTokensRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvToCQTByInvTokens", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvToCQTByInvTokensRequestBody Body;
        
        public SendInvToCQTByInvTokensRequest() {
        }
        
        public SendInvToCQTByInvTokensRequest(JaldeZa.ServiceReference1.SendInvToCQTByInvTokensRequestBody Body) {
            this.Body = Body;
        }
    }
}
