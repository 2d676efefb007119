namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsWidthTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrorsWidthToken", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenRequestBody Body;
        
        public SendInvNoticeErrorsWidthTokenRequest() {
        }
        
        public SendInvNoticeErrorsWidthTokenRequest(JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenRequestBody Body) {
            this.Body = Body;
        }
    }
}
