namespace JaldeZa.ServiceReference1 {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetHashInvNoticeErrorsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetHashInvNoticeErrors", Namespace="http://tempuri.org/", Order=0)]
        public JaldeZa.ServiceReference1.GetHashInvNoticeErrorsRequestBody Body;
        
        public GetHashInvNoticeErrorsRequest() {
        }
        
        public GetHashInvNoticeErrorsRequest(JaldeZa.ServiceReference1.GetHashInvNoticeErrorsRequestBody Body) {
            this.Body = Body;
        }
    }
}
