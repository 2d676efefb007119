namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsWithSmartCARequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrorsWithSmartCA", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCARequestBody Body;
        
        public SendInvNoticeErrorsWithSmartCARequest() {
        }
        
        public SendInvNoticeErrorsWithSmartCARequest(JaldeZa.ServiceReference1.SendInvNoticeErrorsWithSmartCARequestBody Body) {
            this.Body = Body;
        }
    }
}
