namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsWithSmartCAResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrorsWithSmartCAResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCAResponseBody Body;
        
        public SendInvNoticeErrorsWithSmartCAResponse() {
        }
        
        public SendInvNoticeErrorsWithSmartCAResponse(JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCAResponseBody Body) {
            this.Body = Body;
        }
    }
}
