namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsWidthTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrorsWidthTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenResponseBody Body;
        
        public SendInvNoticeErrorsWidthTokenResponse() {
        }
        
        public SendInvNoticeErrorsWidthTokenResponse(JaldeZa.ServiceReference1.SendInvNoticeErrorsWidthTokenResponseBody Body) {
            this.Body = Body;
        }
    }
}
