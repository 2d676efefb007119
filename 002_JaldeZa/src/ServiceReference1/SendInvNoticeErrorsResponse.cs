namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class SendInvNoticeErrorsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendInvNoticeErrorsResponse", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.SendInvNoticeErrorsResponseBody Body;
        
        public SendInvNoticeErrorsResponse() {
        }
        
        public SendInvNoticeErrorsResponse(JaldeZa.ServiceReference1.SendInvNoticeErrorsResponseBody Body) {
            this.Body = Body;
        }
    }
}
