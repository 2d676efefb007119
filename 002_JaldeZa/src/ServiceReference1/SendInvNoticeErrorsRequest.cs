namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrors", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsRequestBody Body;
        
        public SendInvNoticeErrorsRequest() {
        }
        
        public SendInvNoticeErrorsRequest(JaldeZa.ServiceReference1.SendInvNoticeErrorsRequestBody Body) {
            this.Body = Body;
        }
    }
}
